/*
 * Loads ResourceResultData rows from JSON into a file-ordered list and an Id-keyed dictionary.
 */
using System.Collections.Generic;
using UnityEngine;
public class ResourceResultDataMgr : IDataAble
{
	public static ResourceResultDataMgr m_ins;

	public ResourceResultDataMgr()
	{
		m_ins = this;
	}

	public List<ResourceResultData> List_Datas
	{
		get;
		private set;
	}

	public Dictionary<int, ResourceResultData> Dic_Datas
	{
		get;
		private set;
	}

	public void InitDatas(string json)
	{
		ResourceResultDatas resourceResultData = LitJson.JsonMapper.ToObject<ResourceResultDatas>(json);
		this.List_Datas = new List<ResourceResultData>();
		this.Dic_Datas = new Dictionary<int, ResourceResultData>();
		for (int i = 0; i < resourceResultData.ResourceResultData.Count; i++)
		{
			this.List_Datas.Add(resourceResultData.ResourceResultData[i]);
			// The randoms field is stored as LitJson parsed it, with no conversion here. A later
			// row with the same Id replaces the earlier one.
			this.Dic_Datas[resourceResultData.ResourceResultData[i].Id] = resourceResultData.ResourceResultData[i];
		}
	}
}
