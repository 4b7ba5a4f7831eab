using LitJson;
using System;
using System.Collections.Generic;

/// <summary>
/// Parses FarmerMinerPos rows from JSON and stores them in an ordered list and an Id-keyed
/// dictionary, published through the static m_ins.
/// </summary>
public class FarmerMinerPosMgr : IDataAble
{

    public static FarmerMinerPosMgr m_ins;

    public FarmerMinerPosMgr()
    {
        m_ins = this;
    }

    public List<FarmerMinerPos> List_Datas
    {
        get; private set;
    }

    public Dictionary<int, FarmerMinerPos> Dic_Datas
    {
        get; private set;
    }

    public void InitDatas(string json)
    {
        FarmerMinerPoss FarmerMinerPoss = JsonMapper.ToObject<FarmerMinerPoss>(json);

        List_Datas = new List<FarmerMinerPos>();

        Dic_Datas = new Dictionary<int, FarmerMinerPos>();

        for (int i = 0; i < FarmerMinerPoss.FarmerMinerPos.Count; i++)
        {
            List_Datas.Add(FarmerMinerPoss.FarmerMinerPos[i]);
            Dic_Datas[FarmerMinerPoss.FarmerMinerPos[i].Id] = FarmerMinerPoss.FarmerMinerPos[i];
        }
    }
}

[Serializable]
public class FarmerMinerPos
{
	public Int32 Id;
	public String Name;
	public Int32 Number;
	/// <summary>
	/// Filled from a JSON array of strings, stored as given; any parsing of the entries happens
	/// elsewhere.
	/// </summary>
	public String[] Pos;
}

[Serializable]
public class FarmerMinerPoss
{
    public List<FarmerMinerPos> FarmerMinerPos;
}
