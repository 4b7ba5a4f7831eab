/*
 * Loads guide-branch records from JSON. InitDatas deserializes the BattleGuideBranchs wrapper and
 * indexes each entry both by position and by Id. The instance is published through m_ins when
 * constructed.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LitJson;
public class BattleGuideBranchMgr : IDataAble
{
    public static BattleGuideBranchMgr m_ins;
    /// <summary>
    /// Runs before any data exists, so m_ins can be read while List_Datas and Dic_Datas are still
    /// null.
    /// </summary>
    public BattleGuideBranchMgr() { m_ins = this; }

    public List<BattleGuideBranch> List_Datas { get; private set; }
    public Dictionary<int, BattleGuideBranch> Dic_Datas { get; private set; }

    public void InitDatas(string json)
    {
        BattleGuideBranchs iniData = JsonMapper.ToObject<BattleGuideBranchs>(json);
        List_Datas = new List<BattleGuideBranch>();
        Dic_Datas = new Dictionary<int, BattleGuideBranch>();
        for (int i = 0; i < iniData.BattleGuideBranch.Count; i++)
        {
            List_Datas.Add(iniData.BattleGuideBranch[i]);
            Dic_Datas[iniData.BattleGuideBranch[i].Id] = iniData.BattleGuideBranch[i];
        }
    }
}

[Serializable]
public class BattleGuideBranch
{
public int Id;
public int Force;
public double Duration;
/// <summary>
/// Filled from a JSON array of integers, and may be empty when the data lists none.
/// </summary>
public int[] Target;
public int[] VoiceID;
public double VoiceCD;
public int StartTriggerVoice;
public int DelAllRes;
public int MineralNum;
public int GasMineNum;
public string[] Content;
}

[Serializable]
public class BattleGuideBranchs
{public List<BattleGuideBranch> BattleGuideBranch;}
