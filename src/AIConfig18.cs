// 自动生成 请勿修改
using System.Collections.Generic;
using UnityEngine;
using LitJson;

/// <summary>
/// Constructing this manager stores the instance in m_ins, so whichever instance was built last is
/// the one reached statically.
/// </summary>
public class AIConfig18Mgr : IDataAble
{
    public static AIConfig18Mgr m_ins;

    public List<AIConfig18> List_Datas { get; private set; }

    public Dictionary<int, AIConfig18> Dic_Datas { get; private set; }

    public AIConfig18Mgr()
    {
        m_ins = this;
    }

    /// <summary>
    /// LitJson fills the AIConfig18s wrapper from its same-named JSON key. Fresh collections are
    /// made on every call, so earlier rows are dropped rather than merged, and an empty array
    /// leaves both empty.
    /// </summary>
    public void InitDatas(string json)
    {
        AIConfig18s configs = JsonMapper.ToObject<AIConfig18s>(json);
        List_Datas = new List<AIConfig18>();
        Dic_Datas = new Dictionary<int, AIConfig18>();
        for (int i = 0; i < configs.AIConfig18.Count; i++)
        {
            List_Datas.Add(configs.AIConfig18[i]);
            // A repeated Id keeps both rows in List_Datas but only the later one in Dic_Datas.
            Dic_Datas[configs.AIConfig18[i].Id] = configs.AIConfig18[i];
        }
    }
}

[System.Serializable]
public class AIConfig18
{
    public int Id;
    /// <summary>
    /// 动作类型
    /// </summary>
    public string ActionType;
    /// <summary>
    /// 前置步骤
    /// </summary>
    public int[] PreStep;
    /// <summary>
    /// 触发类型
    /// </summary>
    public int[] TriggerType;
    /// <summary>
    /// 参数
    /// </summary>
    public JsonData Parms;
    /// <summary>
    /// 是否开启
    /// </summary>
    public int Open;
    /// <summary>
    /// 备注
    /// </summary>
    public string Txt;
}

[System.Serializable]
public class AIConfig18s
{
    public List<AIConfig18> AIConfig18;
}
