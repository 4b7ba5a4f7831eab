/*
 * Holds GeneralData rows parsed from JSON, both in source order and keyed by Id. Callers must
 * invoke InitDatas before reading List_Datas or Dic_Datas, which start as null.
 */
using System;
using System.Collections.Generic;
using LitJson;

[System.Serializable]
public class GeneralDatas
{
	public List<GeneralData> GeneralData;
}

public class GeneralDataMgr : IDataAble
{
	public static GeneralDataMgr m_ins;

	public GeneralDataMgr()
    {
		m_ins = this;
    }

    public List<GeneralData> List_Datas { get; private set; }

	public Dictionary<int, GeneralData> Dic_Datas { get; private set; }

	public void InitDatas(string json)
    {
		GeneralDatas config = JsonMapper.ToObject<GeneralDatas>(json);
		List_Datas = new List<GeneralData>();
		Dic_Datas = new Dictionary<int, GeneralData>();

		for (int i = 0; i < config.GeneralData.Count; i++)
		{
			List_Datas.Add(config.GeneralData[i]);
			// When two rows share an Id, the last one wins.
			Dic_Datas[config.GeneralData[i].Id] = config.GeneralData[i];
		}
    }
}
