/*
 * Parses a JSON string into NameAdjConfig rows and exposes them two ways: a list in file order and
 * a dictionary keyed by Id. The constructor publishes the newest instance through m_ins.
 */
using System.Collections.Generic;
using UnityEngine;
public class NameAdjConfigMgr : IDataAble
{
	public static NameAdjConfigMgr m_ins;

	public NameAdjConfigMgr()
	{
		m_ins = this;
	}

	public List<NameAdjConfig> List_Datas
	{
		get;
		private set;
	}

	public Dictionary<int, NameAdjConfig> Dic_Datas
	{
		get;
		private set;
	}

	public void InitDatas(string json)
	{
		NameAdjConfigs nameAdjConfig = LitJson.JsonMapper.ToObject<NameAdjConfigs>(json);
		this.List_Datas = new List<NameAdjConfig>();
		this.Dic_Datas = new Dictionary<int, NameAdjConfig>();
		for (int i = 0; i < nameAdjConfig.NameAdjConfig.Count; i++)
		{
			this.List_Datas.Add(nameAdjConfig.NameAdjConfig[i]);
			// A repeated Id overwrites the earlier dictionary entry, but the list keeps both rows.
			this.Dic_Datas[nameAdjConfig.NameAdjConfig[i].Id] = nameAdjConfig.NameAdjConfig[i];
		}
	}
}
