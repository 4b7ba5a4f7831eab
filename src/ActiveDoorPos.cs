//// 自动生成 请勿修改
using System.Collections.Generic;
using UnityEngine;
using LitJson;

/// <summary>
/// Constructing it records this instance in m_ins, and a second instance would replace the first
/// there.
/// </summary>
public class ActiveDoorPosMgr : IDataAble
{
    public static ActiveDoorPosMgr m_ins;

    public List<ActiveDoorPos> List_Datas { get; private set; }

    public Dictionary<int, ActiveDoorPos> Dic_Datas { get; private set; }

    public ActiveDoorPosMgr()
    {
        m_ins = this;
    }

    /// <summary>
    /// The loop reads the ActiveDoorPos array that LitJson fills from the same-named JSON key. Both
    /// collections are rebuilt on every call.
    /// </summary>
    public void InitDatas(string json)
    {
        ActiveDoorPoss configs = JsonMapper.ToObject<ActiveDoorPoss>(json);
        List_Datas = new List<ActiveDoorPos>();
        Dic_Datas = new Dictionary<int, ActiveDoorPos>();
        for (int i = 0; i < configs.ActiveDoorPos.Count; i++)
        {
            List_Datas.Add(configs.ActiveDoorPos[i]);
            // A duplicate Id leaves two rows in the list but only the later one in the dictionary.
            Dic_Datas[configs.ActiveDoorPos[i].Id] = configs.ActiveDoorPos[i];
        }
    }
}

[System.Serializable]
public class ActiveDoorPos
{
    /// <summary>
    /// id 
    /// </summary>
    public int Id;
    /// <summary>
    /// 坐标
    /// </summary>
    public string[] Pos;
    /// <summary>
    /// 文本
    /// </summary>
    public string Text;
}

[System.Serializable]
public class ActiveDoorPoss
{
    public List<ActiveDoorPos> ActiveDoorPos;
}
