/*
 * Parses LinePosInf rows from JSON, each with StartPos, EndPos and Text strings, and exposes them
 * as a file-ordered list and an Id-keyed dictionary.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;

public class LinePosInfMgr : IDataAble
{
    public static LinePosInfMgr m_ins;
    public LinePosInfMgr()
    {
        m_ins = this;
    }

    public List<LinePosInf> List_Datas { private set; get; }
    public Dictionary<int, LinePosInf> Dic_Datas { private set; get; }

    public void InitDatas(string json)
    {
        LinePosInfs temp = JsonMapper.ToObject<LinePosInfs>(json);

        List_Datas = new List<LinePosInf>();
        Dic_Datas = new Dictionary<int, LinePosInf>();

        for (int i = 0; i < temp.LinePosInf.Count; i++)
        {
            List_Datas.Add(temp.LinePosInf[i]);
            Dic_Datas[temp.LinePosInf[i].Id] = temp.LinePosInf[i];
        }
    }

}


[System.Serializable]
public class LinePosInf
{
    public int Id;
    /// <summary>
    /// StartPos and EndPos are kept as strings, and no conversion to Unity vectors is done here.
    /// </summary>
    public string StartPos;
    public string EndPos;
    public string Text;
}


[System.Serializable]
public class LinePosInfs
{
    public List<LinePosInf> LinePosInf;
}
