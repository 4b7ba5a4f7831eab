/*
 * Loads GetChestConfig rows from a JSON string. The parsed wrapper's list is copied row by row
 * into List_Datas, which keeps file order, and into Dic_Datas, which is keyed by Id.
 */
using System;
using System.Collections.Generic;
using LitJson;

[System.Serializable]
public class GetChestConfigs
{
	public List<GetChestConfig> GetChestConfig;
}

public class GetChestConfigMgr : IDataAble
{
	/// <summary>
	/// Points at the most recently constructed manager.
	/// </summary>
	public static GetChestConfigMgr m_ins;

	public GetChestConfigMgr()
    {
		m_ins = this;
    }

    public List<GetChestConfig> List_Datas { get; private set; }

	public Dictionary<int, GetChestConfig> Dic_Datas { get; private set; }

	public void InitDatas(string json)
    {
		GetChestConfigs config = JsonMapper.ToObject<GetChestConfigs>(json);
		List_Datas = new List<GetChestConfig>();
		Dic_Datas = new Dictionary<int, GetChestConfig>();

		for (int i = 0; i < config.GetChestConfig.Count; i++)
		{
			List_Datas.Add(config.GetChestConfig[i]);
			Dic_Datas[config.GetChestConfig[i].Id] = config.GetChestConfig[i];
		}
    }
}
