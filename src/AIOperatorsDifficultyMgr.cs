/*
 * Reads the AIOperatorsDifficulty table from JSON and holds its rows as an ordered list and an
 * Id-keyed dictionary; InitDatas rebuilds both from scratch on each call and must precede any
 * read, and the newest manager is published through m_ins.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;
using System;
public class AIOperatorsDifficultyMgr:IDataAble
{
	public static AIOperatorsDifficultyMgr m_ins;
	
	public AIOperatorsDifficultyMgr()
        {
            m_ins = this;
        }
    public List<AIOperatorsDifficulty> List_Datas { get; private set; }
    public Dictionary<int, AIOperatorsDifficulty> Dic_Datas { get; private set; }

    public void InitDatas(string json) { 
			
			AIOperatorsDifficultys initdatas = JsonMapper.ToObject<AIOperatorsDifficultys>(json);
        List_Datas = new List<AIOperatorsDifficulty>();
        Dic_Datas = new Dictionary<int, AIOperatorsDifficulty>();
        for (int i = 0; i < initdatas.AIOperatorsDifficulty.Count; i++)
			{
				List_Datas.Add(initdatas.AIOperatorsDifficulty[i]);
				// Indexer assignment: for Ids 1, 2, 1 the list holds three rows and the map two,
				// with key 1 pointing at the third row.
				Dic_Datas[initdatas.AIOperatorsDifficulty[i].Id] = initdatas.AIOperatorsDifficulty[i];
			}
			
    }

}

[Serializable]
public class AIOperatorsDifficulty
{

       public	 int Id;
     
       public	 string ActionType;
     
       public	 int[] PreStep;
     
       public	 int[] TriggerType;
     
       public	 JsonData Parms;
     
       public	 int Open;
     
       public	 string Txt;
     
}

[Serializable]
public class AIOperatorsDifficultys
{
	public List<AIOperatorsDifficulty> AIOperatorsDifficulty;
}
