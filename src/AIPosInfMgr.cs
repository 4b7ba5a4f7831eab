/*
 * Parses a JSON string into AIPosInf entries, kept in array order in List_Datas and by Id in
 * Dic_Datas; m_ins refers to the newest manager.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;
public class AIPosInfMgr:IDataAble
{
	public static AIPosInfMgr m_ins;
	
	public AIPosInfMgr()
        {
            m_ins = this;
        }
    public List<AIPosInf> List_Datas { get; private set; }
    public Dictionary<int, AIPosInf> Dic_Datas { get; private set; }

    public void InitDatas(string json) { 
			
			AIPosInfs initdatas = JsonMapper.ToObject<AIPosInfs>(json);
        List_Datas = new List<AIPosInf>();
        Dic_Datas = new Dictionary<int, AIPosInf>();
        for (int i = 0; i < initdatas.AIPosInf.Count; i++)
			{
				List_Datas.Add(initdatas.AIPosInf[i]);
				// Repeated Ids leave the last entry in the map.
				Dic_Datas[initdatas.AIPosInf[i].Id] = initdatas.AIPosInf[i];
			}
			
    }

}
