/*
 * Parses settle rows from JSON and exposes them through m_ins. Deserialization produces a wrapper,
 * whose rows are copied into List_Datas and Dic_Datas.
 */
using System.Collections.Generic;
using LitJson;
using UnityEngine;
[System.Serializable]
public class SettleConfigs
{
    public List<SettleConfig> SettleConfig;

}
[System.Serializable]
public class SettleConfig
{
    public int Id;
    public string Content;
    public string Name;
    public string Ext;
    /// <summary>
    /// JSON arrays of integers map to these int arrays.
    /// </summary>
    public int[] Complete1;
    public int[] Complete2;
    public int Sort;
    public string BadgeImg;
    public string Lunguage;
}

public class SettleConfigMgr : IDataAble
{
    public static SettleConfigMgr m_ins;
    public SettleConfigMgr()
    {
        m_ins = this;
    }
    public List<SettleConfig> List_Datas { get; private set; }

    public Dictionary<int, SettleConfig> Dic_Datas { get; private set; }

    /// <summary>
    /// Parsing happens before the collections are replaced, so if LitJson throws on bad JSON the
    /// previous List_Datas and Dic_Datas stay as they were.
    /// </summary>
    public void InitDatas(string json)
    {
         SettleConfigs intance = JsonMapper.ToObject<SettleConfigs>(json);

        List_Datas = new List<SettleConfig>();
        Dic_Datas = new Dictionary<int, SettleConfig>();

        for (int i = 0; i < intance.SettleConfig.Count; i++)
        { 
            List_Datas.Add(intance.SettleConfig[i]);
            Dic_Datas[intance.SettleConfig[i].Id] = intance.SettleConfig[i];
        }
    }
}
