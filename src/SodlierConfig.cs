/*
 * Reads soldier stat rows from JSON and keeps them for lookup. The deserialized wrapper's rows are
 * copied into an ordered List_Datas and an Id-keyed Dic_Datas, both reached through the static
 * m_ins that the constructor sets.
 */
using System.Collections.Generic;
using LitJson;
using UnityEngine;
[System.Serializable]
public class SodlierConfigs
{
    public List<SodlierConfig> SodlierConfig;

}
[System.Serializable]
public class SodlierConfig
{
    public int Id;
    /// <summary>
    /// Dic_Datas is keyed by Id, not by this field, so a lookup by SoldierID needs a scan of
    /// List_Datas.
    /// </summary>
    public int SoldierID;
    public string Name;
    public int BASE_HP;
    public double BASE_DEF;
    public double BASE_ATTACK;
    public double BASE_ATTACK_SPEED;
    public int BASE_MP;
    public double BASE_MOVE_SPEED;
    public int BASE_RANGE;
    public int People;
    public double CD;
    /// <summary>
    /// A jagged int array filled from nested JSON arrays, and its inner lengths can differ per row.
    /// </summary>
    public int[][] Cost;
    public int BASE_CRI;
    public int BASE_FLEE;
    public double BASE_UN_HARM_RATE;
    public double BASE_ATTACK_PCT;
    public int Soldier_quality;
    public int Soldier_level;
    public int OccupationType;
    public int CountryRestrain;
    public int COUNTRY;
    public int Level;
    public int Size;
    /// <summary>
    /// Skill, AI and Comp are plain int arrays whose lengths come from the data.
    /// </summary>
    public int[] Skill;
    public int SKILL_LEVEL;
    public int[] AI;
    public string Pic;
    public string PicB;
    public string Skill_Img;
    public int Model;
    public int Sort;
    public int subType;
    public int[] Comp;
    public string Desc1;
    public string Desc4;
    public string Desc2;
    public string Desc3;
    public string Desc5;
}

public class SodlierConfigMgr : IDataAble
{
    public static SodlierConfigMgr m_ins;
    public SodlierConfigMgr()
    {
        m_ins = this;
    }
    public List<SodlierConfig> List_Datas { get; private set; }

    public Dictionary<int, SodlierConfig> Dic_Datas { get; private set; }

    public void InitDatas(string json)
    {
         // Deserialization finishes before either collection is replaced, so a parse exception
         // leaves the prior data in place.
         SodlierConfigs intance = JsonMapper.ToObject<SodlierConfigs>(json);

        List_Datas = new List<SodlierConfig>();
        Dic_Datas = new Dictionary<int, SodlierConfig>();

        for (int i = 0; i < intance.SodlierConfig.Count; i++)
        { 
            List_Datas.Add(intance.SodlierConfig[i]);
            Dic_Datas[intance.SodlierConfig[i].Id] = intance.SodlierConfig[i];
        }
    }
}
