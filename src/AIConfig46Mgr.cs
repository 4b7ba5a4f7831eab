/*
 * Builds an Id lookup and an ordered list of AIConfig46 rows from one JSON string; InitDatas
 * replaces both collections on every call, and m_ins names the latest manager.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;
using System;
public class AIConfig46Mgr:IDataAble
{
	public static AIConfig46Mgr m_ins;
	
	public AIConfig46Mgr()
        {
            m_ins = this;
        }
    public List<AIConfig46> List_Datas { get; private set; }
    public Dictionary<int, AIConfig46> Dic_Datas { get; private set; }

    public void InitDatas(string json) { 
			
			AIConfig46s initdatas = JsonMapper.ToObject<AIConfig46s>(json);
        List_Datas = new List<AIConfig46>();
        Dic_Datas = new Dictionary<int, AIConfig46>();
        // Iterating by index keeps List_Datas in the same order as the JSON array.
        for (int i = 0; i < initdatas.AIConfig46.Count; i++)
			{
				List_Datas.Add(initdatas.AIConfig46[i]);
				Dic_Datas[initdatas.AIConfig46[i].Id] = initdatas.AIConfig46[i];
			}
			
    }

}

[Serializable]
public class AIConfig46
{

       public	 int Id;
     
       public	 string ActionType;
     
       public	 int[] PreStep;
     
       public	 int[] TriggerType;
     
       /// <summary>
       /// Stays raw JsonData; nothing here validates it.
       /// </summary>
       public	 JsonData Parms;
     
       public	 int Open;
     
       public	 string Txt;
     
}

[Serializable]
public class AIConfig46s
{
	public List<AIConfig46> AIConfig46;
}
