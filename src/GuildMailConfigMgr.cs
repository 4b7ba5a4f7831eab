/*
 * Loads guild mail rows from JSON and keeps them both as a list in file order and as a dictionary
 * from Id to row, with both views referencing the same objects.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;

public class GuildMailConfigMgr : IDataAble
{
    public static GuildMailConfigMgr m_ins;
    public GuildMailConfigMgr()
    {
        m_ins = this;
    }

    public List<GuildMailConfig> List_Datas { private set; get; }
    public Dictionary<int, GuildMailConfig> Dic_Datas { private set; get; }

    public void InitDatas(string json)
    {
        GuildMailConfigs temp = JsonMapper.ToObject<GuildMailConfigs>(json);

        List_Datas = new List<GuildMailConfig>();
        Dic_Datas = new Dictionary<int, GuildMailConfig>();

        for (int i = 0; i < temp.GuildMailConfig.Count; i++)
        {
            List_Datas.Add(temp.GuildMailConfig[i]);
            // The indexer lets a repeated Id replace the earlier row: with two rows of Id 3,
            // List_Datas keeps both while Dic_Datas[3] is the second.
            Dic_Datas[temp.GuildMailConfig[i].Id] = temp.GuildMailConfig[i];
        }
    }

}


[System.Serializable]
public class GuildMailConfig
{
    public int Id;
    public string Type;
    public string Title;
    public string Content;
}


[System.Serializable]
public class GuildMailConfigs
{
    public List<GuildMailConfig> GuildMailConfig;
}
