/*
 * Turns JSON into AIOperatorsSim2 rows and stores each in List_Datas in array order and in
 * Dic_Datas under its Id; every InitDatas call replaces both collections, and m_ins names the last
 * manager built.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;
using System;
public class AIOperatorsSim2Mgr:IDataAble
{
	public static AIOperatorsSim2Mgr m_ins;
	
	public AIOperatorsSim2Mgr()
        {
            m_ins = this;
        }
    public List<AIOperatorsSim2> List_Datas { get; private set; }
    public Dictionary<int, AIOperatorsSim2> Dic_Datas { get; private set; }

    public void InitDatas(string json) { 
			
			AIOperatorsSim2s initdatas = JsonMapper.ToObject<AIOperatorsSim2s>(json);
        List_Datas = new List<AIOperatorsSim2>();
        Dic_Datas = new Dictionary<int, AIOperatorsSim2>();
        for (int i = 0; i < initdatas.AIOperatorsSim2.Count; i++)
			{
				List_Datas.Add(initdatas.AIOperatorsSim2[i]);
				// Both views share the row objects, so a field changed through the map is also
				// seen through the list.
				Dic_Datas[initdatas.AIOperatorsSim2[i].Id] = initdatas.AIOperatorsSim2[i];
			}
			
    }

}

[Serializable]
public class AIOperatorsSim2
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
public class AIOperatorsSim2s
{
	public List<AIOperatorsSim2> AIOperatorsSim2;
}
