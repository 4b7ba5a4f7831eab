/*
 * Reads achievement-task records from a JSON string. The constructor assigns the static m_ins, and
 * InitDatas fills List_Datas in file order and Dic_Datas by Id from the CarnivalConsequenConfigs
 * wrapper. Each load replaces earlier collections, and both views share the same record objects.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LitJson;
/// <summary>
/// 处女座狂欢活动成就任务数据管理类
/// </summary>
public class CarnivalConsequenConfigMgr : IDataAble
{
    public static CarnivalConsequenConfigMgr m_ins;
    public CarnivalConsequenConfigMgr() { m_ins = this; }

    public List<CarnivalConsequenConfig> List_Datas { get; private set; }
    public Dictionary<int, CarnivalConsequenConfig> Dic_Datas { get; private set; }

    public void InitDatas(string json)
    {
        // Deserialization depends on the top-level JSON key CarnivalConsequenConfig matching the
        // wrapper's field name.
        CarnivalConsequenConfigs iniData = JsonMapper.ToObject<CarnivalConsequenConfigs>(json);
        List_Datas = new List<CarnivalConsequenConfig>();
        Dic_Datas = new Dictionary<int, CarnivalConsequenConfig>();
        for (int i = 0; i < iniData.CarnivalConsequenConfig.Count; i++)
        {
            List_Datas.Add(iniData.CarnivalConsequenConfig[i]);
            Dic_Datas[iniData.CarnivalConsequenConfig[i].Id] = iniData.CarnivalConsequenConfig[i];
        }
    }
}

/// <summary>
/// 处女座狂欢数据类
/// </summary>
[Serializable]
public class CarnivalConsequenConfig
{
    public int Id;
    public int Level;
    public int Score;
    public string ResetType;
    public string TaskType;
    public int Complete;
    /// <summary>
    /// Filled from a JSON string array, with one string per element.
    /// </summary>
    public string[] Reward;
    public int CompleteExt;
    public string TaskName;
    public string TaskDes;
    public string OpenFun;
    public string GoodsImg;
}

[Serializable]
public class CarnivalConsequenConfigs
{public List<CarnivalConsequenConfig> CarnivalConsequenConfig;}
