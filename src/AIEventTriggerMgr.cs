/*
 * Parses the AIEventTrigger table from JSON into a list in file order and a dictionary by Id; each
 * row pairs its Id with a raw JsonData Event and a Text.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;
using System;
public class AIEventTriggerMgr:IDataAble
{
	public static AIEventTriggerMgr m_ins;
	
	public AIEventTriggerMgr()
        {
            m_ins = this;
        }
    public List<AIEventTrigger> List_Datas { get; private set; }
    public Dictionary<int, AIEventTrigger> Dic_Datas { get; private set; }

    public void InitDatas(string json) { 
			
			AIEventTriggers initdatas = JsonMapper.ToObject<AIEventTriggers>(json);
        List_Datas = new List<AIEventTrigger>();
        Dic_Datas = new Dictionary<int, AIEventTrigger>();
        for (int i = 0; i < initdatas.AIEventTrigger.Count; i++)
			{
				List_Datas.Add(initdatas.AIEventTrigger[i]);
				// If two rows share an Id, Dic_Datas returns the one that comes later in the JSON.
				Dic_Datas[initdatas.AIEventTrigger[i].Id] = initdatas.AIEventTrigger[i];
			}
			
    }

}

[Serializable]
public class AIEventTrigger
{

       public	 int Id;
     
       public	 JsonData Event;
     
       public	 string Text;
     
}

[Serializable]
public class AIEventTriggers
{
	public List<AIEventTrigger> AIEventTrigger;
}
