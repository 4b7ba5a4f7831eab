/*
 * Parses PersAchievement rows from JSON and stores them both in an ordered list and in a
 * dictionary keyed by Id.
 */
using System.Collections.Generic;
using UnityEngine;
public class PersAchievementMgr : IDataAble
{
	public static PersAchievementMgr m_ins;

	public PersAchievementMgr()
	{
		m_ins = this;
	}

	public List<PersAchievement> List_Datas
	{
		get;
		private set;
	}

	public Dictionary<int, PersAchievement> Dic_Datas
	{
		get;
		private set;
	}

	public void InitDatas(string json)
	{
		PersAchievements persAchievement = LitJson.JsonMapper.ToObject<PersAchievements>(json);
		// Until this method runs, List_Datas and Dic_Datas are null.
		this.List_Datas = new List<PersAchievement>();
		this.Dic_Datas = new Dictionary<int, PersAchievement>();
		for (int i = 0; i < persAchievement.PersAchievement.Count; i++)
		{
			this.List_Datas.Add(persAchievement.PersAchievement[i]);
			this.Dic_Datas[persAchievement.PersAchievement[i].Id] = persAchievement.PersAchievement[i];
		}
	}
}
