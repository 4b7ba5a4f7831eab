using LitJson;
using System;
using System.Collections.Generic;

/// <summary>
/// Loads floating-word settings from JSON into an ordered list and a dictionary keyed by Id. Each
/// row mixes Int32, Double and string fields with two Int32 arrays, all filled by JsonMapper
/// matching field names to JSON keys.
/// </summary>
public class FloatingWordsMgr : IDataAble
{

    public static FloatingWordsMgr m_ins;

    public FloatingWordsMgr()
    {
        m_ins = this;
    }

    public List<FloatingWords> List_Datas
    {
        get; private set;
    }

    public Dictionary<int, FloatingWords> Dic_Datas
    {
        get; private set;
    }

    public void InitDatas(string json)
    {
        FloatingWordss FloatingWordss = JsonMapper.ToObject<FloatingWordss>(json);

        List_Datas = new List<FloatingWords>();

        Dic_Datas = new Dictionary<int, FloatingWords>();

        for (int i = 0; i < FloatingWordss.FloatingWords.Count; i++)
        {
            List_Datas.Add(FloatingWordss.FloatingWords[i]);
            Dic_Datas[FloatingWordss.FloatingWords[i].Id] = FloatingWordss.FloatingWords[i];
        }
    }
}

[Serializable]
public class FloatingWords
{
	public Int32 Id;
	public Int32 OnlyUp;
	public Double InitSize;
	public Double ShrinkSize;
	public Int32 InitHeight;
	public Int32 BuildingInitHeight;
	public Double ShowAnimTime;
	public String ShowAnimEase;
	/// <summary>
	/// An Int32 array filled from a JSON array of numbers; a missing key leaves it null.
	/// </summary>
	public Int32[] ShowRandomX;
	public String RandomXEase;
	/// <summary>
	/// Also an Int32 array, so a missing key leaves it null.
	/// </summary>
	public Int32[] ShowRandomY;
	public String RandomYEase;
	public Double EndY;
	public Double BuildingEndY;
	public Double EndAnimTime;
	public Double EndSize;
	public String EndAnimEase;
}

[Serializable]
public class FloatingWordss
{
    public List<FloatingWords> FloatingWords;
}
