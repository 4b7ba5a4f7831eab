/*
 * Holds NameLinkConfig rows parsed from JSON, reachable in file order or by Id through the
 * instance last stored in m_ins.
 */
using System.Collections.Generic;
using UnityEngine;
public class NameLinkConfigMgr : IDataAble
{
	public static NameLinkConfigMgr m_ins;

	public NameLinkConfigMgr()
	{
		m_ins = this;
	}

	/// <summary>
	/// Both collections stay null until InitDatas has run once.
	/// </summary>
	public List<NameLinkConfig> List_Datas
	{
		get;
		private set;
	}

	public Dictionary<int, NameLinkConfig> Dic_Datas
	{
		get;
		private set;
	}

	public void InitDatas(string json)
	{
		NameLinkConfigs nameLinkConfig = LitJson.JsonMapper.ToObject<NameLinkConfigs>(json);
		this.List_Datas = new List<NameLinkConfig>();
		this.Dic_Datas = new Dictionary<int, NameLinkConfig>();
		for (int i = 0; i < nameLinkConfig.NameLinkConfig.Count; i++)
		{
			this.List_Datas.Add(nameLinkConfig.NameLinkConfig[i]);
			this.Dic_Datas[nameLinkConfig.NameLinkConfig[i].Id] = nameLinkConfig.NameLinkConfig[i];
		}
	}
}
