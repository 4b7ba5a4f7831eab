/*
 * Loads FXConfig rows from a JSON string into an ordered list and a dictionary keyed by Id. The
 * constructor publishes the instance through m_ins, and InitDatas must run before either
 * collection is read.
 */
using System;
using System.Collections.Generic;
using LitJson;

[System.Serializable]
public class FXConfigs
{
	public List<FXConfig> FXConfig;
}

public class FXConfigMgr : IDataAble
{
	public static FXConfigMgr m_ins;

	public FXConfigMgr()
    {
		m_ins = this;
    }

    public List<FXConfig> List_Datas { get; private set; }

	public Dictionary<int, FXConfig> Dic_Datas { get; private set; }

	public void InitDatas(string json)
    {
		FXConfigs config = JsonMapper.ToObject<FXConfigs>(json);
		List_Datas = new List<FXConfig>();
		Dic_Datas = new Dictionary<int, FXConfig>();

		for (int i = 0; i < config.FXConfig.Count; i++)
		{
			List_Datas.Add(config.FXConfig[i]);
			// Assigning through the indexer lets a repeated Id overwrite the earlier row instead
			// of throwing.
			Dic_Datas[config.FXConfig[i].Id] = config.FXConfig[i];
		}
    }
}
