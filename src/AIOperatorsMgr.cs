/*
 * Loads the AIOperators table from JSON into an ordered list and an Id lookup; the wrapper type is
 * AIOperatorss, and its field AIOperators must match the JSON key.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;
using System;
public class AIOperatorsMgr:IDataAble
{
	public static AIOperatorsMgr m_ins;
	
	public AIOperatorsMgr()
        {
            // Later constructions overwrite this static, so it tracks only the newest manager.
            m_ins = this;
        }
    public List<AIOperators> List_Datas { get; private set; }
    public Dictionary<int, AIOperators> Dic_Datas { get; private set; }

    public void InitDatas(string json) { 
			
			AIOperatorss initdatas = JsonMapper.ToObject<AIOperatorss>(json);
        List_Datas = new List<AIOperators>();
        Dic_Datas = new Dictionary<int, AIOperators>();
        for (int i = 0; i < initdatas.AIOperators.Count; i++)
			{
				List_Datas.Add(initdatas.AIOperators[i]);
				// A repeated Id replaces the earlier map entry.
				Dic_Datas[initdatas.AIOperators[i].Id] = initdatas.AIOperators[i];
			}
			
    }

}

[Serializable]
public class AIOperators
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
public class AIOperatorss
{
	public List<AIOperators> AIOperators;
}
