/*
 * Parses a guild info table from JSON and exposes it two ways: List_Datas holds every row in file
 * order, and Dic_Datas maps each Id to the same row object. Both properties stay null until
 * InitDatas runs.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;

public class GuildInfoConfigMgr : IDataAble
{
    public static GuildInfoConfigMgr m_ins;
    public GuildInfoConfigMgr()
    {
        // Every construction overwrites m_ins, so it points at the most recently built instance.
        m_ins = this;
    }

    public List<GuildInfoConfig> List_Datas { private set; get; }
    public Dictionary<int, GuildInfoConfig> Dic_Datas { private set; get; }

    public void InitDatas(string json)
    {
        GuildInfoConfigs temp = JsonMapper.ToObject<GuildInfoConfigs>(json);

        List_Datas = new List<GuildInfoConfig>();
        Dic_Datas = new Dictionary<int, GuildInfoConfig>();

        for (int i = 0; i < temp.GuildInfoConfig.Count; i++)
        {
            List_Datas.Add(temp.GuildInfoConfig[i]);
            Dic_Datas[temp.GuildInfoConfig[i].Id] = temp.GuildInfoConfig[i];
        }
    }

}


[System.Serializable]
public class GuildInfoConfig
{
    public int Id;
    public int NumPeople;
    public int Exp;
    public int Deduct;
    public int RelegationExp;
}


[System.Serializable]
public class GuildInfoConfigs
{
    public List<GuildInfoConfig> GuildInfoConfig;
}
