/*
 * Holds the AIConfig42 table parsed from JSON, offering ordered access and lookup by Id; call
 * InitDatas once the text is available, since both collections are null before that.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;
using System;
public class AIConfig42Mgr:IDataAble
{
	public static AIConfig42Mgr m_ins;
	
	public AIConfig42Mgr()
        {
            m_ins = this;
        }
    public List<AIConfig42> List_Datas { get; private set; }
    public Dictionary<int, AIConfig42> Dic_Datas { get; private set; }

    public void InitDatas(string json) { 
			
			AIConfig42s initdatas = JsonMapper.ToObject<AIConfig42s>(json);
        List_Datas = new List<AIConfig42>();
        Dic_Datas = new Dictionary<int, AIConfig42>();
        for (int i = 0; i < initdatas.AIConfig42.Count; i++)
			{
				List_Datas.Add(initdatas.AIConfig42[i]);
				// With duplicate Ids the map keeps the last row seen: a row with Id 3 followed by
				// another with Id 3 leaves Dic_Datas[3] pointing at the second.
				Dic_Datas[initdatas.AIConfig42[i].Id] = initdatas.AIConfig42[i];
			}
			
    }

}

[Serializable]
public class AIConfig42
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
public class AIConfig42s
{
	public List<AIConfig42> AIConfig42;
}
