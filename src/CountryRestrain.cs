/*
 * Loads the CountryRestrain rows of a JSON document into a list in file order and a lookup by Id.
 * Each row carries three Double values, one per numbered country field.
 */
using LitJson;
using System;
using System.Collections.Generic;

public class CountryRestrainMgr : IDataAble
{

    public static CountryRestrainMgr m_ins;

    public CountryRestrainMgr()
    {
        m_ins = this;
    }

    public List<CountryRestrain> List_Datas
    {
        get; private set;
    }

    public Dictionary<int, CountryRestrain> Dic_Datas
    {
        get; private set;
    }

    public void InitDatas(string json)
    {
        CountryRestrains CountryRestrains = JsonMapper.ToObject<CountryRestrains>(json);

        // A reload swaps in fresh collections rather than clearing the old ones, so any caller
        // holding the previous list keeps seeing the old rows.
        List_Datas = new List<CountryRestrain>();

        Dic_Datas = new Dictionary<int, CountryRestrain>();

        for (int i = 0; i < CountryRestrains.CountryRestrain.Count; i++)
        {
            List_Datas.Add(CountryRestrains.CountryRestrain[i]);
            Dic_Datas[CountryRestrains.CountryRestrain[i].Id] = CountryRestrains.CountryRestrain[i];
        }
    }
}

[Serializable]
public class CountryRestrain
{
	public Int32 Id;
	public Double Country1;
	public Double Country2;
	public Double Country3;
}

[Serializable]
public class CountryRestrains
{
    public List<CountryRestrain> CountryRestrain;
}
