/*
 * Turns a JSON table into AICreateSoldier rows, indexed by Id and kept in file order; every
 * InitDatas call swaps in new collections instead of adding to the old ones.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;
using System;
public class AICreateSoldierMgr:IDataAble
{
	public static AICreateSoldierMgr m_ins;
	
	public AICreateSoldierMgr()
        {
            m_ins = this;
        }
    public List<AICreateSoldier> List_Datas { get; private set; }
    public Dictionary<int, AICreateSoldier> Dic_Datas { get; private set; }

    public void InitDatas(string json) { 
			
			AICreateSoldiers initdatas = JsonMapper.ToObject<AICreateSoldiers>(json);
        List_Datas = new List<AICreateSoldier>();
        Dic_Datas = new Dictionary<int, AICreateSoldier>();
        for (int i = 0; i < initdatas.AICreateSoldier.Count; i++)
			{
				List_Datas.Add(initdatas.AICreateSoldier[i]);
				// Each row lands in both collections, so with distinct Ids the two counts match;
				// each repeated Id leaves the map one entry short.
				Dic_Datas[initdatas.AICreateSoldier[i].Id] = initdatas.AICreateSoldier[i];
			}
			
    }

}

[Serializable]
public class AICreateSoldier
{

       public	 int Id;
     
       public	 int[] PreStep;
     
       public	 int[] TriggerType;
     
       public	 JsonData Soldiers;
     
       public	 string Txt;
     
}

[Serializable]
public class AICreateSoldiers
{
	public List<AICreateSoldier> AICreateSoldier;
}
