/*
 * Parses ResourceConfigData rows from JSON and keeps them in file order in a list and by Id in a
 * dictionary.
 */
using System.Collections.Generic;
using UnityEngine;
public class ResourceConfigDataMgr : IDataAble
{
	public static ResourceConfigDataMgr m_ins;

	public ResourceConfigDataMgr()
	{
		m_ins = this;
	}

	public List<ResourceConfigData> List_Datas
	{
		get;
		private set;
	}

	public Dictionary<int, ResourceConfigData> Dic_Datas
	{
		get;
		private set;
	}

	public void InitDatas(string json)
	{
		ResourceConfigDatas resourceConfigData = LitJson.JsonMapper.ToObject<ResourceConfigDatas>(json);
		this.List_Datas = new List<ResourceConfigData>();
		this.Dic_Datas = new Dictionary<int, ResourceConfigData>();
		for (int i = 0; i < resourceConfigData.ResourceConfigData.Count; i++)
		{
			this.List_Datas.Add(resourceConfigData.ResourceConfigData[i]);
			// Assigning through the indexer lets a later row with the same Id silently replace the
			// earlier one.
			this.Dic_Datas[resourceConfigData.ResourceConfigData[i].Id] = resourceConfigData.ResourceConfigData[i];
		}
	}
}
