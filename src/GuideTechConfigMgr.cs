/*
 * Deserializes GuideTechConfig rows from JSON and indexes them two ways: by position in List_Datas
 * and by Id in Dic_Datas. Both are null until InitDatas runs.
 */
using System;
using System.Collections.Generic;
using LitJson;

[System.Serializable]
public class GuideTechConfigs
{
	public List<GuideTechConfig> GuideTechConfig;
}

public class GuideTechConfigMgr : IDataAble
{
	public static GuideTechConfigMgr m_ins;

	public GuideTechConfigMgr()
    {
		// Each new manager overwrites this static reference.
		m_ins = this;
    }

    public List<GuideTechConfig> List_Datas { get; private set; }

	public Dictionary<int, GuideTechConfig> Dic_Datas { get; private set; }

	public void InitDatas(string json)
    {
		GuideTechConfigs config = JsonMapper.ToObject<GuideTechConfigs>(json);
		List_Datas = new List<GuideTechConfig>();
		Dic_Datas = new Dictionary<int, GuideTechConfig>();

		for (int i = 0; i < config.GuideTechConfig.Count; i++)
		{
			List_Datas.Add(config.GuideTechConfig[i]);
			Dic_Datas[config.GuideTechConfig[i].Id] = config.GuideTechConfig[i];
		}
    }
}
