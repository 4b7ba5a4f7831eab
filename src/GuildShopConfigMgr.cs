/*
 * Parses a guild shop table from JSON and builds a file-ordered list plus an Id lookup over the
 * same row objects. InitDatas must run before either is read.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;

public class GuildShopConfigMgr : IDataAble
{
    public static GuildShopConfigMgr m_ins;
    public GuildShopConfigMgr()
    {
        m_ins = this;
    }

    public List<GuildShopConfig> List_Datas { private set; get; }
    public Dictionary<int, GuildShopConfig> Dic_Datas { private set; get; }

    public void InitDatas(string json)
    {
        GuildShopConfigs temp = JsonMapper.ToObject<GuildShopConfigs>(json);

        List_Datas = new List<GuildShopConfig>();
        Dic_Datas = new Dictionary<int, GuildShopConfig>();

        for (int i = 0; i < temp.GuildShopConfig.Count; i++)
        {
            List_Datas.Add(temp.GuildShopConfig[i]);
            Dic_Datas[temp.GuildShopConfig[i].Id] = temp.GuildShopConfig[i];
        }
    }

}


[System.Serializable]
public class GuildShopConfig
{
    public int Id;
    public int GoodsType;
    /// <summary>
    /// GoodsID is a string, unlike the integer Id and GoodsType, and no conversion is done here.
    /// </summary>
    public string GoodsID;
}


[System.Serializable]
public class GuildShopConfigs
{
    public List<GuildShopConfig> GuildShopConfig;
}
