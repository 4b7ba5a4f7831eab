/*
 * Reads bar-size records from JSON. The constructor publishes the instance through m_ins, and
 * InitDatas deserializes the BloodBarSizeConfigs wrapper, then stores each entry in List_Datas by
 * order and Dic_Datas by Id. Both collections are rebuilt on each call.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LitJson;
/// <summary>
/// 血条能量条相关管理类
/// </summary>
public class BloodBarSizeConfigMgr:IDataAble
{
    public static BloodBarSizeConfigMgr m_ins;
    public BloodBarSizeConfigMgr() { m_ins = this; }

    public List<BloodBarSizeConfig> List_Datas { get; private set; }
    public Dictionary<int, BloodBarSizeConfig> Dic_Datas { get; private set; }

    public void InitDatas(string json)
    {
        // The top-level JSON key must be BloodBarSizeConfig for the wrapper's list to be filled.
        BloodBarSizeConfigs iniData= JsonMapper.ToObject<BloodBarSizeConfigs>(json);
        List_Datas = new List<BloodBarSizeConfig>();
        Dic_Datas = new Dictionary<int, BloodBarSizeConfig>();
        for (int i = 0; i < iniData.BloodBarSizeConfig.Count; i++)
        {
            List_Datas.Add(iniData.BloodBarSizeConfig[i]);
            Dic_Datas[iniData.BloodBarSizeConfig[i].Id] = iniData.BloodBarSizeConfig[i];
        }
    }
}

/// <summary>
/// 血条能量条外形数据类
/// </summary>
[Serializable]
public class BloodBarSizeConfig
{
    public int Id;
    public int BloodBarLength;
    public int BloodBarWidth;
    public int BloodBarHeight;
    public int EnergyBarWidth;
}

[Serializable]
public class BloodBarSizeConfigs
{public List<BloodBarSizeConfig> BloodBarSizeConfig;}
