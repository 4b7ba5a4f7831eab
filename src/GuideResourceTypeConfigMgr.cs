/*
 * Loads GuideResourceTypeConfig rows from JSON. Each row goes into List_Datas in the order the
 * JSON lists it and into Dic_Datas under its Id for direct lookup.
 */
using System;
using System.Collections.Generic;
using LitJson;

[System.Serializable]
public class GuideResourceTypeConfigs
{
	public List<GuideResourceTypeConfig> GuideResourceTypeConfig;
}

public class GuideResourceTypeConfigMgr : IDataAble
{
	/// <summary>
	/// Set by the constructor, so a second construction replaces the first instance here without
	/// warning.
	/// </summary>
	public static GuideResourceTypeConfigMgr m_ins;

	public GuideResourceTypeConfigMgr()
    {
		m_ins = this;
    }

    public List<GuideResourceTypeConfig> List_Datas { get; private set; }

	public Dictionary<int, GuideResourceTypeConfig> Dic_Datas { get; private set; }

	public void InitDatas(string json)
    {
		GuideResourceTypeConfigs config = JsonMapper.ToObject<GuideResourceTypeConfigs>(json);
		List_Datas = new List<GuideResourceTypeConfig>();
		Dic_Datas = new Dictionary<int, GuideResourceTypeConfig>();

		for (int i = 0; i < config.GuideResourceTypeConfig.Count; i++)
		{
			List_Datas.Add(config.GuideResourceTypeConfig[i]);
			// A later row with a repeated Id replaces the earlier one.
			Dic_Datas[config.GuideResourceTypeConfig[i].Id] = config.GuideResourceTypeConfig[i];
		}
    }
}
