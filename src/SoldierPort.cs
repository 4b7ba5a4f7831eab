/*
 * Parses rows of string points from JSON and keeps them in an ordered list and an Id-keyed
 * dictionary on the static manager.
 */
using System.Collections.Generic;
using LitJson;
using UnityEngine;
[System.Serializable]
public class SoldierPorts
{
    public List<SoldierPort> SoldierPort;

}
[System.Serializable]
public class SoldierPort
{
    public int Id;
    /// <summary>
    /// Kept as raw strings, and any conversion of them happens outside this code.
    /// </summary>
    public string AttackPoint;
    public string AttackPoint2;
    public string AttackedPoint;
}

public class SoldierPortMgr : IDataAble
{
    public static SoldierPortMgr m_ins;
    public SoldierPortMgr()
    {
        m_ins = this;
    }
    public List<SoldierPort> List_Datas { get; private set; }

    public Dictionary<int, SoldierPort> Dic_Datas { get; private set; }

    public void InitDatas(string json)
    {
         // LitJson maps the top-level SoldierPort key onto the wrapper's list before the rows are
         // copied.
         SoldierPorts intance = JsonMapper.ToObject<SoldierPorts>(json);

        List_Datas = new List<SoldierPort>();
        Dic_Datas = new Dictionary<int, SoldierPort>();

        for (int i = 0; i < intance.SoldierPort.Count; i++)
        { 
            List_Datas.Add(intance.SoldierPort[i]);
            Dic_Datas[intance.SoldierPort[i].Id] = intance.SoldierPort[i];
        }
    }
}
