/*
 * Loads PassExpConfig rows from JSON into a file-ordered list and an Id-keyed dictionary,
 * reachable through m_ins.
 */
using System.Collections.Generic;
using UnityEngine;
public class PassExpConfigMgr : IDataAble
{
	public static PassExpConfigMgr m_ins;

	public PassExpConfigMgr()
	{
		m_ins = this;
	}

	public List<PassExpConfig> List_Datas
	{
		get;
		private set;
	}

	public Dictionary<int, PassExpConfig> Dic_Datas
	{
		get;
		private set;
	}

	public void InitDatas(string json)
	{
		PassExpConfigs passExpConfig = LitJson.JsonMapper.ToObject<PassExpConfigs>(json);
		this.List_Datas = new List<PassExpConfig>();
		this.Dic_Datas = new Dictionary<int, PassExpConfig>();
		for (int i = 0; i < passExpConfig.PassExpConfig.Count; i++)
		{
			this.List_Datas.Add(passExpConfig.PassExpConfig[i]);
			// A repeated Id overwrites the dictionary entry while the list keeps every row.
			this.Dic_Datas[passExpConfig.PassExpConfig[i].Id] = passExpConfig.PassExpConfig[i];
		}
	}
}
