/*
 * Loads LongWordConfig rows from JSON, each with an ItemID string and two text columns, into a
 * file-ordered list and an Id-keyed dictionary.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;

public class LongWordConfigMgr : IDataAble
{
    public static LongWordConfigMgr m_ins;
    public LongWordConfigMgr()
    {
        m_ins = this;
    }

    public List<LongWordConfig> List_Datas { private set; get; }
    public Dictionary<int, LongWordConfig> Dic_Datas { private set; get; }

    public void InitDatas(string json)
    {
        // Parsing completes before either collection is reset.
        LongWordConfigs temp = JsonMapper.ToObject<LongWordConfigs>(json);

        List_Datas = new List<LongWordConfig>();
        Dic_Datas = new Dictionary<int, LongWordConfig>();

        for (int i = 0; i < temp.LongWordConfig.Count; i++)
        {
            List_Datas.Add(temp.LongWordConfig[i]);
            Dic_Datas[temp.LongWordConfig[i].Id] = temp.LongWordConfig[i];
        }
    }

}


[System.Serializable]
public class LongWordConfig
{
    public int Id;
    /// <summary>
    /// ItemID is a string, so it cannot be used directly as a key into the integer-keyed item
    /// dictionaries.
    /// </summary>
    public string ItemID;
    public string Lunguage_CN;
    public string Lunguage_EN;
}


[System.Serializable]
public class LongWordConfigs
{
    public List<LongWordConfig> LongWordConfig;
}
