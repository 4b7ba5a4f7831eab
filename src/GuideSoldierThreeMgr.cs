/*
 * Reads GuideSoldierThree rows from a JSON string and builds an ordered list and an Id lookup from
 * them. InitDatas must run before either collection is used.
 */
using System;
using System.Collections.Generic;
using LitJson;

[System.Serializable]
public class GuideSoldierThrees
{
	public List<GuideSoldierThree> GuideSoldierThree;
}

public class GuideSoldierThreeMgr : IDataAble
{
	public static GuideSoldierThreeMgr m_ins;

	public GuideSoldierThreeMgr()
    {
		m_ins = this;
    }

    public List<GuideSoldierThree> List_Datas { get; private set; }

	public Dictionary<int, GuideSoldierThree> Dic_Datas { get; private set; }

	public void InitDatas(string json)
    {
		GuideSoldierThrees config = JsonMapper.ToObject<GuideSoldierThrees>(json);
		List_Datas = new List<GuideSoldierThree>();
		Dic_Datas = new Dictionary<int, GuideSoldierThree>();

		for (int i = 0; i < config.GuideSoldierThree.Count; i++)
		{
			List_Datas.Add(config.GuideSoldierThree[i]);
			// Assigning by key means a duplicate Id keeps only its last row.
			Dic_Datas[config.GuideSoldierThree[i].Id] = config.GuideSoldierThree[i];
		}
    }
}
