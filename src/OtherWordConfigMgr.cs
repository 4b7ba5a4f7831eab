/*
 * Parses OtherWordConfig rows from JSON and stores each one in an ordered list and in a dictionary
 * keyed by Id.
 */
using System.Collections.Generic;
using UnityEngine;
public class OtherWordConfigMgr : IDataAble
{
	public static OtherWordConfigMgr m_ins;

	public OtherWordConfigMgr()
	{
		m_ins = this;
	}

	public List<OtherWordConfig> List_Datas
	{
		get;
		private set;
	}

	public Dictionary<int, OtherWordConfig> Dic_Datas
	{
		get;
		private set;
	}

	public void InitDatas(string json)
	{
		OtherWordConfigs otherWordConfig = LitJson.JsonMapper.ToObject<OtherWordConfigs>(json);
		this.List_Datas = new List<OtherWordConfig>();
		this.Dic_Datas = new Dictionary<int, OtherWordConfig>();
		for (int i = 0; i < otherWordConfig.OtherWordConfig.Count; i++)
		{
			this.List_Datas.Add(otherWordConfig.OtherWordConfig[i]);
			// The key is the int Id, not the string ItemID. A later row with the same Id replaces
			// the earlier one.
			this.Dic_Datas[otherWordConfig.OtherWordConfig[i].Id] = otherWordConfig.OtherWordConfig[i];
		}
	}
}
