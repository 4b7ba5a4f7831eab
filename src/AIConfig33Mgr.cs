/*
 * Parses a JSON table into AIConfig33 rows and keeps them twice: as a list in file order and as a
 * map keyed by Id. InitDatas must run first; both collections stay null until it does.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;
using System;
public class AIConfig33Mgr:IDataAble
{
	public static AIConfig33Mgr m_ins;
	
	public AIConfig33Mgr()
        {
            m_ins = this;
        }
    public List<AIConfig33> List_Datas { get; private set; }
    public Dictionary<int, AIConfig33> Dic_Datas { get; private set; }

    public void InitDatas(string json) { 
			
			AIConfig33s initdatas = JsonMapper.ToObject<AIConfig33s>(json);
        List_Datas = new List<AIConfig33>();
        Dic_Datas = new Dictionary<int, AIConfig33>();
        for (int i = 0; i < initdatas.AIConfig33.Count; i++)
			{
				List_Datas.Add(initdatas.AIConfig33[i]);
				// Indexer assignment means a repeated Id replaces the earlier row in the map while
				// the list keeps both; for example, Ids 5 and 5 give two list entries but one map
				// entry.
				Dic_Datas[initdatas.AIConfig33[i].Id] = initdatas.AIConfig33[i];
			}
			
    }

}

[Serializable]
public class AIConfig33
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
public class AIConfig33s
{
	public List<AIConfig33> AIConfig33;
}
