/*
 * Parses the JSON into NameConfigs, then copies each row into a list in file order and into a
 * dictionary keyed by Id.
 */
using System.Collections.Generic;
using UnityEngine;
public class NameConfigMgr : IDataAble
{
	public static NameConfigMgr m_ins;

	public NameConfigMgr()
	{
		m_ins = this;
	}

	public List<NameConfig> List_Datas
	{
		get;
		private set;
	}

	public Dictionary<int, NameConfig> Dic_Datas
	{
		get;
		private set;
	}

	public void InitDatas(string json)
	{
		NameConfigs nameConfig = LitJson.JsonMapper.ToObject<NameConfigs>(json);
		// New collections are built on every call, so calling InitDatas again drops all earlier
		// rows.
		this.List_Datas = new List<NameConfig>();
		this.Dic_Datas = new Dictionary<int, NameConfig>();
		for (int i = 0; i < nameConfig.NameConfig.Count; i++)
		{
			this.List_Datas.Add(nameConfig.NameConfig[i]);
			this.Dic_Datas[nameConfig.NameConfig[i].Id] = nameConfig.NameConfig[i];
		}
	}
}
