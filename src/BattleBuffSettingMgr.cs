/*
 * Builds the buff-setting tables from one JSON string. JsonMapper produces a BattleBuffSettings
 * wrapper, and its entries are copied by reference into List_Datas in order and into Dic_Datas by
 * Id. The constructor's m_ins assignment makes the latest instance the shared one. A later
 * InitDatas call replaces both collections.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LitJson;
public class BattleBuffSettingMgr : IDataAble
{
    public static BattleBuffSettingMgr m_ins;
    public BattleBuffSettingMgr() { m_ins = this; }

    public List<BattleBuffSetting> List_Datas { get; private set; }
    public Dictionary<int, BattleBuffSetting> Dic_Datas { get; private set; }

    public void InitDatas(string json)
    {
        BattleBuffSettings iniData = JsonMapper.ToObject<BattleBuffSettings>(json);
        List_Datas = new List<BattleBuffSetting>();
        Dic_Datas = new Dictionary<int, BattleBuffSetting>();
        for (int i = 0; i < iniData.BattleBuffSetting.Count; i++)
        {
            List_Datas.Add(iniData.BattleBuffSetting[i]);
            Dic_Datas[iniData.BattleBuffSetting[i].Id] = iniData.BattleBuffSetting[i];
        }
    }
}

[Serializable]
public class BattleBuffSetting
{
public int Id;
public string type;
public bool inc;
public bool disperse;
public string[] tags;
public string effectType;
public string addtype;
public double keepTimeLimit;
/// <summary>
/// A raw LitJson node, so parameters of any shape load without a matching C# type.
/// </summary>
public JsonData Oparams;
public string link;
public int EffectFx;
public int EffectDmgFx;
public string cont;
}

[Serializable]
public class BattleBuffSettings
{public List<BattleBuffSetting> BattleBuffSetting;}
