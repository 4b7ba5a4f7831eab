/*
 * Parses PageGuideConfig rows from JSON into a file-ordered list and an Id-keyed dictionary,
 * shared through m_ins.
 */
using System.Collections.Generic;
using UnityEngine;
public class PageGuideConfigMgr : IDataAble
{
	public static PageGuideConfigMgr m_ins;

	public PageGuideConfigMgr()
	{
		m_ins = this;
	}

	public List<PageGuideConfig> List_Datas
	{
		get;
		private set;
	}

	public Dictionary<int, PageGuideConfig> Dic_Datas
	{
		get;
		private set;
	}

	public void InitDatas(string json)
	{
		PageGuideConfigs pageGuideConfig = LitJson.JsonMapper.ToObject<PageGuideConfigs>(json);
		// The old collections are replaced, not cleared, so earlier references to them keep the
		// old rows.
		this.List_Datas = new List<PageGuideConfig>();
		this.Dic_Datas = new Dictionary<int, PageGuideConfig>();
		for (int i = 0; i < pageGuideConfig.PageGuideConfig.Count; i++)
		{
			this.List_Datas.Add(pageGuideConfig.PageGuideConfig[i]);
			this.Dic_Datas[pageGuideConfig.PageGuideConfig[i].Id] = pageGuideConfig.PageGuideConfig[i];
		}
	}
}
