using LitJson;
using System;
using System.Collections.Generic;

/// <summary>
/// Loads DisplayProportionConfig rows from JSON into a list in file order and a lookup by Id. Each
/// row pairs an Id with a single Double Size, and the collections are reached through the static
/// m_ins once InitDatas has run.
/// </summary>
public class DisplayProportionConfigMgr : IDataAble
{

    public static DisplayProportionConfigMgr m_ins;

    public DisplayProportionConfigMgr()
    {
        m_ins = this;
    }

    public List<DisplayProportionConfig> List_Datas
    {
        get; private set;
    }

    public Dictionary<int, DisplayProportionConfig> Dic_Datas
    {
        get; private set;
    }

    public void InitDatas(string json)
    {
        DisplayProportionConfigs DisplayProportionConfigs = JsonMapper.ToObject<DisplayProportionConfigs>(json);

        List_Datas = new List<DisplayProportionConfig>();

        Dic_Datas = new Dictionary<int, DisplayProportionConfig>();

        // If the parsed DisplayProportionConfig list is null, reading Count here throws and
        // neither new collection gets any rows.
        for (int i = 0; i < DisplayProportionConfigs.DisplayProportionConfig.Count; i++)
        {
            List_Datas.Add(DisplayProportionConfigs.DisplayProportionConfig[i]);
            Dic_Datas[DisplayProportionConfigs.DisplayProportionConfig[i].Id] = DisplayProportionConfigs.DisplayProportionConfig[i];
        }
    }
}

[Serializable]
public class DisplayProportionConfig
{
	public Int32 Id;
	/// <summary>
	/// Kept as a Double, so fractional values from the JSON are preserved.
	/// </summary>
	public Double Size;
}

[Serializable]
public class DisplayProportionConfigs
{
    public List<DisplayProportionConfig> DisplayProportionConfig;
}
