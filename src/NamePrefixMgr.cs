/*
 * Turns a JSON string into NamePrefix rows, kept both as an ordered list and as an Id-keyed
 * dictionary.
 */
using System.Collections.Generic;
using UnityEngine;
public class NamePrefixMgr : IDataAble
{
	public static NamePrefixMgr m_ins;

	public NamePrefixMgr()
	{
		m_ins = this;
	}

	public List<NamePrefix> List_Datas
	{
		get;
		private set;
	}

	public Dictionary<int, NamePrefix> Dic_Datas
	{
		get;
		private set;
	}

	public void InitDatas(string json)
	{
		NamePrefixs namePrefix = LitJson.JsonMapper.ToObject<NamePrefixs>(json);
		this.List_Datas = new List<NamePrefix>();
		this.Dic_Datas = new Dictionary<int, NamePrefix>();
		// An empty array leaves both collections empty rather than null.
		for (int i = 0; i < namePrefix.NamePrefix.Count; i++)
		{
			this.List_Datas.Add(namePrefix.NamePrefix[i]);
			this.Dic_Datas[namePrefix.NamePrefix[i].Id] = namePrefix.NamePrefix[i];
		}
	}
}
