/*
 * Loads word rows from JSON into a list and an Id-keyed dictionary reached through m_ins.
 */
using System.Collections.Generic;
using LitJson;
using UnityEngine;
[System.Serializable]
public class ShieldWords
{
    public List<ShieldWord> ShieldWord;

}
[System.Serializable]
public class ShieldWord
{
    public int Id;
    /// <summary>
    /// Each row carries a single string, and nothing in this code splits or normalizes it.
    /// </summary>
    public string Words;
}

public class ShieldWordMgr : IDataAble
{
    public static ShieldWordMgr m_ins;
    public ShieldWordMgr()
    {
        m_ins = this;
    }
    public List<ShieldWord> List_Datas { get; private set; }

    public Dictionary<int, ShieldWord> Dic_Datas { get; private set; }

    public void InitDatas(string json)
    {
         ShieldWords intance = JsonMapper.ToObject<ShieldWords>(json);

        List_Datas = new List<ShieldWord>();
        Dic_Datas = new Dictionary<int, ShieldWord>();

        // Rows are copied in JSON order, so List_Datas mirrors the file's sequence.
        for (int i = 0; i < intance.ShieldWord.Count; i++)
        { 
            List_Datas.Add(intance.ShieldWord[i]);
            Dic_Datas[intance.ShieldWord[i].Id] = intance.ShieldWord[i];
        }
    }
}
