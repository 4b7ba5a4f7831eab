/*
 * Parses the AIConfigData table from JSON into an ordered list and an Id-keyed dictionary, writing
 * each row to Unity's console as it goes; the row's ToString supplies the logged text.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Text;
using LitJson;
using System;
public class AIConfigDataMgr:IDataAble
{
	public static AIConfigDataMgr m_ins;
	
	public AIConfigDataMgr()
        {
            m_ins = this;
        }
    public List<AIConfigData> List_Datas { get; private set; }
    public Dictionary<int, AIConfigData> Dic_Datas { get; private set; }

    public void InitDatas(string json) { 
			
			AIConfigDatas initdatas = JsonMapper.ToObject<AIConfigDatas>(json);
        List_Datas = new List<AIConfigData>();
        Dic_Datas = new Dictionary<int, AIConfigData>();
        for (int i = 0; i < initdatas.AIConfigData.Count; i++)
			{
				List_Datas.Add(initdatas.AIConfigData[i]);
				Dic_Datas[initdatas.AIConfigData[i].Id] = initdatas.AIConfigData[i];
				// Runs once per row, so a table of n rows writes n console lines.
				Debug.Log(string.Format("解析数据:{0},{1}", i, initdatas.AIConfigData[i]));
			}
			
    }

}

[Serializable]
public class AIConfigData
{

       public	 int Id;
     
       public	 string Compent;
     
       public	 string Conent;
     
       public	 string Text;
     
    /// <summary>
    /// Joins the four fields with commas and no escaping, so Id 2 with values A, B, C prints
    /// 2,A,B,C; a comma inside Text makes the line ambiguous.
    /// </summary>
    public override string ToString()
    {
        StringBuilder sb = new StringBuilder();
        sb.Append(string.Format("{0},{1},{2},{3}", Id, Compent, Conent, Text));
        return sb.ToString();
    }
}

[Serializable]
public class AIConfigDatas
{
	public List<AIConfigData> AIConfigData;
}
