/*
 * Reads GuildGlobalConfig rows from JSON and keeps them in an ordered list and an Id dictionary
 * that reference the same row objects.
 */
using System;
using System.Collections.Generic;
using LitJson;

[System.Serializable]
public class GuildGlobalConfigs
{
	public List<GuildGlobalConfig> GuildGlobalConfig;
}

public class GuildGlobalConfigMgr : IDataAble
{
	public static GuildGlobalConfigMgr m_ins;

	public GuildGlobalConfigMgr()
    {
		m_ins = this;
    }

    public List<GuildGlobalConfig> List_Datas { get; private set; }

	public Dictionary<int, GuildGlobalConfig> Dic_Datas { get; private set; }

	public void InitDatas(string json)
    {
		GuildGlobalConfigs config = JsonMapper.ToObject<GuildGlobalConfigs>(json);
		List_Datas = new List<GuildGlobalConfig>();
		Dic_Datas = new Dictionary<int, GuildGlobalConfig>();

		for (int i = 0; i < config.GuildGlobalConfig.Count; i++)
		{
			List_Datas.Add(config.GuildGlobalConfig[i]);
			// Duplicate Ids leave the list longer than the dictionary, because only the last row
			// for each Id is kept here.
			Dic_Datas[config.GuildGlobalConfig[i].Id] = config.GuildGlobalConfig[i];
		}
    }
}
