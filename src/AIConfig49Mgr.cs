/*
 * Converts a JSON table into AIConfig49 rows, stored in order in List_Datas and by Id in
 * Dic_Datas; a fresh pair of collections is made on each InitDatas call.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;
using System;
public class AIConfig49Mgr:IDataAble
{
	public static AIConfig49Mgr m_ins;
	
	public AIConfig49Mgr()
        {
            // The static always refers to the last manager built, not the first.
            m_ins = this;
        }
    public List<AIConfig49> List_Datas { get; private set; }
    public Dictionary<int, AIConfig49> Dic_Datas { get; private set; }

    public void InitDatas(string json) { 
			
			AIConfig49s initdatas = JsonMapper.ToObject<AIConfig49s>(json);
        List_Datas = new List<AIConfig49>();
        Dic_Datas = new Dictionary<int, AIConfig49>();
        for (int i = 0; i < initdatas.AIConfig49.Count; i++)
			{
				List_Datas.Add(initdatas.AIConfig49[i]);
				// On duplicate Ids the list grows but the map keeps only the last row.
				Dic_Datas[initdatas.AIConfig49[i].Id] = initdatas.AIConfig49[i];
			}
			
    }

}

[Serializable]
public class AIConfig49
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
public class AIConfig49s
{
	public List<AIConfig49> AIConfig49;
}
