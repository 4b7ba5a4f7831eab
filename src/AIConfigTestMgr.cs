/*
 * Reads the AIConfigTest table from JSON and keeps its rows both in file order and keyed by Id;
 * InitDatas has to be called before List_Datas or Dic_Datas is used.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;
using System;
public class AIConfigTestMgr:IDataAble
{
	public static AIConfigTestMgr m_ins;
	
	public AIConfigTestMgr()
        {
            // Constructing another instance repoints m_ins at it.
            m_ins = this;
        }
    public List<AIConfigTest> List_Datas { get; private set; }
    public Dictionary<int, AIConfigTest> Dic_Datas { get; private set; }

    public void InitDatas(string json) { 
			
			AIConfigTests initdatas = JsonMapper.ToObject<AIConfigTests>(json);
        List_Datas = new List<AIConfigTest>();
        Dic_Datas = new Dictionary<int, AIConfigTest>();
        for (int i = 0; i < initdatas.AIConfigTest.Count; i++)
			{
				List_Datas.Add(initdatas.AIConfigTest[i]);
				// A repeated Id overwrites silently, so Dic_Datas.Count can be smaller than
				// List_Datas.Count.
				Dic_Datas[initdatas.AIConfigTest[i].Id] = initdatas.AIConfigTest[i];
			}
			
    }

}

[Serializable]
public class AIConfigTest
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
public class AIConfigTests
{
	public List<AIConfigTest> AIConfigTest;
}
