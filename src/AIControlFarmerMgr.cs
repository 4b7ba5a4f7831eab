/*
 * Loads AIControlFarmer rows from JSON into an ordered list and an Id map; each row carries step
 * and trigger id arrays, a raw JsonData Command and a text field.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;
using System;
public class AIControlFarmerMgr:IDataAble
{
	public static AIControlFarmerMgr m_ins;
	
	public AIControlFarmerMgr()
        {
            m_ins = this;
        }
    public List<AIControlFarmer> List_Datas { get; private set; }
    public Dictionary<int, AIControlFarmer> Dic_Datas { get; private set; }

    public void InitDatas(string json) { 
			
			AIControlFarmers initdatas = JsonMapper.ToObject<AIControlFarmers>(json);
        List_Datas = new List<AIControlFarmer>();
        Dic_Datas = new Dictionary<int, AIControlFarmer>();
        for (int i = 0; i < initdatas.AIControlFarmer.Count; i++)
			{
				List_Datas.Add(initdatas.AIControlFarmer[i]);
				// When Ids repeat, the later row wins in the map.
				Dic_Datas[initdatas.AIControlFarmer[i].Id] = initdatas.AIControlFarmer[i];
			}
			
    }

}

[Serializable]
public class AIControlFarmer
{

       public	 int Id;
     
       public	 int[] PreStep;
     
       public	 int[] TriggerType;
     
       /// <summary>
       /// Command stays raw JsonData, so its structure is not checked when the table loads.
       /// </summary>
       public	 JsonData Command;
     
       public	 string Txt;
     
}

[Serializable]
public class AIControlFarmers
{
	public List<AIControlFarmer> AIControlFarmer;
}
