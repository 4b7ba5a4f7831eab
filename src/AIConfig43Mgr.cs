/*
 * Parses AIConfig43 rows out of JSON and exposes them as a list in source order plus a dictionary
 * by Id, with the newest manager reachable through m_ins.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;
using System;
public class AIConfig43Mgr:IDataAble
{
	public static AIConfig43Mgr m_ins;
	
	public AIConfig43Mgr()
        {
            m_ins = this;
        }
    public List<AIConfig43> List_Datas { get; private set; }
    public Dictionary<int, AIConfig43> Dic_Datas { get; private set; }

    public void InitDatas(string json) { 
			
			// The wrapper's field name AIConfig43 is the JSON key LitJson reads the rows from, so
			// the two must match.
			AIConfig43s initdatas = JsonMapper.ToObject<AIConfig43s>(json);
        List_Datas = new List<AIConfig43>();
        Dic_Datas = new Dictionary<int, AIConfig43>();
        for (int i = 0; i < initdatas.AIConfig43.Count; i++)
			{
				List_Datas.Add(initdatas.AIConfig43[i]);
				Dic_Datas[initdatas.AIConfig43[i].Id] = initdatas.AIConfig43[i];
			}
			
    }

}

[Serializable]
public class AIConfig43
{

       public	 int Id;
     
       public	 string ActionType;
     
       public	 int[] PreStep;
     
       public	 int[] TriggerType;
     
       /// <summary>
       /// Raw JsonData rather than a typed object, so the parameter structure is not checked at
       /// load time.
       /// </summary>
       public	 JsonData Parms;
     
       public	 int Open;
     
       public	 string Txt;
     
}

[Serializable]
public class AIConfig43s
{
	public List<AIConfig43> AIConfig43;
}
