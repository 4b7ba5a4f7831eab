/*
 * Parses MatchingConfig rows from JSON into List_Datas in file order and into Dic_Datas by Id.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;

public class MatchingConfigMgr : IDataAble
{
    public static MatchingConfigMgr m_ins;
    public MatchingConfigMgr()
    {
        // Whichever instance is constructed last is the one held by m_ins.
        m_ins = this;
    }

    public List<MatchingConfig> List_Datas { private set; get; }
    public Dictionary<int, MatchingConfig> Dic_Datas { private set; get; }

    public void InitDatas(string json)
    {
        MatchingConfigs temp = JsonMapper.ToObject<MatchingConfigs>(json);

        List_Datas = new List<MatchingConfig>();
        Dic_Datas = new Dictionary<int, MatchingConfig>();

        for (int i = 0; i < temp.MatchingConfig.Count; i++)
        {
            List_Datas.Add(temp.MatchingConfig[i]);
            Dic_Datas[temp.MatchingConfig[i].Id] = temp.MatchingConfig[i];
        }
    }

}


[System.Serializable]
public class MatchingConfig
{
    public int Id;
    public string Name;
    public int Number;
    public int ContinuousLose;
    /// <summary>
    /// ProtectDan maps from a flat JSON array of integers, as does MathCoefficient.
    /// </summary>
    public int[] ProtectDan;
    public int PeopleNumber;
    public int IntegralDif;
    /// <summary>
    /// DanRange is a jagged array, so the JSON must supply an array of integer arrays, and the
    /// inner arrays may differ in length.
    /// </summary>
    public int[][] DanRange;
    public int[] MathCoefficient;
    public int MathValue;
    public int OnlineNum;
}


[System.Serializable]
public class MatchingConfigs
{
    public List<MatchingConfig> MatchingConfig;
}
