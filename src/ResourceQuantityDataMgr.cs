/*
 * Parses ResourceQuantityData rows from JSON and stores them in an ordered list and in a
 * dictionary keyed by Id, shared through m_ins.
 */
using System.Collections.Generic;
using UnityEngine;
public class ResourceQuantityDataMgr : IDataAble
{
	public static ResourceQuantityDataMgr m_ins;

	public ResourceQuantityDataMgr()
	{
		m_ins = this;
	}

	public List<ResourceQuantityData> List_Datas
	{
		get;
		private set;
	}

	public Dictionary<int, ResourceQuantityData> Dic_Datas
	{
		get;
		private set;
	}

	public void InitDatas(string json)
	{
		ResourceQuantityDatas resourceQuantityData = LitJson.JsonMapper.ToObject<ResourceQuantityDatas>(json);
		// New collections per call mean a reload drops all earlier rows.
		this.List_Datas = new List<ResourceQuantityData>();
		this.Dic_Datas = new Dictionary<int, ResourceQuantityData>();
		for (int i = 0; i < resourceQuantityData.ResourceQuantityData.Count; i++)
		{
			this.List_Datas.Add(resourceQuantityData.ResourceQuantityData[i]);
			// A repeated Id keeps only the later row in the dictionary.
			this.Dic_Datas[resourceQuantityData.ResourceQuantityData[i].Id] = resourceQuantityData.ResourceQuantityData[i];
		}
	}
}
