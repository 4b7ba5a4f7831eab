/*
 * Turns a JSON string of time-trigger records into two views of the same objects: List_Datas in
 * file order and Dic_Datas keyed by Id. The static m_ins is set in the constructor and points at
 * the last instance created. Data appears only after InitDatas.
 */
using LitJson;
using System;
using System.Collections.Generic;

/// <summary>
/// 关卡中时间触发数据管理
/// </summary>
public class AITimerTriggerMgr : IDataAble
{
    public static AITimerTriggerMgr m_ins;

    public AITimerTriggerMgr()
    {
        m_ins = this;
    }

    public List<AITimerTrigger> List_Datas { get; private set; }
    public Dictionary<int, AITimerTrigger> Dic_Datas { get; private set; }
    public void InitDatas(string json)
    {
        AITimerTriggers iniData = JsonMapper.ToObject<AITimerTriggers>(json);
        List_Datas = new List<AITimerTrigger>();
        Dic_Datas = new Dictionary<int, AITimerTrigger>();
        for (int i = 0; i < iniData.AITimerTrigger.Count; i++)
        {
            List_Datas.Add(iniData.AITimerTrigger[i]);
            // Assigning through the indexer does not throw on a repeated Id. With Ids 1, 2, 1, the
            // list has three entries and the dictionary two, with key 1 pointing at the third
            // entry.
            Dic_Datas[iniData.AITimerTrigger[i].Id] = iniData.AITimerTrigger[i];
        }
    }
}
/// <summary>
/// 交互事件_时间触发
/// </summary>
[Serializable]
public class AITimerTrigger
{
    /// <summary>
    /// 关卡ID
    /// </summary>
    public int Id;
    /// <summary>
    /// 以秒为单位 - 时间
    /// </summary>
    public JsonData Time;
}

[Serializable]
public class AITimerTriggers
{public List<AITimerTrigger> AITimerTrigger;}
