/*
 * Builds a list and an Id dictionary of CarAndFragConfig records from a JSON string. The instance
 * becomes m_ins in its constructor, and data is available only after InitDatas.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LitJson;
public class CarAndFragConfigMgr : IDataAble
{
    public static CarAndFragConfigMgr m_ins;
    public CarAndFragConfigMgr() { m_ins = this; }

    public List<CarAndFragConfig> List_Datas { get; private set; }
    public Dictionary<int, CarAndFragConfig> Dic_Datas { get; private set; }

    public void InitDatas(string json)
    {
        CarAndFragConfigs iniData = JsonMapper.ToObject<CarAndFragConfigs>(json);
        List_Datas = new List<CarAndFragConfig>();
        Dic_Datas = new Dictionary<int, CarAndFragConfig>();
        for (int i = 0; i < iniData.CarAndFragConfig.Count; i++)
        {
            List_Datas.Add(iniData.CarAndFragConfig[i]);
            // The indexer overwrites on a repeated Id instead of throwing.
            Dic_Datas[iniData.CarAndFragConfig[i].Id] = iniData.CarAndFragConfig[i];
        }
    }
}

[Serializable]
public class CarAndFragConfig
{
public int Id;
public int Quality;
public int FragCount;
}

[Serializable]
public class CarAndFragConfigs
{public List<CarAndFragConfig> CarAndFragConfig;}
