/*
 * Builds GuideTypeConfig rows from JSON, listing them in file order and mapping each Id to its
 * row. m_ins holds the latest manager.
 */
using System;
using System.Collections.Generic;
using LitJson;

[System.Serializable]
public class GuideTypeConfigs
{
	public List<GuideTypeConfig> GuideTypeConfig;
}

public class GuideTypeConfigMgr : IDataAble
{
	public static GuideTypeConfigMgr m_ins;

	public GuideTypeConfigMgr()
    {
		m_ins = this;
    }

    public List<GuideTypeConfig> List_Datas { get; private set; }

	public Dictionary<int, GuideTypeConfig> Dic_Datas { get; private set; }

	public void InitDatas(string json)
    {
		GuideTypeConfigs config = JsonMapper.ToObject<GuideTypeConfigs>(json);
		List_Datas = new List<GuideTypeConfig>();
		Dic_Datas = new Dictionary<int, GuideTypeConfig>();

		for (int i = 0; i < config.GuideTypeConfig.Count; i++)
		{
			List_Datas.Add(config.GuideTypeConfig[i]);
			// A repeated Id overwrites the earlier mapping without error.
			Dic_Datas[config.GuideTypeConfig[i].Id] = config.GuideTypeConfig[i];
		}
    }
}
