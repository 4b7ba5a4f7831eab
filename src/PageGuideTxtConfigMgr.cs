/*
 * Parses PageGuideTxtConfig rows from JSON and keeps them both as an ordered list and as a
 * dictionary for lookup by Id.
 */
using System.Collections.Generic;
using UnityEngine;
public class PageGuideTxtConfigMgr : IDataAble
{
	public static PageGuideTxtConfigMgr m_ins;

	public PageGuideTxtConfigMgr()
	{
		m_ins = this;
	}

	public List<PageGuideTxtConfig> List_Datas
	{
		get;
		private set;
	}

	public Dictionary<int, PageGuideTxtConfig> Dic_Datas
	{
		get;
		private set;
	}

	public void InitDatas(string json)
	{
		PageGuideTxtConfigs pageGuideTxtConfig = LitJson.JsonMapper.ToObject<PageGuideTxtConfigs>(json);
		this.List_Datas = new List<PageGuideTxtConfig>();
		this.Dic_Datas = new Dictionary<int, PageGuideTxtConfig>();
		for (int i = 0; i < pageGuideTxtConfig.PageGuideTxtConfig.Count; i++)
		{
			this.List_Datas.Add(pageGuideTxtConfig.PageGuideTxtConfig[i]);
			// The indexer assignment never throws on a repeated Id. The later row simply replaces
			// the earlier dictionary entry.
			this.Dic_Datas[pageGuideTxtConfig.PageGuideTxtConfig[i].Id] = pageGuideTxtConfig.PageGuideTxtConfig[i];
		}
	}
}
