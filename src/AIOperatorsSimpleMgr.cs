/*
 * Parses the AIOperatorsSimple table from JSON into an ordered list and a dictionary keyed by Id;
 * the collections are null before InitDatas, and new ones replace them on each call.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;
using System;
public class AIOperatorsSimpleMgr:IDataAble
{
	public static AIOperatorsSimpleMgr m_ins;
	
	public AIOperatorsSimpleMgr()
        {
            m_ins = this;
        }
    public List<AIOperatorsSimple> List_Datas { get; private set; }
    public Dictionary<int, AIOperatorsSimple> Dic_Datas { get; private set; }

    public void InitDatas(string json) { 
			
			AIOperatorsSimples initdatas = JsonMapper.ToObject<AIOperatorsSimples>(json);
        List_Datas = new List<AIOperatorsSimple>();
        Dic_Datas = new Dictionary<int, AIOperatorsSimple>();
        for (int i = 0; i < initdatas.AIOperatorsSimple.Count; i++)
			{
				List_Datas.Add(initdatas.AIOperatorsSimple[i]);
				// With Ids 4 and 4, both rows stay in the list but Dic_Datas[4] holds only the
				// second.
				Dic_Datas[initdatas.AIOperatorsSimple[i].Id] = initdatas.AIOperatorsSimple[i];
			}
			
    }

}

[Serializable]
public class AIOperatorsSimple
{

       public	 int Id;
     
       public	 string ActionType;
     
       public	 int[] PreStep;
     
       public	 int[] TriggerType;
     
       /// <summary>
       /// Raw JsonData, not checked when loading.
       /// </summary>
       public	 JsonData Parms;
     
       public	 int Open;
     
       public	 string Txt;
     
}

[Serializable]
public class AIOperatorsSimples
{
	public List<AIOperatorsSimple> AIOperatorsSimple;
}
