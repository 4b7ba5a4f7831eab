/*
 * Reads constant attribute rows from JSON into a list and a dictionary by Id, published through
 * the static m_ins.
 */
using LitJson;
using System;
using System.Collections.Generic;

public class ConstAttributeValueMgr : IDataAble
{

    public static ConstAttributeValueMgr m_ins;

    public ConstAttributeValueMgr()
    {
        m_ins = this;
    }

    public List<ConstAttributeValue> List_Datas
    {
        get; private set;
    }

    public Dictionary<int, ConstAttributeValue> Dic_Datas
    {
        get; private set;
    }

    public void InitDatas(string json)
    {
        ConstAttributeValues ConstAttributeValues = JsonMapper.ToObject<ConstAttributeValues>(json);

        List_Datas = new List<ConstAttributeValue>();

        Dic_Datas = new Dictionary<int, ConstAttributeValue>();

        for (int i = 0; i < ConstAttributeValues.ConstAttributeValue.Count; i++)
        {
            List_Datas.Add(ConstAttributeValues.ConstAttributeValue[i]);
            Dic_Datas[ConstAttributeValues.ConstAttributeValue[i].Id] = ConstAttributeValues.ConstAttributeValue[i];
        }
    }
}

[Serializable]
public class ConstAttributeValue
{
	public Int32 Id;
	public String Attribute;
	/// <summary>
	/// JsonMapper fills fields by matching their names against JSON keys, so renaming the lowercase
	/// text or value fields changes which key fills them.
	/// </summary>
	public String text;
	public Double value;
}

[Serializable]
public class ConstAttributeValues
{
    public List<ConstAttributeValue> ConstAttributeValue;
}
