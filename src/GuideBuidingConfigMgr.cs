/*
 * Parses GuideBuidingConfig rows from JSON into a list kept in file order and a dictionary keyed
 * by Id. The constructor stores the instance in m_ins for static access.
 */
using System;
using System.Collections.Generic;
using LitJson;

[System.Serializable]
public class GuideBuidingConfigs
{
	public List<GuideBuidingConfig> GuideBuidingConfig;
}

public class GuideBuidingConfigMgr : IDataAble
{
	public static GuideBuidingConfigMgr m_ins;

	public GuideBuidingConfigMgr()
    {
		m_ins = this;
    }

    public List<GuideBuidingConfig> List_Datas { get; private set; }

	public Dictionary<int, GuideBuidingConfig> Dic_Datas { get; private set; }

	public void InitDatas(string json)
    {
		GuideBuidingConfigs config = JsonMapper.ToObject<GuideBuidingConfigs>(json);
		List_Datas = new List<GuideBuidingConfig>();
		Dic_Datas = new Dictionary<int, GuideBuidingConfig>();

		for (int i = 0; i < config.GuideBuidingConfig.Count; i++)
		{
			List_Datas.Add(config.GuideBuidingConfig[i]);
			// Uses the indexer rather than Add, so a duplicate Id overwrites the earlier row
			// instead of throwing.
			Dic_Datas[config.GuideBuidingConfig[i].Id] = config.GuideBuidingConfig[i];
		}
    }
}
