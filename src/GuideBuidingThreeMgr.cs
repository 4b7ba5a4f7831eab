/*
 * Reads GuideBuidingThree rows from JSON and fills an ordered list and an Id-keyed dictionary,
 * both holding the same row objects.
 */
using System;
using System.Collections.Generic;
using LitJson;

[System.Serializable]
public class GuideBuidingThrees
{
	/// <summary>
	/// LitJson fills this by member name, so the top-level JSON key must be GuideBuidingThree.
	/// </summary>
	public List<GuideBuidingThree> GuideBuidingThree;
}

public class GuideBuidingThreeMgr : IDataAble
{
	public static GuideBuidingThreeMgr m_ins;

	public GuideBuidingThreeMgr()
    {
		m_ins = this;
    }

    public List<GuideBuidingThree> List_Datas { get; private set; }

	public Dictionary<int, GuideBuidingThree> Dic_Datas { get; private set; }

	public void InitDatas(string json)
    {
		GuideBuidingThrees config = JsonMapper.ToObject<GuideBuidingThrees>(json);
		// Both collections are replaced here, which makes a repeated InitDatas call a full reload.
		List_Datas = new List<GuideBuidingThree>();
		Dic_Datas = new Dictionary<int, GuideBuidingThree>();

		for (int i = 0; i < config.GuideBuidingThree.Count; i++)
		{
			List_Datas.Add(config.GuideBuidingThree[i]);
			Dic_Datas[config.GuideBuidingThree[i].Id] = config.GuideBuidingThree[i];
		}
    }
}
