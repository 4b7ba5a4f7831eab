/*
 * Deserializes reward rows from JSON and indexes them. InitDatas produces an ordered List_Datas
 * and an Id-keyed Dic_Datas, shared through the static m_ins.
 */
using System.Collections.Generic;
using LitJson;
using UnityEngine;
[System.Serializable]
public class RewardConfigs
{
    public List<RewardConfig> RewardConfig;

}
[System.Serializable]
public class RewardConfig
{
    public int Id;
    public string Label;
    public string Random;
    public string[] Content;
    public int Min;
    public int Max;
    public string Type;
    /// <summary>
    /// Typed as object, so any consumer has to cast the stored value.
    /// </summary>
    public object Reward;
    public string Text;
}

public class RewardConfigMgr : IDataAble
{
    public static RewardConfigMgr m_ins;
    public RewardConfigMgr()
    {
        m_ins = this;
    }
    public List<RewardConfig> List_Datas { get; private set; }

    public Dictionary<int, RewardConfig> Dic_Datas { get; private set; }

    public void InitDatas(string json)
    {
         // LitJson matches JSON keys to member names, so the top-level array must use the key
         // RewardConfig.
         RewardConfigs intance = JsonMapper.ToObject<RewardConfigs>(json);

        List_Datas = new List<RewardConfig>();
        Dic_Datas = new Dictionary<int, RewardConfig>();

        for (int i = 0; i < intance.RewardConfig.Count; i++)
        { 
            List_Datas.Add(intance.RewardConfig[i]);
            Dic_Datas[intance.RewardConfig[i].Id] = intance.RewardConfig[i];
        }
    }
}
