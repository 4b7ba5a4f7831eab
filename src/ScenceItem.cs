/*
 * Builds in-memory tables of scene items from JSON. Rows keep their JSON order in List_Datas and
 * are keyed by Id in Dic_Datas.
 */
using System.Collections.Generic;
using LitJson;
using UnityEngine;
[System.Serializable]
public class ScenceItems
{
    public List<ScenceItem> ScenceItem;

}
[System.Serializable]
public class ScenceItem
{
    public int Id;
    public string Name;
    public int Effect;
}

public class ScenceItemMgr : IDataAble
{
    public static ScenceItemMgr m_ins;
    public ScenceItemMgr()
    {
        m_ins = this;
    }
    /// <summary>
    /// This is null until InitDatas runs, and afterwards it holds rows in the order they appear in
    /// the JSON.
    /// </summary>
    public List<ScenceItem> List_Datas { get; private set; }

    /// <summary>
    /// Keyed by Id, with the last row of a given Id winning.
    /// </summary>
    public Dictionary<int, ScenceItem> Dic_Datas { get; private set; }

    public void InitDatas(string json)
    {
         ScenceItems intance = JsonMapper.ToObject<ScenceItems>(json);

        List_Datas = new List<ScenceItem>();
        Dic_Datas = new Dictionary<int, ScenceItem>();

        for (int i = 0; i < intance.ScenceItem.Count; i++)
        { 
            List_Datas.Add(intance.ScenceItem[i]);
            Dic_Datas[intance.ScenceItem[i].Id] = intance.ScenceItem[i];
        }
    }
}
