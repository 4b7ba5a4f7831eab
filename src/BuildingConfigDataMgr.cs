/*
 * Parses building records from a JSON string. The constructor sets the static m_ins, and InitDatas
 * builds List_Datas in file order plus Dic_Datas keyed by Id from the BuildingConfigDatas wrapper.
 * Repeated calls replace both collections, and a repeated Id leaves the dictionary holding the
 * later entry.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LitJson;
public class BuildingConfigDataMgr : IDataAble
{
    public static BuildingConfigDataMgr m_ins;
    public BuildingConfigDataMgr() { m_ins = this; }

    public List<BuildingConfigData> List_Datas { get; private set; }
    public Dictionary<int, BuildingConfigData> Dic_Datas { get; private set; }

    public void InitDatas(string json)
    {
        BuildingConfigDatas iniData = JsonMapper.ToObject<BuildingConfigDatas>(json);
        List_Datas = new List<BuildingConfigData>();
        Dic_Datas = new Dictionary<int, BuildingConfigData>();
        for (int i = 0; i < iniData.BuildingConfigData.Count; i++)
        {
            List_Datas.Add(iniData.BuildingConfigData[i]);
            Dic_Datas[iniData.BuildingConfigData[i].Id] = iniData.BuildingConfigData[i];
        }
    }
}

[Serializable]
public class BuildingConfigData
{
public int Id;
public string Name;
public int Camp;
/// <summary>
/// A jagged array mapped from a JSON array of arrays, so inner rows can differ in length.
/// </summary>
public int[][] Cost;
public int[] Pre;
public int ProCD;
public int[] Soldier;
public int Ismove;
public int Size;
public int Range;
public int HP;
public int Def;
public double BASE_ATTACK;
public double BASE_ATTACK_SPEED;
public int BASE_MP;
public int Isshow;
public int Limit;
public int[] Skill;
public int SKILL_LEVEL;
public int[] AI;
public string Pic;
public int SubType;
public int[] Comp;
public string Molel;
public int Sort;
public string Lunguage;
public int Shadow;
public int SFire;
public int MFire;
public int BFire;
public int PFX;
}

[Serializable]
public class BuildingConfigDatas
{public List<BuildingConfigData> BuildingConfigData;}
