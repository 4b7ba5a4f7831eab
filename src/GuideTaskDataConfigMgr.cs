/*
 * Turns JSON into GuideTaskDataConfig rows, stored in List_Datas as listed and in Dic_Datas under
 * each Id. The constructor records the instance in m_ins.
 */
using System;
using System.Collections.Generic;
using LitJson;

[System.Serializable]
public class GuideTaskDataConfigs
{
	/// <summary>
	/// LitJson binds this list by member name, so the JSON must name its array GuideTaskDataConfig.
	/// </summary>
	public List<GuideTaskDataConfig> GuideTaskDataConfig;
}

public class GuideTaskDataConfigMgr : IDataAble
{
	public static GuideTaskDataConfigMgr m_ins;

	public GuideTaskDataConfigMgr()
    {
		m_ins = this;
    }

    public List<GuideTaskDataConfig> List_Datas { get; private set; }

	public Dictionary<int, GuideTaskDataConfig> Dic_Datas { get; private set; }

	public void InitDatas(string json)
    {
		GuideTaskDataConfigs config = JsonMapper.ToObject<GuideTaskDataConfigs>(json);
		List_Datas = new List<GuideTaskDataConfig>();
		Dic_Datas = new Dictionary<int, GuideTaskDataConfig>();

		for (int i = 0; i < config.GuideTaskDataConfig.Count; i++)
		{
			List_Datas.Add(config.GuideTaskDataConfig[i]);
			Dic_Datas[config.GuideTaskDataConfig[i].Id] = config.GuideTaskDataConfig[i];
		}
    }
}
