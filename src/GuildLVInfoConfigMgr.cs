/*
 * Turns a guild level table in JSON into List_Datas, in file order, and Dic_Datas, keyed by Id.
 * Construction registers the instance in m_ins, and InitDatas must then be called before the
 * collections are read.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;

public class GuildLVInfoConfigMgr : IDataAble
{
    public static GuildLVInfoConfigMgr m_ins;
    public GuildLVInfoConfigMgr()
    {
        m_ins = this;
    }

    public List<GuildLVInfoConfig> List_Datas { private set; get; }
    public Dictionary<int, GuildLVInfoConfig> Dic_Datas { private set; get; }

    public void InitDatas(string json)
    {
        GuildLVInfoConfigs temp = JsonMapper.ToObject<GuildLVInfoConfigs>(json);

        List_Datas = new List<GuildLVInfoConfig>();
        Dic_Datas = new Dictionary<int, GuildLVInfoConfig>();

        // The JSON must carry a top-level array named GuildLVInfoConfig, because the loop reads
        // its Count without a null check.
        for (int i = 0; i < temp.GuildLVInfoConfig.Count; i++)
        {
            List_Datas.Add(temp.GuildLVInfoConfig[i]);
            Dic_Datas[temp.GuildLVInfoConfig[i].Id] = temp.GuildLVInfoConfig[i];
        }
    }

}


[System.Serializable]
public class GuildLVInfoConfig
{
    public int Id;
    public int Level;
    public int TotalMembers;
    public int ManageNum;
    public int SevenDayActivity;
    /// <summary>
    /// SaleableItems, RareUpperLimit, GetGuildPoints and VoluntaryDonation are kept as raw strings,
    /// and nothing here parses them.
    /// </summary>
    public string SaleableItems;
    public string RareUpperLimit;
    public string GetGuildPoints;
    public int GetPointsLimit;
    public string VoluntaryDonation;
}


[System.Serializable]
public class GuildLVInfoConfigs
{
    public List<GuildLVInfoConfig> GuildLVInfoConfig;
}
