/*
 * Loads AIBuildingPos rows from a JSON string. LitJson fills the AIBuildingPoss wrapper from the
 * JSON key that shares its field name. InitDatas then copies each row into an ordered list and an
 * Id-keyed dictionary, on the manager the constructor stored in m_ins.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;

public class AIBuildingPosMgr : IDataAble
{
    public static AIBuildingPosMgr m_ins;

    public List<AIBuildingPos> List_Datas { get; private set; }

    public Dictionary<int, AIBuildingPos> Dic_Datas { get; private set; }

    public AIBuildingPosMgr()
    {
        m_ins = this;
    }

    public void InitDatas(string json)
    {
        AIBuildingPoss configs = JsonMapper.ToObject<AIBuildingPoss>(json);
        List_Datas = new List<AIBuildingPos>();
        Dic_Datas = new Dictionary<int, AIBuildingPos>();
        for (int i = 0; i < configs.AIBuildingPos.Count; i++)
        {
            List_Datas.Add(configs.AIBuildingPos[i]);
            // Indexer assignment lets a repeated Id overwrite the earlier dictionary entry, while
            // the list keeps both rows.
            Dic_Datas[configs.AIBuildingPos[i].Id] = configs.AIBuildingPos[i];
        }
    }
}

[System.Serializable]
public class AIBuildingPos
{
    /// <summary>
    /// id 
    /// </summary>
    public int Id;
    /// <summary>
    /// 类型
    /// </summary>
    public string Type;
    /// <summary>
    /// 参数
    /// </summary>
    public JsonData Parms;
    /// <summary>
    /// 文本
    /// </summary>
    public string Text;
}

[System.Serializable]
public class AIBuildingPoss
{
    public List<AIBuildingPos> AIBuildingPos;
}
