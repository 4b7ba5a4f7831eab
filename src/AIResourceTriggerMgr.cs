/*
 * Loads resource-trigger records from a JSON string and exposes them both in file order and by Id.
 * The constructor publishes itself through the static m_ins, so callers reach whichever instance
 * was built last. Its collections stay null until InitDatas has run once.
 */
using LitJson;
using System;
using System.Collections.Generic;

/// <summary>
/// 关卡中资源触发数据管理
/// </summary>
public class AIResourceTriggerMgr : IDataAble
{
    public static AIResourceTriggerMgr m_ins;

    public AIResourceTriggerMgr()
    {
        m_ins = this;
    }

    public List<AIResourceTrigger> List_Datas { get; private set; }
    public Dictionary<int, AIResourceTrigger> Dic_Datas { get; private set; }
    /// <summary>
    /// Each call builds new collections, so a reload replaces earlier data. A repeated Id keeps
    /// every entry in List_Datas, while Dic_Datas holds the later one.
    /// </summary>
    public void InitDatas(string json)
    {
        AIResourceTriggers iniData = JsonMapper.ToObject<AIResourceTriggers>(json);
        List_Datas = new List<AIResourceTrigger>();
        Dic_Datas = new Dictionary<int, AIResourceTrigger>();
        for (int i = 0; i < iniData.AIResourceTrigger.Count; i++)
        {
            List_Datas.Add(iniData.AIResourceTrigger[i]);
            Dic_Datas[iniData.AIResourceTrigger[i].Id] = iniData.AIResourceTrigger[i];
        }
    }
}
/// <summary>
/// 交互事件_关卡资源触发配置
/// </summary>
[Serializable]
public class AIResourceTrigger
{
    /// <summary>
    /// 关键ID, EventID
    /// </summary>
    public int Id;
    /// <summary>
    /// （1 = 第一矿点, 2 = 第二矿点, 3 = 第三矿点, 4 = 第四矿点, 5 = 第五矿点，gas = 瓦斯矿）
    /// </summary>
    public JsonData Resource;
}

[Serializable]
public class AIResourceTriggers
{public List<AIResourceTrigger> AIResourceTrigger;}
