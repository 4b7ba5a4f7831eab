/*
 * Reads a JSON table of AIConfig38 entries and indexes them by Id alongside an ordered list;
 * InitDatas fills both and must be called before any lookup.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;
using System;
public class AIConfig38Mgr:IDataAble
{
	public static AIConfig38Mgr m_ins;
	
	public AIConfig38Mgr()
        {
            m_ins = this;
        }
    public List<AIConfig38> List_Datas { get; private set; }
    public Dictionary<int, AIConfig38> Dic_Datas { get; private set; }

    public void InitDatas(string json) { 
			
			// LitJson fills AIConfig38s by member name, so the JSON needs a top-level key spelled
			// exactly AIConfig38 that holds the row array.
			AIConfig38s initdatas = JsonMapper.ToObject<AIConfig38s>(json);
        List_Datas = new List<AIConfig38>();
        Dic_Datas = new Dictionary<int, AIConfig38>();
        for (int i = 0; i < initdatas.AIConfig38.Count; i++)
			{
				List_Datas.Add(initdatas.AIConfig38[i]);
				Dic_Datas[initdatas.AIConfig38[i].Id] = initdatas.AIConfig38[i];
			}
			
    }

}

[Serializable]
public class AIConfig38
{

       public	 int Id;
     
       public	 string ActionType;
     
       public	 int[] PreStep;
     
       public	 int[] TriggerType;
     
       /// <summary>
       /// Left as raw JsonData, so its shape is not checked when the table loads.
       /// </summary>
       public	 JsonData Parms;
     
       public	 int Open;
     
       public	 string Txt;
     
}

[Serializable]
public class AIConfig38s
{
	public List<AIConfig38> AIConfig38;
}
