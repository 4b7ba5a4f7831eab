/*
 * Reads guild notice rows from JSON into List_Datas and Dic_Datas. Each call to InitDatas discards
 * the previous collections and rebuilds both from the given text.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;

public class GuildNoticeConfigMgr : IDataAble
{
    public static GuildNoticeConfigMgr m_ins;
    /// <summary>
    /// m_ins is set on construction, not on load, so it can be non-null while its collections are
    /// still null.
    /// </summary>
    public GuildNoticeConfigMgr()
    {
        m_ins = this;
    }

    public List<GuildNoticeConfig> List_Datas { private set; get; }
    public Dictionary<int, GuildNoticeConfig> Dic_Datas { private set; get; }

    public void InitDatas(string json)
    {
        GuildNoticeConfigs temp = JsonMapper.ToObject<GuildNoticeConfigs>(json);

        List_Datas = new List<GuildNoticeConfig>();
        Dic_Datas = new Dictionary<int, GuildNoticeConfig>();

        for (int i = 0; i < temp.GuildNoticeConfig.Count; i++)
        {
            List_Datas.Add(temp.GuildNoticeConfig[i]);
            Dic_Datas[temp.GuildNoticeConfig[i].Id] = temp.GuildNoticeConfig[i];
        }
    }

}


[System.Serializable]
public class GuildNoticeConfig
{
    public int Id;
    public int Channel;
    /// <summary>
    /// Show maps from a JSON array of integers, while Condition and Template stay as unparsed
    /// strings.
    /// </summary>
    public int[] Show;
    public string Condition;
    public string Template;
}


[System.Serializable]
public class GuildNoticeConfigs
{
    public List<GuildNoticeConfig> GuildNoticeConfig;
}
