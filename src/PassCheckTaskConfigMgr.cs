/*
 * Parses PassCheckTaskConfig rows from JSON, then exposes them in file order through List_Datas
 * and by Id through Dic_Datas.
 */
using System.Collections.Generic;
using UnityEngine;
public class PassCheckTaskConfigMgr : IDataAble
{
	public static PassCheckTaskConfigMgr m_ins;

	public PassCheckTaskConfigMgr()
	{
		m_ins = this;
	}

	public List<PassCheckTaskConfig> List_Datas
	{
		get;
		private set;
	}

	public Dictionary<int, PassCheckTaskConfig> Dic_Datas
	{
		get;
		private set;
	}

	public void InitDatas(string json)
	{
		PassCheckTaskConfigs passCheckTaskConfig = LitJson.JsonMapper.ToObject<PassCheckTaskConfigs>(json);
		// Fresh collections on every call mean a second load fully replaces the first.
		this.List_Datas = new List<PassCheckTaskConfig>();
		this.Dic_Datas = new Dictionary<int, PassCheckTaskConfig>();
		for (int i = 0; i < passCheckTaskConfig.PassCheckTaskConfig.Count; i++)
		{
			this.List_Datas.Add(passCheckTaskConfig.PassCheckTaskConfig[i]);
			// If two rows share an Id, only the later one can be found by Id.
			this.Dic_Datas[passCheckTaskConfig.PassCheckTaskConfig[i].Id] = passCheckTaskConfig.PassCheckTaskConfig[i];
		}
	}
}
