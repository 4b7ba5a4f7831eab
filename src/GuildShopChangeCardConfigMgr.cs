/*
 * Holds a guild shop card table loaded from JSON, listed in file order in List_Datas and indexed
 * by Id in Dic_Datas.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;

public class GuildShopChangeCardConfigMgr : IDataAble
{
    public static GuildShopChangeCardConfigMgr m_ins;
    public GuildShopChangeCardConfigMgr()
    {
        // The latest constructed instance replaces any earlier one in m_ins.
        m_ins = this;
    }

    public List<GuildShopChangeCardConfig> List_Datas { private set; get; }
    public Dictionary<int, GuildShopChangeCardConfig> Dic_Datas { private set; get; }

    public void InitDatas(string json)
    {
        GuildShopChangeCardConfigs temp = JsonMapper.ToObject<GuildShopChangeCardConfigs>(json);

        List_Datas = new List<GuildShopChangeCardConfig>();
        Dic_Datas = new Dictionary<int, GuildShopChangeCardConfig>();

        for (int i = 0; i < temp.GuildShopChangeCardConfig.Count; i++)
        {
            List_Datas.Add(temp.GuildShopChangeCardConfig[i]);
            Dic_Datas[temp.GuildShopChangeCardConfig[i].Id] = temp.GuildShopChangeCardConfig[i];
        }
    }

}


[System.Serializable]
public class GuildShopChangeCardConfig
{
    public int Id;
    public int Quality;
    /// <summary>
    /// RareUpperLimit and GetGuildPoints are integers here but strings in GuildLVInfoConfig, so
    /// each table's JSON must use the matching value type for these names.
    /// </summary>
    public int RareUpperLimit;
    public int GetGuildPoints;
}


[System.Serializable]
public class GuildShopChangeCardConfigs
{
    public List<GuildShopChangeCardConfig> GuildShopChangeCardConfig;
}
