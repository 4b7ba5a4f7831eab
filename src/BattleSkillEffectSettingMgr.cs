/*
 * Parses skill-effect records from JSON and indexes them twice, by order in List_Datas and by Id
 * in Dic_Datas. The constructor sets the shared m_ins. Until InitDatas runs, both properties are
 * null.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LitJson;
public class BattleSkillEffectSettingMgr : IDataAble
{
    public static BattleSkillEffectSettingMgr m_ins;
    public BattleSkillEffectSettingMgr() { m_ins = this; }

    public List<BattleSkillEffectSetting> List_Datas { get; private set; }
    public Dictionary<int, BattleSkillEffectSetting> Dic_Datas { get; private set; }

    public void InitDatas(string json)
    {
        BattleSkillEffectSettings iniData = JsonMapper.ToObject<BattleSkillEffectSettings>(json);
        List_Datas = new List<BattleSkillEffectSetting>();
        Dic_Datas = new Dictionary<int, BattleSkillEffectSetting>();
        // Entries are taken in array order, so List_Datas matches the JSON order. For example, Ids
        // 7 then 4 give List_Datas[0].Id == 7.
        for (int i = 0; i < iniData.BattleSkillEffectSetting.Count; i++)
        {
            List_Datas.Add(iniData.BattleSkillEffectSetting[i]);
            Dic_Datas[iniData.BattleSkillEffectSetting[i].Id] = iniData.BattleSkillEffectSetting[i];
        }
    }
}

[Serializable]
public class BattleSkillEffectSetting
{
public int Id;
public string type;
public string execCondition;
public string hitCondition;
public int selectChains;
/// <summary>
/// Raw LitJson data, with no typed mapping.
/// </summary>
public JsonData Oparams;
public double duration;
public int EffectFx;
public string content;
}

[Serializable]
public class BattleSkillEffectSettings
{public List<BattleSkillEffectSetting> BattleSkillEffectSetting;}
