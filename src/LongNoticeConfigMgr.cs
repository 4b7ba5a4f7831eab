/*
 * Reads LongNoticeConfig rows from JSON and keeps them both in file order and keyed by Id.
 * List_Datas follows file order, and DefualtSort is only stored, not applied to the list.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;

public class LongNoticeConfigMgr : IDataAble
{
    public static LongNoticeConfigMgr m_ins;
    public LongNoticeConfigMgr()
    {
        // The latest instance constructed replaces any earlier one in m_ins.
        m_ins = this;
    }

    public List<LongNoticeConfig> List_Datas { private set; get; }
    public Dictionary<int, LongNoticeConfig> Dic_Datas { private set; get; }

    public void InitDatas(string json)
    {
        LongNoticeConfigs temp = JsonMapper.ToObject<LongNoticeConfigs>(json);

        List_Datas = new List<LongNoticeConfig>();
        Dic_Datas = new Dictionary<int, LongNoticeConfig>();

        for (int i = 0; i < temp.LongNoticeConfig.Count; i++)
        {
            List_Datas.Add(temp.LongNoticeConfig[i]);
            Dic_Datas[temp.LongNoticeConfig[i].Id] = temp.LongNoticeConfig[i];
        }
    }

}


[System.Serializable]
public class LongNoticeConfig
{
    public int Id;
    /// <summary>
    /// Type is a string here, unlike the integer Type fields of the item tables.
    /// </summary>
    public string Type;
    public int DefualtSort;
    public string Title;
    public string Content;
    public string StartTime;
    public string EndTime;
    public string StartTimeExt;
    public string EndTimeExt;
}


[System.Serializable]
public class LongNoticeConfigs
{
    public List<LongNoticeConfig> LongNoticeConfig;
}
