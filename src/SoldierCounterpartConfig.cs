/*
 * Reads rows that pair card and soldier ids from JSON, then stores them as an ordered list and an
 * Id-keyed dictionary on the static instance.
 */
using System.Collections.Generic;
using LitJson;
using UnityEngine;
[System.Serializable]
public class SoldierCounterpartConfigs
{
    public List<SoldierCounterpartConfig> SoldierCounterpartConfig;

}
[System.Serializable]
public class SoldierCounterpartConfig
{
    public int Id;
    /// <summary>
    /// CardID, SoldierID and EnemyCardID are plain ints, and none of them is indexed, so searches
    /// on them go through List_Datas.
    /// </summary>
    public int CardID;
    public int SoldierID;
    public int EnemyCardID;
}

public class SoldierCounterpartConfigMgr : IDataAble
{
    public static SoldierCounterpartConfigMgr m_ins;
    public SoldierCounterpartConfigMgr()
    {
        m_ins = this;
    }
    public List<SoldierCounterpartConfig> List_Datas { get; private set; }

    public Dictionary<int, SoldierCounterpartConfig> Dic_Datas { get; private set; }

    public void InitDatas(string json)
    {
         SoldierCounterpartConfigs intance = JsonMapper.ToObject<SoldierCounterpartConfigs>(json);

        List_Datas = new List<SoldierCounterpartConfig>();
        Dic_Datas = new Dictionary<int, SoldierCounterpartConfig>();

        for (int i = 0; i < intance.SoldierCounterpartConfig.Count; i++)
        { 
            List_Datas.Add(intance.SoldierCounterpartConfig[i]);
            // Only Id keys the dictionary, so a repeated Id keeps the last row.
            Dic_Datas[intance.SoldierCounterpartConfig[i].Id] = intance.SoldierCounterpartConfig[i];
        }
    }
}
