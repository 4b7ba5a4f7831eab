/*
 * Reads rows holding Min, Max and Speed integers from JSON. InitDatas stores them both as a list
 * in file order and as a dictionary keyed by Id.
 */
using System.Collections.Generic;
using LitJson;
using UnityEngine;
[System.Serializable]
public class ScrTextSpeedConfigs
{
    public List<ScrTextSpeedConfig> ScrTextSpeedConfig;

}
[System.Serializable]
public class ScrTextSpeedConfig
{
    public int Id;
    public int Min;
    public int Max;
    public int Speed;
}

public class ScrTextSpeedConfigMgr : IDataAble
{
    public static ScrTextSpeedConfigMgr m_ins;
    public ScrTextSpeedConfigMgr()
    {
        m_ins = this;
    }
    /// <summary>
    /// The private setter stops outside code from swapping the list, but callers can still add or
    /// remove items in it.
    /// </summary>
    public List<ScrTextSpeedConfig> List_Datas { get; private set; }

    public Dictionary<int, ScrTextSpeedConfig> Dic_Datas { get; private set; }

    public void InitDatas(string json)
    {
         ScrTextSpeedConfigs intance = JsonMapper.ToObject<ScrTextSpeedConfigs>(json);

        List_Datas = new List<ScrTextSpeedConfig>();
        Dic_Datas = new Dictionary<int, ScrTextSpeedConfig>();

        for (int i = 0; i < intance.ScrTextSpeedConfig.Count; i++)
        { 
            List_Datas.Add(intance.ScrTextSpeedConfig[i]);
            // The indexer assignment never throws on a repeated Id, and it keeps the last such
            // row.
            Dic_Datas[intance.ScrTextSpeedConfig[i].Id] = intance.ScrTextSpeedConfig[i];
        }
    }
}
