/*
 * Parses the AICreateBuilding table from JSON, storing each row in order in List_Datas and by Id
 * in Dic_Datas; the static m_ins points at the last manager constructed.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;
using System;
public class AICreateBuildingMgr:IDataAble
{
	public static AICreateBuildingMgr m_ins;
	
	public AICreateBuildingMgr()
        {
            m_ins = this;
        }
    public List<AICreateBuilding> List_Datas { get; private set; }
    public Dictionary<int, AICreateBuilding> Dic_Datas { get; private set; }

    public void InitDatas(string json) { 
			
			// LitJson matches members by name, so the JSON's top-level array must sit under the
			// key AICreateBuilding.
			AICreateBuildings initdatas = JsonMapper.ToObject<AICreateBuildings>(json);
        List_Datas = new List<AICreateBuilding>();
        Dic_Datas = new Dictionary<int, AICreateBuilding>();
        for (int i = 0; i < initdatas.AICreateBuilding.Count; i++)
			{
				List_Datas.Add(initdatas.AICreateBuilding[i]);
				Dic_Datas[initdatas.AICreateBuilding[i].Id] = initdatas.AICreateBuilding[i];
			}
			
    }

}

[Serializable]
public class AICreateBuilding
{

       public	 int Id;
     
       public	 int[] PreStep;
     
       public	 int[] TriggerType;
     
       /// <summary>
       /// Kept as JsonData and not checked during loading.
       /// </summary>
       public	 JsonData Buildings;
     
       public	 string Txt;
     
}

[Serializable]
public class AICreateBuildings
{
	public List<AICreateBuilding> AICreateBuilding;
}
