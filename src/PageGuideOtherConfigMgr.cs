/*
 * Loads PageGuideOtherConfig rows from JSON. Each row goes into a list, keeping file order, and
 * into a dictionary keyed by Id.
 */
using System.Collections.Generic;
using UnityEngine;
public class PageGuideOtherConfigMgr : IDataAble
{
	public static PageGuideOtherConfigMgr m_ins;

	public PageGuideOtherConfigMgr()
	{
		m_ins = this;
	}

	public List<PageGuideOtherConfig> List_Datas
	{
		get;
		private set;
	}

	public Dictionary<int, PageGuideOtherConfig> Dic_Datas
	{
		get;
		private set;
	}

	public void InitDatas(string json)
	{
		PageGuideOtherConfigs pageGuideOtherConfig = LitJson.JsonMapper.ToObject<PageGuideOtherConfigs>(json);
		// Both collections are null before the first call and are rebuilt from scratch on each
		// later call.
		this.List_Datas = new List<PageGuideOtherConfig>();
		this.Dic_Datas = new Dictionary<int, PageGuideOtherConfig>();
		for (int i = 0; i < pageGuideOtherConfig.PageGuideOtherConfig.Count; i++)
		{
			this.List_Datas.Add(pageGuideOtherConfig.PageGuideOtherConfig[i]);
			// A duplicate Id keeps only the last row in the dictionary.
			this.Dic_Datas[pageGuideOtherConfig.PageGuideOtherConfig[i].Id] = pageGuideOtherConfig.PageGuideOtherConfig[i];
		}
	}
}
