/*
 * Deserializes a JSON table into AIConfig41 rows; InitDatas stores each row in file order in
 * List_Datas and under its Id in Dic_Datas, replacing whatever an earlier call built.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;
using System;
public class AIConfig41Mgr:IDataAble
{
	public static AIConfig41Mgr m_ins;
	
	public AIConfig41Mgr()
        {
            m_ins = this;
        }
    public List<AIConfig41> List_Datas { get; private set; }
    public Dictionary<int, AIConfig41> Dic_Datas { get; private set; }

    public void InitDatas(string json) { 
			
			AIConfig41s initdatas = JsonMapper.ToObject<AIConfig41s>(json);
        List_Datas = new List<AIConfig41>();
        Dic_Datas = new Dictionary<int, AIConfig41>();
        for (int i = 0; i < initdatas.AIConfig41.Count; i++)
			{
				List_Datas.Add(initdatas.AIConfig41[i]);
				// The same row object is stored in both collections, so editing a field through
				// Dic_Datas is visible through List_Datas too.
				Dic_Datas[initdatas.AIConfig41[i].Id] = initdatas.AIConfig41[i];
			}
			
    }

}

[Serializable]
public class AIConfig41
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
public class AIConfig41s
{
	public List<AIConfig41> AIConfig41;
}
