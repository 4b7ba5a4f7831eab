/*
 * Loads soldier upgrade rows from JSON into an ordered list and a dictionary keyed by Id on the
 * manager referenced by m_ins.
 */
using System.Collections.Generic;
using LitJson;
using UnityEngine;
[System.Serializable]
public class SodlierUpgradeConfigs
{
    public List<SodlierUpgradeConfig> SodlierUpgradeConfig;

}
[System.Serializable]
public class SodlierUpgradeConfig
{
    public int Id;
    /// <summary>
    /// This is not the dictionary key, so several rows can share a SoldierID, and finding them
    /// means scanning List_Datas.
    /// </summary>
    public int SoldierID;
    public string Name;
    /// <summary>
    /// Nested JSON arrays become one inner int array per entry.
    /// </summary>
    public int[][] Soldier_level_cost_resource;
    public int Soldier_level_cost_fragment;
    public int Soldier_level;
    public int GeneralChips;
    public int Soldier_quality;
}

public class SodlierUpgradeConfigMgr : IDataAble
{
    public static SodlierUpgradeConfigMgr m_ins;
    public SodlierUpgradeConfigMgr()
    {
        m_ins = this;
    }
    public List<SodlierUpgradeConfig> List_Datas { get; private set; }

    public Dictionary<int, SodlierUpgradeConfig> Dic_Datas { get; private set; }

    public void InitDatas(string json)
    {
         SodlierUpgradeConfigs intance = JsonMapper.ToObject<SodlierUpgradeConfigs>(json);

        List_Datas = new List<SodlierUpgradeConfig>();
        Dic_Datas = new Dictionary<int, SodlierUpgradeConfig>();

        for (int i = 0; i < intance.SodlierUpgradeConfig.Count; i++)
        { 
            // The list keeps every row, including those whose Id repeats.
            List_Datas.Add(intance.SodlierUpgradeConfig[i]);
            Dic_Datas[intance.SodlierUpgradeConfig[i].Id] = intance.SodlierUpgradeConfig[i];
        }
    }
}
