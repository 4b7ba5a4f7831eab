/*
 * Loads passive-setting records from JSON into an ordered list and an Id dictionary. m_ins refers
 * to the most recently constructed manager. Reloading through InitDatas discards the previous
 * collections.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LitJson;
public class BattlePassiveSettingMgr : IDataAble
{
    public static BattlePassiveSettingMgr m_ins;
    public BattlePassiveSettingMgr() { m_ins = this; }

    public List<BattlePassiveSetting> List_Datas { get; private set; }
    public Dictionary<int, BattlePassiveSetting> Dic_Datas { get; private set; }

    public void InitDatas(string json)
    {
        BattlePassiveSettings iniData = JsonMapper.ToObject<BattlePassiveSettings>(json);
        List_Datas = new List<BattlePassiveSetting>();
        Dic_Datas = new Dictionary<int, BattlePassiveSetting>();
        for (int i = 0; i < iniData.BattlePassiveSetting.Count; i++)
        {
            List_Datas.Add(iniData.BattlePassiveSetting[i]);
            // On a duplicate Id, the dictionary keeps the last entry, while the list keeps all of
            // them.
            Dic_Datas[iniData.BattlePassiveSetting[i].Id] = iniData.BattlePassiveSetting[i];
        }
    }
}

[Serializable]
public class BattlePassiveSetting
{
public int Id;
public string type;
public string hitCondition;
public string triggerCondition;
/// <summary>
/// Kept as an unparsed LitJson node, so its contents are interpreted only where they are read.
/// </summary>
public JsonData Oparams;
public string content;
}

[Serializable]
public class BattlePassiveSettings
{public List<BattlePassiveSetting> BattlePassiveSetting;}
