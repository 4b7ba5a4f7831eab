/*
 * Deserializes guild job rows from JSON, then copies them into a list in file order and into an
 * Id-keyed dictionary; both hold the same row objects.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;

public class GuildJobConfigMgr : IDataAble
{
    public static GuildJobConfigMgr m_ins;
    public GuildJobConfigMgr()
    {
        m_ins = this;
    }

    public List<GuildJobConfig> List_Datas { private set; get; }
    public Dictionary<int, GuildJobConfig> Dic_Datas { private set; get; }

    public void InitDatas(string json)
    {
        // Parsing runs before the collections are replaced, so if it throws, the previously loaded
        // List_Datas and Dic_Datas stay in place.
        GuildJobConfigs temp = JsonMapper.ToObject<GuildJobConfigs>(json);

        List_Datas = new List<GuildJobConfig>();
        Dic_Datas = new Dictionary<int, GuildJobConfig>();

        for (int i = 0; i < temp.GuildJobConfig.Count; i++)
        {
            List_Datas.Add(temp.GuildJobConfig[i]);
            Dic_Datas[temp.GuildJobConfig[i].Id] = temp.GuildJobConfig[i];
        }
    }

}


[System.Serializable]
public class GuildJobConfig
{
    public int Id;
    public string Job;
    public int MumberLimit;
    public string[] Permissions;
}


[System.Serializable]
public class GuildJobConfigs
{
    public List<GuildJobConfig> GuildJobConfig;
}
