using System;
using System.Collections.Generic;
using LitJson;
/// <summary>
/// 关卡触发条件数据管理
/// </summary>
public class AITriggersMgr : IDataAble
{
    /// <summary>
    /// Refers to whichever instance was constructed last.
    /// </summary>
    public static AITriggersMgr m_ins;

    public AITriggersMgr()
    {
        m_ins = this;
    }

    public List<AITriggers> List_Datas { get; private set; }
    public Dictionary<int, AITriggers> Dic_Datas { get; private set; }
    public void InitDatas(string json)
    {
        AITriggerss iniData = JsonMapper.ToObject<AITriggerss>(json);
        // Rebuilt every call; a second load replaces rather than appends.
        List_Datas = new List<AITriggers>();
        Dic_Datas = new Dictionary<int, AITriggers>();
        // The JSON must contain an AITriggers array, otherwise this throws on a null list.
        for (int i = 0; i < iniData.AITriggers.Count; i++)
        {
            List_Datas.Add(iniData.AITriggers[i]);
            // On a duplicate Id the dictionary keeps the last row; the list order still follows
            // the file.
            Dic_Datas[iniData.AITriggers[i].Id] = iniData.AITriggers[i];
        }
    }
}
/// <summary>
/// 交互事件_触发条件
/// </summary>
[Serializable]
public class AITriggers
{
    /// <summary>
    /// 关卡ID
    /// </summary>
    public int Id;
    /// <summary>
    /// 触发条件类型，
    /// MineralCount（第一资源点 manonmap，第二资源点 harvestmap，
    /// 第三资源点 forestmap， 第四资源点 factorymap，第五资源点 waystationmap）
    /// 资源数量，
    /// Time(timecount),
    /// Count(targetCount),
    /// NewTask(newtasknum)
    /// </summary>
    public string TriggerType;
    /// <summary>
    /// 触发条件参数
    /// 不满足触发条件值时禁用
    /// </summary>
    public JsonData Parms;
}

/// <summary>
/// The doubled s keeps the wrapper name distinct from the row class; its field must match the JSON
/// key.
/// </summary>
[Serializable]
public class AITriggerss
{public List<AITriggers> AITriggers;}
