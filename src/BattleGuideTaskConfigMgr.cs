/*
 * Reads guide-task records from a JSON string. The constructor stores the instance in m_ins, and
 * InitDatas fills List_Datas in file order and Dic_Datas by Id from the BattleGuideTaskConfigs
 * wrapper. Both collections hold the same objects, so a change made through one view is visible
 * through the other.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LitJson;
public class BattleGuideTaskConfigMgr : IDataAble
{
    public static BattleGuideTaskConfigMgr m_ins;
    public BattleGuideTaskConfigMgr() { m_ins = this; }

    public List<BattleGuideTaskConfig> List_Datas { get; private set; }
    public Dictionary<int, BattleGuideTaskConfig> Dic_Datas { get; private set; }

    public void InitDatas(string json)
    {
        // The wrapper's field name, BattleGuideTaskConfig, has to match the top-level JSON key for
        // the entries to be found.
        BattleGuideTaskConfigs iniData = JsonMapper.ToObject<BattleGuideTaskConfigs>(json);
        List_Datas = new List<BattleGuideTaskConfig>();
        Dic_Datas = new Dictionary<int, BattleGuideTaskConfig>();
        for (int i = 0; i < iniData.BattleGuideTaskConfig.Count; i++)
        {
            List_Datas.Add(iniData.BattleGuideTaskConfig[i]);
            Dic_Datas[iniData.BattleGuideTaskConfig[i].Id] = iniData.BattleGuideTaskConfig[i];
        }
    }
}

[Serializable]
public class BattleGuideTaskConfig
{
public int Id;
public int Introduce;
public double NextStepTime;
public int Force;
public int VoiceID;
public int EndVoiceID;
/// <summary>
/// Mapped from a JSON integer array, unlike the single VoiceID and EndVoiceID values.
/// </summary>
public int[] ContinuousSpeech;
public double TaskRefresh;
public int TaskTitleID;
public int TaskTextID;
public int BannerID;
public double BannerShowTime;
public double BannerEndTime;
public int TargetID;
public int TargetNum;
public int CompletionType;
public int AddMineralNum;
public int AddGasNum;
public int MenuBarTypeID;
public int MenuBarTypeCursor;
}

[Serializable]
public class BattleGuideTaskConfigs
{public List<BattleGuideTaskConfig> BattleGuideTaskConfig;}
