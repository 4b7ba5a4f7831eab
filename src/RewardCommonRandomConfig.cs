/*
 * Reads random-reward rows from JSON and keeps them in memory for lookup. The wrapper is
 * deserialized in one step, and its row list is then copied into a list and an Id-keyed dictionary
 * on the instance that m_ins points to.
 */
using System.Collections.Generic;
using LitJson;
using UnityEngine;

[System.Serializable]
public class RewardCommonRandomConfigs
{
    public List<RewardCommonRandomConfig> RewardCommonRandomConfig;

}
[System.Serializable]
public class RewardCommonRandomConfig
{
    public int Id;
    public int Probability;
    /// <summary>
    /// Nested JSON arrays become a jagged int array, and inner arrays may differ in length.
    /// </summary>
    public int[][] RewardContent;
    public string Text;
}

public class RewardCommonRandomConfigMgr : IDataAble
{
    public static RewardCommonRandomConfigMgr m_ins;
    public RewardCommonRandomConfigMgr()
    {
        m_ins = this;
    }
    public List<RewardCommonRandomConfig> List_Datas { get; private set; }

    public Dictionary<int, RewardCommonRandomConfig> Dic_Datas { get; private set; }

    public void InitDatas(string json)
    {
         RewardCommonRandomConfigs intance = JsonMapper.ToObject<RewardCommonRandomConfigs>(json);

        List_Datas = new List<RewardCommonRandomConfig>();
        Dic_Datas = new Dictionary<int, RewardCommonRandomConfig>();

        // The bound comes from the deserialized list, so an empty JSON array leaves both
        // collections empty but not null.
        for (int i = 0; i < intance.RewardCommonRandomConfig.Count; i++)
        { 
            List_Datas.Add(intance.RewardCommonRandomConfig[i]);
            Dic_Datas[intance.RewardCommonRandomConfig[i].Id] = intance.RewardCommonRandomConfig[i];
        }
    }
}
