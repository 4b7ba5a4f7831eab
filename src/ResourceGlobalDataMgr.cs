/*
 * Turns a JSON string into ResourceGlobalData rows, stored as an ordered list and as a dictionary
 * keyed by Id.
 */
using System.Collections.Generic;
using UnityEngine;
public class ResourceGlobalDataMgr : IDataAble
{
	public static ResourceGlobalDataMgr m_ins;

	public ResourceGlobalDataMgr()
	{
		m_ins = this;
	}

	public List<ResourceGlobalData> List_Datas
	{
		get;
		private set;
	}

	public Dictionary<int, ResourceGlobalData> Dic_Datas
	{
		get;
		private set;
	}

	public void InitDatas(string json)
	{
		ResourceGlobalDatas resourceGlobalData = LitJson.JsonMapper.ToObject<ResourceGlobalDatas>(json);
		this.List_Datas = new List<ResourceGlobalData>();
		this.Dic_Datas = new Dictionary<int, ResourceGlobalData>();
		for (int i = 0; i < resourceGlobalData.ResourceGlobalData.Count; i++)
		{
			this.List_Datas.Add(resourceGlobalData.ResourceGlobalData[i]);
			// The dictionary uses Id only; Id2 plays no part in the lookup.
			this.Dic_Datas[resourceGlobalData.ResourceGlobalData[i].Id] = resourceGlobalData.ResourceGlobalData[i];
		}
	}
}
