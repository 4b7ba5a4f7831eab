/*
 * Maps daily task rows from JSON into an ordered list and an Id-keyed dictionary. The static m_ins
 * always refers to the latest constructed manager, and the collections are null until InitDatas
 * runs.
 */
using LitJson;
using System;
using System.Collections.Generic;

public class DailyTaskConfigMgr : IDataAble
{

    public static DailyTaskConfigMgr m_ins;

    public DailyTaskConfigMgr()
    {
        m_ins = this;
    }

    public List<DailyTaskConfig> List_Datas
    {
        get; private set;
    }

    public Dictionary<int, DailyTaskConfig> Dic_Datas
    {
        get; private set;
    }

    public void InitDatas(string json)
    {
        DailyTaskConfigs DailyTaskConfigs = JsonMapper.ToObject<DailyTaskConfigs>(json);

        List_Datas = new List<DailyTaskConfig>();

        Dic_Datas = new Dictionary<int, DailyTaskConfig>();

        for (int i = 0; i < DailyTaskConfigs.DailyTaskConfig.Count; i++)
        {
            List_Datas.Add(DailyTaskConfigs.DailyTaskConfig[i]);
            // With duplicate Ids, this lookup keeps the last row, while List_Datas keeps every row
            // in file order.
            Dic_Datas[DailyTaskConfigs.DailyTaskConfig[i].Id] = DailyTaskConfigs.DailyTaskConfig[i];
        }
    }
}

[Serializable]
public class DailyTaskConfig
{
	public Int32 Id;
	public Int32 Period;
	public String ConditionKey;
	public String ResetType;
	public String TaskType;
	public Int32 Complete;
	public String[] RewardExp;
	public Int32 CompleteExt;
	public String TaskName;
	public String TaskDes;
	public String OpenFun;
}

[Serializable]
public class DailyTaskConfigs
{
    public List<DailyTaskConfig> DailyTaskConfig;
}
