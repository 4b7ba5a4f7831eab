using LitJson;
using System;
using System.Collections.Generic;

/// <summary>
/// Reads diamond shop rows from JSON into an ordered list and a dictionary by Id. m_ins is replaced
/// each time a manager is constructed, and both collections stay null until InitDatas runs.
/// </summary>
public class DiamondShopConfigMgr : IDataAble
{

    public static DiamondShopConfigMgr m_ins;

    public DiamondShopConfigMgr()
    {
        m_ins = this;
    }

    public List<DiamondShopConfig> List_Datas
    {
        get; private set;
    }

    public Dictionary<int, DiamondShopConfig> Dic_Datas
    {
        get; private set;
    }

    public void InitDatas(string json)
    {
        DiamondShopConfigs DiamondShopConfigs = JsonMapper.ToObject<DiamondShopConfigs>(json);

        // Fresh collections are created on every call, so calling InitDatas again discards the
        // previous rows instead of merging them.
        List_Datas = new List<DiamondShopConfig>();

        Dic_Datas = new Dictionary<int, DiamondShopConfig>();

        for (int i = 0; i < DiamondShopConfigs.DiamondShopConfig.Count; i++)
        {
            List_Datas.Add(DiamondShopConfigs.DiamondShopConfig[i]);
            // Indexer assignment lets a duplicate Id overwrite the earlier row instead of
            // throwing.
            Dic_Datas[DiamondShopConfigs.DiamondShopConfig[i].Id] = DiamondShopConfigs.DiamondShopConfig[i];
        }
    }
}

[Serializable]
public class DiamondShopConfig
{
    /// <summary>
    /// id
    /// </summary>
	public Int32 Id;
	public String Item1;
	public String Item2;
	public Int32 Price;
	public Int32 Diamonds1;
	public Int32 BonusDiamonds;
	public Int32 Diamonds2;
}

[Serializable]
public class DiamondShopConfigs
{
    public List<DiamondShopConfig> DiamondShopConfig;
}
