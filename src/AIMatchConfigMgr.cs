/*
 * Loads AIMatchConfig rows from JSON, each with an integer array PlayNum and a jagged array
 * AiMatch, and exposes them in order and by Id.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;
using System;
public class AIMatchConfigMgr:IDataAble
{
	public static AIMatchConfigMgr m_ins;
	
	public AIMatchConfigMgr()
        {
            m_ins = this;
        }
    public List<AIMatchConfig> List_Datas { get; private set; }
    public Dictionary<int, AIMatchConfig> Dic_Datas { get; private set; }

    public void InitDatas(string json) { 
			
			AIMatchConfigs initdatas = JsonMapper.ToObject<AIMatchConfigs>(json);
        List_Datas = new List<AIMatchConfig>();
        Dic_Datas = new Dictionary<int, AIMatchConfig>();
        for (int i = 0; i < initdatas.AIMatchConfig.Count; i++)
			{
				List_Datas.Add(initdatas.AIMatchConfig[i]);
				// Duplicate Ids keep the last row in the map.
				Dic_Datas[initdatas.AIMatchConfig[i].Id] = initdatas.AIMatchConfig[i];
			}
			
    }

}

[Serializable]
public class AIMatchConfig
{

       public	 int Id;
     
       public	 int[] PlayNum;
     
       /// <summary>
       /// Jagged rather than rectangular, so the inner arrays may differ in length, for example
       /// [[1,2],[3]].
       /// </summary>
       public	 int[][] AiMatch;
     
}

[Serializable]
public class AIMatchConfigs
{
	public List<AIMatchConfig> AIMatchConfig;
}
