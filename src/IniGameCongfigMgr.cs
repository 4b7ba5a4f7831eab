/*
 * Reads IniGameCongfig rows from JSON into List_Datas and Dic_Datas, both built fresh by InitDatas
 * and sharing the same row objects.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;

public class IniGameCongfigMgr : IDataAble
{
    public static IniGameCongfigMgr m_ins;
    public IniGameCongfigMgr()
    {
        m_ins = this;
    }

    public List<IniGameCongfig> List_Datas { private set; get; }
    public Dictionary<int, IniGameCongfig> Dic_Datas { private set; get; }

    public void InitDatas(string json)
    {
        // Parsing happens first, so text that fails to parse leaves the earlier collections
        // untouched.
        IniGameCongfigs temp = JsonMapper.ToObject<IniGameCongfigs>(json);

        List_Datas = new List<IniGameCongfig>();
        Dic_Datas = new Dictionary<int, IniGameCongfig>();

        for (int i = 0; i < temp.IniGameCongfig.Count; i++)
        {
            List_Datas.Add(temp.IniGameCongfig[i]);
            Dic_Datas[temp.IniGameCongfig[i].Id] = temp.IniGameCongfig[i];
        }
    }

}


[System.Serializable]
public class IniGameCongfig
{
    public int Id;
    public string Name;
    public int Type;
    public int Number;
    /// <summary>
    /// Id2 is an ordinary field; only Id is used as the dictionary key.
    /// </summary>
    public int Id2;
    /// <summary>
    /// Pos maps from a JSON array of strings, stored without parsing.
    /// </summary>
    public string[] Pos;
    public string Inf;
}


[System.Serializable]
public class IniGameCongfigs
{
    public List<IniGameCongfig> IniGameCongfig;
}
