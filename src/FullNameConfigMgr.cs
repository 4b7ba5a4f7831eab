/*
 * Turns a JSON document into FullNameConfig rows, stored in order in List_Datas and by Id in
 * Dic_Datas. m_ins points at whichever instance was constructed last.
 */
using System;
using System.Collections.Generic;
using LitJson;

[System.Serializable]
public class FullNameConfigs
{
	public List<FullNameConfig> FullNameConfig;
}

public class FullNameConfigMgr : IDataAble
{
	public static FullNameConfigMgr m_ins;

	public FullNameConfigMgr()
    {
		m_ins = this;
    }

    public List<FullNameConfig> List_Datas { get; private set; }

	public Dictionary<int, FullNameConfig> Dic_Datas { get; private set; }

	public void InitDatas(string json)
    {
		FullNameConfigs config = JsonMapper.ToObject<FullNameConfigs>(json);
		List_Datas = new List<FullNameConfig>();
		Dic_Datas = new Dictionary<int, FullNameConfig>();

		for (int i = 0; i < config.FullNameConfig.Count; i++)
		{
			List_Datas.Add(config.FullNameConfig[i]);
			// With Ids 3, 5, 3 the list holds three rows but the dictionary holds two, and key 3
			// maps to the third row.
			Dic_Datas[config.FullNameConfig[i].Id] = config.FullNameConfig[i];
		}
    }
}
