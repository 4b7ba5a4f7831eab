/*
 * Converts a JSON string into GuideCommonDataConfig rows. InitDatas stores them as List_Datas in
 * file order and as Dic_Datas by Id, and m_ins exposes the last manager created.
 */
using System;
using System.Collections.Generic;
using LitJson;

[System.Serializable]
public class GuideCommonDataConfigs
{
	public List<GuideCommonDataConfig> GuideCommonDataConfig;
}

public class GuideCommonDataConfigMgr : IDataAble
{
	public static GuideCommonDataConfigMgr m_ins;

	public GuideCommonDataConfigMgr()
    {
		m_ins = this;
    }

    public List<GuideCommonDataConfig> List_Datas { get; private set; }

	public Dictionary<int, GuideCommonDataConfig> Dic_Datas { get; private set; }

	public void InitDatas(string json)
    {
		GuideCommonDataConfigs config = JsonMapper.ToObject<GuideCommonDataConfigs>(json);
		List_Datas = new List<GuideCommonDataConfig>();
		Dic_Datas = new Dictionary<int, GuideCommonDataConfig>();

		for (int i = 0; i < config.GuideCommonDataConfig.Count; i++)
		{
			List_Datas.Add(config.GuideCommonDataConfig[i]);
			// If two rows share an Id, List_Datas keeps both while Dic_Datas keeps only the later
			// one.
			Dic_Datas[config.GuideCommonDataConfig[i].Id] = config.GuideCommonDataConfig[i];
		}
    }
}
