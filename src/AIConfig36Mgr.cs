/*
 * Turns a JSON table into AIConfig36 rows, reachable by position through List_Datas or by Id
 * through Dic_Datas; the last constructed manager is published in the static m_ins.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;
using System;
public class AIConfig36Mgr:IDataAble
{
	public static AIConfig36Mgr m_ins;
	
	public AIConfig36Mgr()
        {
            m_ins = this;
        }
    public List<AIConfig36> List_Datas { get; private set; }
    public Dictionary<int, AIConfig36> Dic_Datas { get; private set; }

    public void InitDatas(string json) { 
			
			AIConfig36s initdatas = JsonMapper.ToObject<AIConfig36s>(json);
        // Each call builds new collections rather than clearing the old ones, so a second
        // InitDatas replaces the rows of the first load instead of merging with them.
        List_Datas = new List<AIConfig36>();
        Dic_Datas = new Dictionary<int, AIConfig36>();
        for (int i = 0; i < initdatas.AIConfig36.Count; i++)
			{
				List_Datas.Add(initdatas.AIConfig36[i]);
				Dic_Datas[initdatas.AIConfig36[i].Id] = initdatas.AIConfig36[i];
			}
			
    }

}

[Serializable]
public class AIConfig36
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
public class AIConfig36s
{
	public List<AIConfig36> AIConfig36;
}
