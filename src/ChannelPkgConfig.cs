/*
 * Loads channel package rows from JSON into a list in file order and into a dictionary by Id. The
 * static m_ins reaches the manager constructed last, and both collections stay null until
 * InitDatas runs.
 */
using LitJson;
using System;
using System.Collections.Generic;

public class ChannelPkgConfigMgr : IDataAble
{

    public static ChannelPkgConfigMgr m_ins;

    public ChannelPkgConfigMgr()
    {
        m_ins = this;
    }

    public List<ChannelPkgConfig> List_Datas
    {
        get; private set;
    }

    public Dictionary<int, ChannelPkgConfig> Dic_Datas
    {
        get; private set;
    }

    public void InitDatas(string json)
    {
        ChannelPkgConfigs ChannelPkgConfigs = JsonMapper.ToObject<ChannelPkgConfigs>(json);

        List_Datas = new List<ChannelPkgConfig>();

        Dic_Datas = new Dictionary<int, ChannelPkgConfig>();

        // If the parsed ChannelPkgConfig list is null, reading Count here throws a
        // NullReferenceException before any row is stored.
        for (int i = 0; i < ChannelPkgConfigs.ChannelPkgConfig.Count; i++)
        {
            List_Datas.Add(ChannelPkgConfigs.ChannelPkgConfig[i]);
            Dic_Datas[ChannelPkgConfigs.ChannelPkgConfig[i].Id] = ChannelPkgConfigs.ChannelPkgConfig[i];
        }
    }
}

[Serializable]
public class ChannelPkgConfig
{
	public Int32 Id;
	public String PackageName;
	public Int32 Channel;
	public String Desc;
}

[Serializable]
public class ChannelPkgConfigs
{
    public List<ChannelPkgConfig> ChannelPkgConfig;
}
