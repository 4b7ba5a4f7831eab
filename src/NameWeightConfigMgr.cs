/*
 * Loads NameWeightConfig rows from JSON into an ordered list and into a dictionary keyed by Id for
 * direct lookup.
 */
using System.Collections.Generic;
using UnityEngine;
public class NameWeightConfigMgr : IDataAble
{
	public static NameWeightConfigMgr m_ins;

	public NameWeightConfigMgr()
	{
		// Each new manager replaces the static reference, so m_ins always points at the most
		// recently constructed instance.
		m_ins = this;
	}

	public List<NameWeightConfig> List_Datas
	{
		get;
		private set;
	}

	public Dictionary<int, NameWeightConfig> Dic_Datas
	{
		get;
		private set;
	}

	public void InitDatas(string json)
	{
		NameWeightConfigs nameWeightConfig = LitJson.JsonMapper.ToObject<NameWeightConfigs>(json);
		this.List_Datas = new List<NameWeightConfig>();
		this.Dic_Datas = new Dictionary<int, NameWeightConfig>();
		for (int i = 0; i < nameWeightConfig.NameWeightConfig.Count; i++)
		{
			this.List_Datas.Add(nameWeightConfig.NameWeightConfig[i]);
			this.Dic_Datas[nameWeightConfig.NameWeightConfig[i].Id] = nameWeightConfig.NameWeightConfig[i];
		}
	}
}
