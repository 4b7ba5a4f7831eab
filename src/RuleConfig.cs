/*
 * Loads rule rows from JSON into an ordered list and an Id-keyed dictionary on the manager held by
 * m_ins.
 */
using System.Collections.Generic;
using LitJson;
using UnityEngine;
[System.Serializable]
public class RuleConfigs
{
    public List<RuleConfig> RuleConfig;

}
[System.Serializable]
public class RuleConfig
{
    public int Id;
    public string Title;
    public string Rule;
}

public class RuleConfigMgr : IDataAble
{
    /// <summary>
    /// Each constructor call overwrites this, so it refers to the last manager created.
    /// </summary>
    public static RuleConfigMgr m_ins;
    public RuleConfigMgr()
    {
        m_ins = this;
    }
    public List<RuleConfig> List_Datas { get; private set; }

    public Dictionary<int, RuleConfig> Dic_Datas { get; private set; }

    public void InitDatas(string json)
    {
         RuleConfigs intance = JsonMapper.ToObject<RuleConfigs>(json);

        List_Datas = new List<RuleConfig>();
        Dic_Datas = new Dictionary<int, RuleConfig>();

        for (int i = 0; i < intance.RuleConfig.Count; i++)
        { 
            List_Datas.Add(intance.RuleConfig[i]);
            // A repeated Id overwrites the dictionary entry, and the list still holds every row.
            Dic_Datas[intance.RuleConfig[i].Id] = intance.RuleConfig[i];
        }
    }
}
