/*
 * Loads AIConfig39 rows from a JSON string into an ordered list and an Id-keyed dictionary, with
 * the static m_ins pointing at the most recently constructed manager.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;
using System;
public class AIConfig39Mgr:IDataAble
{
	public static AIConfig39Mgr m_ins;
	
	public AIConfig39Mgr()
        {
            // Every new instance overwrites m_ins, so creating a second manager hides the first
            // from code that reads the static.
            m_ins = this;
        }
    public List<AIConfig39> List_Datas { get; private set; }
    public Dictionary<int, AIConfig39> Dic_Datas { get; private set; }

    public void InitDatas(string json) { 
			
			AIConfig39s initdatas = JsonMapper.ToObject<AIConfig39s>(json);
        List_Datas = new List<AIConfig39>();
        Dic_Datas = new Dictionary<int, AIConfig39>();
        for (int i = 0; i < initdatas.AIConfig39.Count; i++)
			{
				List_Datas.Add(initdatas.AIConfig39[i]);
				// An empty row array leaves both collections empty but non-null.
				Dic_Datas[initdatas.AIConfig39[i].Id] = initdatas.AIConfig39[i];
			}
			
    }

}

[Serializable]
public class AIConfig39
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
public class AIConfig39s
{
	public List<AIConfig39> AIConfig39;
}
