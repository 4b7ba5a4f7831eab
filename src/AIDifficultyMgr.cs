/*
 * Loads AIDifficulty rows from JSON and offers them by position and by Id; both collections are
 * null until InitDatas runs, and m_ins refers to the latest manager.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;
using System;
public class AIDifficultyMgr:IDataAble
{
	public static AIDifficultyMgr m_ins;
	
	public AIDifficultyMgr()
        {
            m_ins = this;
        }
    public List<AIDifficulty> List_Datas { get; private set; }
    public Dictionary<int, AIDifficulty> Dic_Datas { get; private set; }

    public void InitDatas(string json) { 
			
			AIDifficultys initdatas = JsonMapper.ToObject<AIDifficultys>(json);
        List_Datas = new List<AIDifficulty>();
        // New collections are made on each call, so references taken before a reload still see the
        // old rows.
        Dic_Datas = new Dictionary<int, AIDifficulty>();
        for (int i = 0; i < initdatas.AIDifficulty.Count; i++)
			{
				List_Datas.Add(initdatas.AIDifficulty[i]);
				Dic_Datas[initdatas.AIDifficulty[i].Id] = initdatas.AIDifficulty[i];
			}
			
    }

}

[Serializable]
public class AIDifficulty
{

       public	 int Id;
     
       public	 string ActionType;
     
       public	 int[] PreStep;
     
       public	 int[] TriggerType;
     
       /// <summary>
       /// Stored as raw JsonData without validation.
       /// </summary>
       public	 JsonData Parms;
     
       public	 int Open;
     
       public	 string Txt;
     
}

[Serializable]
public class AIDifficultys
{
	public List<AIDifficulty> AIDifficulty;
}
