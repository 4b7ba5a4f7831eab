using LitJson;
using System;
using System.Collections.Generic;

/// <summary>
/// Parses the Formula array of a JSON document into a list and an Id-keyed dictionary. The static
/// m_ins refers to the manager constructed last.
/// </summary>
public class FormulaMgr : IDataAble
{

    public static FormulaMgr m_ins;

    public FormulaMgr()
    {
        m_ins = this;
    }

    public List<Formula> List_Datas
    {
        get; private set;
    }

    public Dictionary<int, Formula> Dic_Datas
    {
        get; private set;
    }

    public void InitDatas(string json)
    {
        Formulas Formulas = JsonMapper.ToObject<Formulas>(json);

        List_Datas = new List<Formula>();

        Dic_Datas = new Dictionary<int, Formula>();

        for (int i = 0; i < Formulas.Formula.Count; i++)
        {
            List_Datas.Add(Formulas.Formula[i]);
            // Duplicate Ids do not throw here; the later row replaces the earlier one.
            Dic_Datas[Formulas.Formula[i].Id] = Formulas.Formula[i];
        }
    }
}

[Serializable]
public class Formula
{
	public Int32 Id;
	public String idstr;
	public String content;
	public String text;
}

[Serializable]
public class Formulas
{
    public List<Formula> Formula;
}
