/*
 * Turns a JSON string into PassCheckConfig rows, stored in file order in a list and by Id in a
 * dictionary.
 */
using System.Collections.Generic;
using UnityEngine;
public class PassCheckConfigMgr : IDataAble
{
	public static PassCheckConfigMgr m_ins;

	public PassCheckConfigMgr()
	{
		m_ins = this;
	}

	public List<PassCheckConfig> List_Datas
	{
		get;
		private set;
	}

	public Dictionary<int, PassCheckConfig> Dic_Datas
	{
		get;
		private set;
	}

	public void InitDatas(string json)
	{
		PassCheckConfigs passCheckConfig = LitJson.JsonMapper.ToObject<PassCheckConfigs>(json);
		this.List_Datas = new List<PassCheckConfig>();
		this.Dic_Datas = new Dictionary<int, PassCheckConfig>();
		for (int i = 0; i < passCheckConfig.PassCheckConfig.Count; i++)
		{
			this.List_Datas.Add(passCheckConfig.PassCheckConfig[i]);
			// Rows are keyed by Id alone, so two rows sharing an Id collapse to the later one.
			this.Dic_Datas[passCheckConfig.PassCheckConfig[i].Id] = passCheckConfig.PassCheckConfig[i];
		}
	}
}
