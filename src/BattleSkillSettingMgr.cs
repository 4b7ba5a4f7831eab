/*
 * Loads skill records from a JSON string. InitDatas reads the BattleSkillSettings wrapper, then
 * copies each entry into List_Datas and, keyed by Id, into Dic_Datas. The static m_ins holds the
 * last constructed instance, and its collections are null before the first load.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LitJson;
public class BattleSkillSettingMgr : IDataAble
{
    public static BattleSkillSettingMgr m_ins;
    public BattleSkillSettingMgr() { m_ins = this; }

    public List<BattleSkillSetting> List_Datas { get; private set; }
    public Dictionary<int, BattleSkillSetting> Dic_Datas { get; private set; }

    public void InitDatas(string json)
    {
        BattleSkillSettings iniData = JsonMapper.ToObject<BattleSkillSettings>(json);
        List_Datas = new List<BattleSkillSetting>();
        Dic_Datas = new Dictionary<int, BattleSkillSetting>();
        for (int i = 0; i < iniData.BattleSkillSetting.Count; i++)
        {
            List_Datas.Add(iniData.BattleSkillSetting[i]);
            Dic_Datas[iniData.BattleSkillSetting[i].Id] = iniData.BattleSkillSetting[i];
        }
    }
}

[Serializable]
public class BattleSkillSetting
{
public int Id;
public string name;
public string soldier;
public string types;
/// <summary>
/// Filled from a JSON string array.
/// </summary>
public string[] tags;
public int priority;
public int cd;
public int anger;
/// <summary>
/// Filled from a JSON integer array. How these values are used is left to the code that reads them.
/// </summary>
public int[] effects;
public string content;
public int Atk_type;
public int Atk_range;
public int Atk_range_wide;
public int Atk_TargetNum;
public int Isatk;
public int Isair;
public int ATK_Bullet;
public int Bullet_Trail;
public double BulletSp;
public int PreFx;
public int AttackFx;
public string fuzhu0;
public string fuzhu1;
public string fuzhu2;
public string fuzhu3;
}

[Serializable]
public class BattleSkillSettings
{public List<BattleSkillSetting> BattleSkillSetting;}
