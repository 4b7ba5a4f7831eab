/*
 * Loads GuildIconConfig rows from JSON into List_Datas in file order and into Dic_Datas keyed by
 * Id. The constructor exposes the instance through m_ins.
 */
using System;
using System.Collections.Generic;
using LitJson;

[System.Serializable]
public class GuildIconConfigs
{
	public List<GuildIconConfig> GuildIconConfig;
}

public class GuildIconConfigMgr : IDataAble
{
	public static GuildIconConfigMgr m_ins;

	public GuildIconConfigMgr()
    {
		m_ins = this;
    }

    public List<GuildIconConfig> List_Datas { get; private set; }

	public Dictionary<int, GuildIconConfig> Dic_Datas { get; private set; }

	public void InitDatas(string json)
    {
		GuildIconConfigs config = JsonMapper.ToObject<GuildIconConfigs>(json);
		List_Datas = new List<GuildIconConfig>();
		// Fresh collections are built on each call, so reloading discards the earlier rows.
		Dic_Datas = new Dictionary<int, GuildIconConfig>();

		for (int i = 0; i < config.GuildIconConfig.Count; i++)
		{
			List_Datas.Add(config.GuildIconConfig[i]);
			Dic_Datas[config.GuildIconConfig[i].Id] = config.GuildIconConfig[i];
		}
    }
}
