/*
 * Loads GuideTaskTextConfig rows from JSON into an ordered list and an Id-keyed dictionary. Each
 * InitDatas call replaces both collections rather than adding to them.
 */
using System;
using System.Collections.Generic;
using LitJson;

[System.Serializable]
public class GuideTaskTextConfigs
{
	public List<GuideTaskTextConfig> GuideTaskTextConfig;
}

public class GuideTaskTextConfigMgr : IDataAble
{
	public static GuideTaskTextConfigMgr m_ins;

	public GuideTaskTextConfigMgr()
    {
		m_ins = this;
    }

    public List<GuideTaskTextConfig> List_Datas { get; private set; }

	public Dictionary<int, GuideTaskTextConfig> Dic_Datas { get; private set; }

	public void InitDatas(string json)
    {
		GuideTaskTextConfigs config = JsonMapper.ToObject<GuideTaskTextConfigs>(json);
		List_Datas = new List<GuideTaskTextConfig>();
		Dic_Datas = new Dictionary<int, GuideTaskTextConfig>();

		for (int i = 0; i < config.GuideTaskTextConfig.Count; i++)
		{
			List_Datas.Add(config.GuideTaskTextConfig[i]);
			// For Ids 7 and 7, the list has two rows and Dic_Datas[7] is the second.
			Dic_Datas[config.GuideTaskTextConfig[i].Id] = config.GuideTaskTextConfig[i];
		}
    }
}
