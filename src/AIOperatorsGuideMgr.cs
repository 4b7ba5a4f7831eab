/*
 * Parses AIOperatorsGuide rows from a JSON string, keeping them in file order in List_Datas and by
 * Id in Dic_Datas; both stay null until InitDatas is called.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;
using System;
public class AIOperatorsGuideMgr:IDataAble
{
	public static AIOperatorsGuideMgr m_ins;
	
	public AIOperatorsGuideMgr()
        {
            m_ins = this;
        }
    public List<AIOperatorsGuide> List_Datas { get; private set; }
    public Dictionary<int, AIOperatorsGuide> Dic_Datas { get; private set; }

    public void InitDatas(string json) { 
			
			// The wrapper's field AIOperatorsGuide names the JSON key that LitJson reads the row
			// array from.
			AIOperatorsGuides initdatas = JsonMapper.ToObject<AIOperatorsGuides>(json);
        List_Datas = new List<AIOperatorsGuide>();
        Dic_Datas = new Dictionary<int, AIOperatorsGuide>();
        for (int i = 0; i < initdatas.AIOperatorsGuide.Count; i++)
			{
				List_Datas.Add(initdatas.AIOperatorsGuide[i]);
				Dic_Datas[initdatas.AIOperatorsGuide[i].Id] = initdatas.AIOperatorsGuide[i];
			}
			
    }

}

[Serializable]
public class AIOperatorsGuide
{

       public	 int Id;
     
       public	 string ActionType;
     
       public	 int[] PreStep;
     
       public	 int[] TriggerType;
     
       /// <summary>
       /// Left as raw JsonData, so its shape is not checked on load.
       /// </summary>
       public	 JsonData Parms;
     
       public	 int Open;
     
       public	 string Txt;
     
}

[Serializable]
public class AIOperatorsGuides
{
	public List<AIOperatorsGuide> AIOperatorsGuide;
}
