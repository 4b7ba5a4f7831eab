/*
 * Loads activity-task records from JSON into a list in file order and a dictionary keyed by Id.
 * The constructor makes the instance available as m_ins. InitDatas must run before either
 * collection is read, and a later call replaces both.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LitJson;
/// <summary>
/// 处女座狂欢活动任务数据管理类
/// </summary>
public class CarnivalTaskConfigMgr:IDataAble
{
    public static CarnivalTaskConfigMgr m_ins;
    public CarnivalTaskConfigMgr() { m_ins = this; }

    public List<CarnivalTaskConfig> List_Datas { get; private set; }
    public Dictionary<int, CarnivalTaskConfig> Dic_Datas { get; private set; }

    public void InitDatas(string json)
    {
        CarnivalTaskConfigs iniData = JsonMapper.ToObject<CarnivalTaskConfigs>(json);
        List_Datas = new List<CarnivalTaskConfig>();
        Dic_Datas = new Dictionary<int, CarnivalTaskConfig>();
        // An empty array leaves both collections empty but not null.
        for (int i = 0; i < iniData.CarnivalTaskConfig.Count; i++)
        {
            List_Datas.Add(iniData.CarnivalTaskConfig[i]);
            Dic_Datas[iniData.CarnivalTaskConfig[i].Id] = iniData.CarnivalTaskConfig[i];
        }
    }
}

/// <summary>
/// 处女座狂欢活动任务数据类
/// </summary>
[Serializable]
public class CarnivalTaskConfig
{
    public int Id;
    public int Days;
    public int Sort;
    public string ConditionKey;
    public string ResetType;
    public string TaskType;
    public int Complete;
    /// <summary>
    /// Mapped from a JSON string array.
    /// </summary>
    public string[] RewardExp;
    public int CompleteExt;
    public string TaskName;
    public string TaskDes;
    public string OpenFun;
}

[Serializable]
public class CarnivalTaskConfigs
{public List<CarnivalTaskConfig> CarnivalTaskConfig;}
