// 自动生成 请勿修改
using System.Collections.Generic;
using UnityEngine;
using LitJson;

/// <summary>
/// Constructing this manager stores it in m_ins, so the most recently built instance is the one
/// reachable statically.
/// </summary>
public class AIBuildingTriggerMgr : IDataAble
{
    public static AIBuildingTriggerMgr m_ins;

    public List<AIBuildingTrigger> List_Datas { get; private set; }

    public Dictionary<int, AIBuildingTrigger> Dic_Datas { get; private set; }

    public AIBuildingTriggerMgr()
    {
        m_ins = this;
    }

    public void InitDatas(string json)
    {
        // LitJson maps the JSON key AIBuildingTrigger onto the wrapper field of the same name. The
        // two collections are rebuilt from scratch on every call.
        AIBuildingTriggers configs = JsonMapper.ToObject<AIBuildingTriggers>(json);
        List_Datas = new List<AIBuildingTrigger>();
        Dic_Datas = new Dictionary<int, AIBuildingTrigger>();
        for (int i = 0; i < configs.AIBuildingTrigger.Count; i++)
        {
            List_Datas.Add(configs.AIBuildingTrigger[i]);
            // With duplicate Ids the list keeps every row and the dictionary only the last.
            Dic_Datas[configs.AIBuildingTrigger[i].Id] = configs.AIBuildingTrigger[i];
        }
    }
}

[System.Serializable]
public class AIBuildingTrigger
{
    /// <summary>
    /// 资源ID
    /// </summary>
    public int Id;
    /// <summary>
    /// 资源列表
    /// </summary>
    public JsonData Resource;
}

[System.Serializable]
public class AIBuildingTriggers
{
    public List<AIBuildingTrigger> AIBuildingTrigger;
}
