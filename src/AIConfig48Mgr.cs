/*
 * Loads the AIConfig48 table from JSON into two views of the same rows, a list in file order and a
 * dictionary keyed by Id; both remain null until InitDatas runs.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;
using System;
public class AIConfig48Mgr:IDataAble
{
	public static AIConfig48Mgr m_ins;
	
	public AIConfig48Mgr()
        {
            m_ins = this;
        }
    public List<AIConfig48> List_Datas { get; private set; }
    public Dictionary<int, AIConfig48> Dic_Datas { get; private set; }

    public void InitDatas(string json) { 
			
			AIConfig48s initdatas = JsonMapper.ToObject<AIConfig48s>(json);
        List_Datas = new List<AIConfig48>();
        Dic_Datas = new Dictionary<int, AIConfig48>();
        for (int i = 0; i < initdatas.AIConfig48.Count; i++)
			{
				List_Datas.Add(initdatas.AIConfig48[i]);
				// Assigning through the indexer never throws on a repeated Id; the later row
				// simply replaces the earlier one in the map.
				Dic_Datas[initdatas.AIConfig48[i].Id] = initdatas.AIConfig48[i];
			}
			
    }

}

[Serializable]
public class AIConfig48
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
public class AIConfig48s
{
	public List<AIConfig48> AIConfig48;
}
