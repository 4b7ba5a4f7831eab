/*
 * Loads formula-relation records from JSON into a list and an Id-keyed dictionary that share the
 * same objects. The static m_ins is assigned on construction. The collections are null until
 * InitDatas is called and are replaced on every call.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LitJson;
public class BattleFormulaRelationMgr : IDataAble
{
    public static BattleFormulaRelationMgr m_ins;
    public BattleFormulaRelationMgr() { m_ins = this; }

    public List<BattleFormulaRelation> List_Datas { get; private set; }
    public Dictionary<int, BattleFormulaRelation> Dic_Datas { get; private set; }

    public void InitDatas(string json)
    {
        BattleFormulaRelations iniData = JsonMapper.ToObject<BattleFormulaRelations>(json);
        List_Datas = new List<BattleFormulaRelation>();
        Dic_Datas = new Dictionary<int, BattleFormulaRelation>();
        // An empty array leaves both collections empty but not null.
        for (int i = 0; i < iniData.BattleFormulaRelation.Count; i++)
        {
            List_Datas.Add(iniData.BattleFormulaRelation[i]);
            Dic_Datas[iniData.BattleFormulaRelation[i].Id] = iniData.BattleFormulaRelation[i];
        }
    }
}

[Serializable]
public class BattleFormulaRelation
{
public int Id;
public string EffectType;
public string idstr;
public string content;
public string text;
}

[Serializable]
public class BattleFormulaRelations
{public List<BattleFormulaRelation> BattleFormulaRelation;}
