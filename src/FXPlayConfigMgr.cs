/*
 * Parses FXPlayConfig rows out of JSON and keeps them twice: once as a list in file order and once
 * as a dictionary keyed by Id. Both properties stay null until InitDatas runs.
 */
using System;
using System.Collections.Generic;
using LitJson;

[System.Serializable]
public class FXPlayConfigs
{
	/// <summary>
	/// LitJson fills this member by its name, so the JSON object needs an FXPlayConfig array.
	/// </summary>
	public List<FXPlayConfig> FXPlayConfig;
}

public class FXPlayConfigMgr : IDataAble
{
	public static FXPlayConfigMgr m_ins;

	public FXPlayConfigMgr()
    {
		m_ins = this;
    }

    public List<FXPlayConfig> List_Datas { get; private set; }

	public Dictionary<int, FXPlayConfig> Dic_Datas { get; private set; }

	public void InitDatas(string json)
    {
		FXPlayConfigs config = JsonMapper.ToObject<FXPlayConfigs>(json);
		List_Datas = new List<FXPlayConfig>();
		Dic_Datas = new Dictionary<int, FXPlayConfig>();

		for (int i = 0; i < config.FXPlayConfig.Count; i++)
		{
			List_Datas.Add(config.FXPlayConfig[i]);
			Dic_Datas[config.FXPlayConfig[i].Id] = config.FXPlayConfig[i];
		}
    }
}
