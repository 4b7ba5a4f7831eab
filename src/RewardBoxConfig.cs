/*
 * Turns a JSON string of reward-box rows into two lookups on a shared manager instance. InitDatas
 * deserializes the whole wrapper first, then copies its rows in JSON order into List_Datas and
 * keyed by Id into Dic_Datas.
 */
using System.Collections.Generic;
using LitJson;
using UnityEngine;
[System.Serializable]
public class RewardBoxConfigs
{
    public List<RewardBoxConfig> RewardBoxConfig;

}
[System.Serializable]
public class RewardBoxConfig
{
    public int Id;
    public string Box;
    public string BoxEffect;
    /// <summary>
    /// A JSON array of arrays maps to this jagged array, with one inner string array per outer
    /// element.
    /// </summary>
    public string[][] OpenCerainTime;
    public int SingleFreeCountDown;
    public int[] SingleFirstCost;
    public int[] SingleComCost;
    /// <summary>
    /// Declared as object, so readers must cast whatever the deserializer stored here.
    /// </summary>
    public object SingleDisCountIcon;
    public int SingleRadomRewardTable;
    public int[] TenFirstCost;
    public int[] TenComCost;
    public string TenDisCountIcon;
    public int TenRandomReward;
    public int MinGuaranteeCount;
    public int MinRadomReward;
    public string Text;
}

public class RewardBoxConfigMgr : IDataAble
{
    public static RewardBoxConfigMgr m_ins;
    public RewardBoxConfigMgr()
    {
        m_ins = this;
    }
    public List<RewardBoxConfig> List_Datas { get; private set; }

    public Dictionary<int, RewardBoxConfig> Dic_Datas { get; private set; }

    public void InitDatas(string json)
    {
         RewardBoxConfigs intance = JsonMapper.ToObject<RewardBoxConfigs>(json);

        // Both collections are rebuilt on every call, so a reload drops the earlier rows instead
        // of merging with them.
        List_Datas = new List<RewardBoxConfig>();
        Dic_Datas = new Dictionary<int, RewardBoxConfig>();

        for (int i = 0; i < intance.RewardBoxConfig.Count; i++)
        { 
            List_Datas.Add(intance.RewardBoxConfig[i]);
            Dic_Datas[intance.RewardBoxConfig[i].Id] = intance.RewardBoxConfig[i];
        }
    }
}
