/*
 * Loads card rows from JSON. The wrapper class has a doubled s, but its field is named
 * SoldierCards, so that is the top-level JSON key LitJson expects. Rows go into a list and an
 * Id-keyed dictionary.
 */
using System.Collections.Generic;
using LitJson;
using UnityEngine;
[System.Serializable]
public class SoldierCardss
{
    public List<SoldierCards> SoldierCards;

}
[System.Serializable]
public class SoldierCards
{
    public int Id;
    public string Name;
    public int Type;
    public int IsShow;
    public string Icon;
    public int Limit;
    public int Quality;
    public int PackSorted;
    public string SoldierName;
    public string Des;
}

public class SoldierCardsMgr : IDataAble
{
    public static SoldierCardsMgr m_ins;
    public SoldierCardsMgr()
    {
        m_ins = this;
    }
    public List<SoldierCards> List_Datas { get; private set; }

    public Dictionary<int, SoldierCards> Dic_Datas { get; private set; }

    public void InitDatas(string json)
    {
         // The whole text is parsed in one call before any row is copied.
         SoldierCardss intance = JsonMapper.ToObject<SoldierCardss>(json);

        List_Datas = new List<SoldierCards>();
        Dic_Datas = new Dictionary<int, SoldierCards>();

        for (int i = 0; i < intance.SoldierCards.Count; i++)
        { 
            List_Datas.Add(intance.SoldierCards[i]);
            Dic_Datas[intance.SoldierCards[i].Id] = intance.SoldierCards[i];
        }
    }
}
