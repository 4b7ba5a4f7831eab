/*
 * Reads the CollectTimes array of a JSON document into a list and an Id-keyed dictionary. The
 * wrapper type is named CollectTimess because its field must carry the JSON key name CollectTimes.
 */
using LitJson;
using System;
using System.Collections.Generic;

public class CollectTimesMgr : IDataAble
{

    public static CollectTimesMgr m_ins;

    public CollectTimesMgr()
    {
        m_ins = this;
    }

    public List<CollectTimes> List_Datas
    {
        get; private set;
    }

    public Dictionary<int, CollectTimes> Dic_Datas
    {
        get; private set;
    }

    public void InitDatas(string json)
    {
        CollectTimess CollectTimess = JsonMapper.ToObject<CollectTimess>(json);

        List_Datas = new List<CollectTimes>();

        Dic_Datas = new Dictionary<int, CollectTimes>();

        for (int i = 0; i < CollectTimess.CollectTimes.Count; i++)
        {
            List_Datas.Add(CollectTimess.CollectTimes[i]);
            Dic_Datas[CollectTimess.CollectTimes[i].Id] = CollectTimess.CollectTimes[i];
        }
    }
}

[Serializable]
public class CollectTimes
{
	public Int32 Id;
	/// <summary>
	/// Stored as a Double, so JSON values with fractions keep their fractional part.
	/// </summary>
	public Double Times;
}

[Serializable]
public class CollectTimess
{
    public List<CollectTimes> CollectTimes;
}
