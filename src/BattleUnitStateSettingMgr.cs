/*
 * Reads unit-state records from JSON into a list in file order and a dictionary by Id. The
 * constructor makes the instance reachable through m_ins. Each InitDatas call starts from new,
 * empty collections.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LitJson;
public class BattleUnitStateSettingMgr : IDataAble
{
    public static BattleUnitStateSettingMgr m_ins;
    public BattleUnitStateSettingMgr() { m_ins = this; }

    public List<BattleUnitStateSetting> List_Datas { get; private set; }
    public Dictionary<int, BattleUnitStateSetting> Dic_Datas { get; private set; }

    public void InitDatas(string json)
    {
        BattleUnitStateSettings iniData = JsonMapper.ToObject<BattleUnitStateSettings>(json);
        List_Datas = new List<BattleUnitStateSetting>();
        Dic_Datas = new Dictionary<int, BattleUnitStateSetting>();
        for (int i = 0; i < iniData.BattleUnitStateSetting.Count; i++)
        {
            List_Datas.Add(iniData.BattleUnitStateSetting[i]);
            Dic_Datas[iniData.BattleUnitStateSetting[i].Id] = iniData.BattleUnitStateSetting[i];
        }
    }
}

[Serializable]
public class BattleUnitStateSetting
{
public int Id;
public string content;
/// <summary>
/// Both arrays map from JSON string arrays, and their lengths come from the data.
/// </summary>
public string[] immuneBuffTags;
public string[] effects;
}

[Serializable]
public class BattleUnitStateSettings
{public List<BattleUnitStateSetting> BattleUnitStateSetting;}
