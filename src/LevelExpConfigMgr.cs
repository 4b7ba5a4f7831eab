/*
 * Reads LevelExpConfig rows from JSON into List_Datas in file order and into Dic_Datas by Id.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;

public class LevelExpConfigMgr : IDataAble
{
    public static LevelExpConfigMgr m_ins;
    public LevelExpConfigMgr()
    {
        // m_ins is set on construction, so it exists before InitDatas has filled any data.
        m_ins = this;
    }

    public List<LevelExpConfig> List_Datas { private set; get; }
    public Dictionary<int, LevelExpConfig> Dic_Datas { private set; get; }

    public void InitDatas(string json)
    {
        LevelExpConfigs temp = JsonMapper.ToObject<LevelExpConfigs>(json);

        List_Datas = new List<LevelExpConfig>();
        Dic_Datas = new Dictionary<int, LevelExpConfig>();

        for (int i = 0; i < temp.LevelExpConfig.Count; i++)
        {
            List_Datas.Add(temp.LevelExpConfig[i]);
            Dic_Datas[temp.LevelExpConfig[i].Id] = temp.LevelExpConfig[i];
        }
    }

}


[System.Serializable]
public class LevelExpConfig
{
    public int Id;
    /// <summary>
    /// Expd, Expc, Expb and Expa each map from a JSON array of strings. The entries are stored as
    /// text, and nothing here parses them.
    /// </summary>
    public string[] Expd;
    public string[] Expc;
    public string[] Expb;
    public string[] Expa;
}


[System.Serializable]
public class LevelExpConfigs
{
    public List<LevelExpConfig> LevelExpConfig;
}
