/*
 * Loads guild shop random rows from JSON, keeping every row in List_Datas in file order and the
 * last row for each Id in Dic_Datas.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;

public class GuildShopRandomConfigMgr : IDataAble
{
    public static GuildShopRandomConfigMgr m_ins;
    public GuildShopRandomConfigMgr()
    {
        m_ins = this;
    }

    public List<GuildShopRandomConfig> List_Datas { private set; get; }
    public Dictionary<int, GuildShopRandomConfig> Dic_Datas { private set; get; }

    public void InitDatas(string json)
    {
        GuildShopRandomConfigs temp = JsonMapper.ToObject<GuildShopRandomConfigs>(json);

        List_Datas = new List<GuildShopRandomConfig>();
        Dic_Datas = new Dictionary<int, GuildShopRandomConfig>();

        for (int i = 0; i < temp.GuildShopRandomConfig.Count; i++)
        {
            List_Datas.Add(temp.GuildShopRandomConfig[i]);
            Dic_Datas[temp.GuildShopRandomConfig[i].Id] = temp.GuildShopRandomConfig[i];
        }
    }

}


[System.Serializable]
public class GuildShopRandomConfig
{
    public int Id;
    public string Code;
    /// <summary>
    /// Rewards and Costs map from JSON arrays of strings, and their entries are stored unparsed.
    /// </summary>
    public string[] Rewards;
    public string[] Costs;
    public int Limit;
    public int TotalGoods;
    /// <summary>
    /// level, weightExp and weightExpUp are lowercase, so the JSON keys must be lowercase too,
    /// since LitJson matches keys to field names.
    /// </summary>
    public int level;
    public int weightExp;
    public int weightExpUp;
}


[System.Serializable]
public class GuildShopRandomConfigs
{
    public List<GuildShopRandomConfig> GuildShopRandomConfig;
}
