/*
 * Converts the ConditionSetting array of a JSON document into an ordered list and an Id-keyed
 * table. m_ins exposes the latest instance, and the collections are null until InitDatas runs.
 */
using LitJson;
using System;
using System.Collections.Generic;

public class ConditionSettingMgr : IDataAble
{

    public static ConditionSettingMgr m_ins;

    public ConditionSettingMgr()
    {
        m_ins = this;
    }

    public List<ConditionSetting> List_Datas
    {
        get; private set;
    }

    public Dictionary<int, ConditionSetting> Dic_Datas
    {
        get; private set;
    }

    public void InitDatas(string json)
    {
        ConditionSettings ConditionSettings = JsonMapper.ToObject<ConditionSettings>(json);

        List_Datas = new List<ConditionSetting>();

        Dic_Datas = new Dictionary<int, ConditionSetting>();

        for (int i = 0; i < ConditionSettings.ConditionSetting.Count; i++)
        {
            List_Datas.Add(ConditionSettings.ConditionSetting[i]);
            Dic_Datas[ConditionSettings.ConditionSetting[i].Id] = ConditionSettings.ConditionSetting[i];
        }
    }
}

[Serializable]
public class ConditionSetting
{
	public Int32 Id;
	public String ConditionKey;
	public Int32 FunctionId;
	/// <summary>
	/// Filled from a JSON array of strings; a null or missing array leaves this field null.
	/// </summary>
	public String[] Conditions;
	public Int32 EndCondition;
	public Int32 Numbers;
	public Int32 Type;
}

[Serializable]
public class ConditionSettings
{
    public List<ConditionSetting> ConditionSetting;
}
