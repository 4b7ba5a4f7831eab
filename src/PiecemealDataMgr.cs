/*
 * Logs the raw JSON, parses it into PiecemealData rows, and keeps them in file order in a list and
 * by Id in a dictionary.
 */
using System.Collections.Generic;
using UnityEngine;
public class PiecemealDataMgr : IDataAble
{
	public static PiecemealDataMgr m_ins;

	public PiecemealDataMgr()
	{
		m_ins = this;
	}

	public List<PiecemealData> List_Datas
	{
		get;
		private set;
	}

	public Dictionary<int, PiecemealData> Dic_Datas
	{
		get;
		private set;
	}

	public void InitDatas(string json)
	{
		// Writes the entire JSON text to the Unity console on every load, before parsing.
		UnityEngine.Debug.Log("json:" + json);
		PiecemealDatas piecemealData = LitJson.JsonMapper.ToObject<PiecemealDatas>(json);
		this.List_Datas = new List<PiecemealData>();
		this.Dic_Datas = new Dictionary<int, PiecemealData>();
		for (int i = 0; i < piecemealData.PiecemealData.Count; i++)
		{
			this.List_Datas.Add(piecemealData.PiecemealData[i]);
			// A later row with the same Id replaces the earlier dictionary entry.
			this.Dic_Datas[piecemealData.PiecemealData[i].Id] = piecemealData.PiecemealData[i];
		}
	}
}
