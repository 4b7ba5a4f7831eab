/*
 * Loads global data rows from JSON into a list in file order and a dictionary keyed by Id, shared
 * through m_ins.
 */
using System.Collections.Generic;
using LitJson;
using UnityEngine;
[System.Serializable]
public class SoldierGlobalDatas
{
    public List<SoldierGlobalData> SoldierGlobalData;

}
[System.Serializable]
public class SoldierGlobalData
{
    public int Id;
    public string Content;
    public string Types;
    public double Number;
    /// <summary>
    /// A second integer that is not used as a key here, so lookups by it need a list scan.
    /// </summary>
    public int Id2;
    public string Text;
}

public class SoldierGlobalDataMgr : IDataAble
{
    public static SoldierGlobalDataMgr m_ins;
    public SoldierGlobalDataMgr()
    {
        m_ins = this;
    }
    public List<SoldierGlobalData> List_Datas { get; private set; }

    public Dictionary<int, SoldierGlobalData> Dic_Datas { get; private set; }

    public void InitDatas(string json)
    {
         SoldierGlobalDatas intance = JsonMapper.ToObject<SoldierGlobalDatas>(json);

        List_Datas = new List<SoldierGlobalData>();
        Dic_Datas = new Dictionary<int, SoldierGlobalData>();

        for (int i = 0; i < intance.SoldierGlobalData.Count; i++)
        { 
            List_Datas.Add(intance.SoldierGlobalData[i]);
            // A duplicate Id replaces the dictionary entry without error.
            Dic_Datas[intance.SoldierGlobalData[i].Id] = intance.SoldierGlobalData[i];
        }
    }
}
