/*
 * Parses PlayConfig rows from JSON into an ordered list and a dictionary keyed by Id.
 */
using System.Collections.Generic;
using UnityEngine;
public class PlayConfigMgr : IDataAble
{
	public static PlayConfigMgr m_ins;

	public PlayConfigMgr()
	{
		m_ins = this;
	}

	public List<PlayConfig> List_Datas
	{
		get;
		private set;
	}

	public Dictionary<int, PlayConfig> Dic_Datas
	{
		get;
		private set;
	}

	public void InitDatas(string json)
	{
		PlayConfigs playConfig = LitJson.JsonMapper.ToObject<PlayConfigs>(json);
		this.List_Datas = new List<PlayConfig>();
		this.Dic_Datas = new Dictionary<int, PlayConfig>();
		// An empty JSON array yields empty, non-null collections.
		for (int i = 0; i < playConfig.PlayConfig.Count; i++)
		{
			this.List_Datas.Add(playConfig.PlayConfig[i]);
			this.Dic_Datas[playConfig.PlayConfig[i].Id] = playConfig.PlayConfig[i];
		}
	}
}
