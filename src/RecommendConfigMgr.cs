/*
 * Loads RecommendConfig rows from JSON into a file-ordered list and into a dictionary keyed by Id,
 * not RoomID.
 */
using System.Collections.Generic;
using UnityEngine;
public class RecommendConfigMgr : IDataAble
{
	public static RecommendConfigMgr m_ins;

	public RecommendConfigMgr()
	{
		m_ins = this;
	}

	public List<RecommendConfig> List_Datas
	{
		get;
		private set;
	}

	public Dictionary<int, RecommendConfig> Dic_Datas
	{
		get;
		private set;
	}

	public void InitDatas(string json)
	{
		RecommendConfigs recommendConfig = LitJson.JsonMapper.ToObject<RecommendConfigs>(json);
		// Both collections stay null until the first call and are replaced on each later one.
		this.List_Datas = new List<RecommendConfig>();
		this.Dic_Datas = new Dictionary<int, RecommendConfig>();
		for (int i = 0; i < recommendConfig.RecommendConfig.Count; i++)
		{
			this.List_Datas.Add(recommendConfig.RecommendConfig[i]);
			this.Dic_Datas[recommendConfig.RecommendConfig[i].Id] = recommendConfig.RecommendConfig[i];
		}
	}
}
