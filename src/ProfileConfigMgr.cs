/*
 * Loads ProfileConfig rows from JSON, keeping each row in a list by file order and in a dictionary
 * by Id.
 */
using System.Collections.Generic;
using UnityEngine;
public class ProfileConfigMgr : IDataAble
{
	public static ProfileConfigMgr m_ins;

	public ProfileConfigMgr()
	{
		m_ins = this;
	}

	public List<ProfileConfig> List_Datas
	{
		get;
		private set;
	}

	public Dictionary<int, ProfileConfig> Dic_Datas
	{
		get;
		private set;
	}

	public void InitDatas(string json)
	{
		ProfileConfigs profileConfig = LitJson.JsonMapper.ToObject<ProfileConfigs>(json);
		this.List_Datas = new List<ProfileConfig>();
		this.Dic_Datas = new Dictionary<int, ProfileConfig>();
		for (int i = 0; i < profileConfig.ProfileConfig.Count; i++)
		{
			this.List_Datas.Add(profileConfig.ProfileConfig[i]);
			// Only the last row for a given Id is reachable through Dic_Datas.
			this.Dic_Datas[profileConfig.ProfileConfig[i].Id] = profileConfig.ProfileConfig[i];
		}
	}
}
