/*
 * Parses GuideSoldierConfig rows out of JSON into a list in source order and a dictionary keyed by
 * Id. The manager is reachable through the static m_ins once constructed.
 */
using System;
using System.Collections.Generic;
using LitJson;

[System.Serializable]
public class GuideSoldierConfigs
{
	public List<GuideSoldierConfig> GuideSoldierConfig;
}

public class GuideSoldierConfigMgr : IDataAble
{
	public static GuideSoldierConfigMgr m_ins;

	public GuideSoldierConfigMgr()
    {
		m_ins = this;
    }

    public List<GuideSoldierConfig> List_Datas { get; private set; }

	public Dictionary<int, GuideSoldierConfig> Dic_Datas { get; private set; }

	public void InitDatas(string json)
    {
		GuideSoldierConfigs config = JsonMapper.ToObject<GuideSoldierConfigs>(json);
		List_Datas = new List<GuideSoldierConfig>();
		Dic_Datas = new Dictionary<int, GuideSoldierConfig>();

		// The loop runs over the parsed array, so zero rows yield two empty collections.
		for (int i = 0; i < config.GuideSoldierConfig.Count; i++)
		{
			List_Datas.Add(config.GuideSoldierConfig[i]);
			Dic_Datas[config.GuideSoldierConfig[i].Id] = config.GuideSoldierConfig[i];
		}
    }
}
