/*
 * Parses a JSON document whose CashBuyConfig array holds shop entries, and exposes them both as a
 * list in file order and as a table keyed by Id. InitDatas must run before either collection is
 * read; until then both properties are null.
 */
using LitJson;
using System;
using System.Collections.Generic;

public class CashBuyConfigMgr : IDataAble
{

    /// <summary>
    /// Set by the constructor, so it points at whichever instance was created most recently.
    /// </summary>
    public static CashBuyConfigMgr m_ins;

    public CashBuyConfigMgr()
    {
        m_ins = this;
    }

    public List<CashBuyConfig> List_Datas
    {
        get; private set;
    }

    public Dictionary<int, CashBuyConfig> Dic_Datas
    {
        get; private set;
    }

    public void InitDatas(string json)
    {
        CashBuyConfigs CashBuyConfigs = JsonMapper.ToObject<CashBuyConfigs>(json);

        List_Datas = new List<CashBuyConfig>();

        Dic_Datas = new Dictionary<int, CashBuyConfig>();

        for (int i = 0; i < CashBuyConfigs.CashBuyConfig.Count; i++)
        {
            List_Datas.Add(CashBuyConfigs.CashBuyConfig[i]);
            // The indexer is used instead of Add, so a repeated Id overwrites the earlier entry
            // without throwing, while the list keeps both rows.
            Dic_Datas[CashBuyConfigs.CashBuyConfig[i].Id] = CashBuyConfigs.CashBuyConfig[i];
        }
    }
}

[Serializable]
public class CashBuyConfig
{
	public Int32 Id;
	public Int32 shopModule;
	public String GoodsName;
	public String GoodsDesc;
	public String[] Rewards;
	public Int32 Costs;
	public String[] FirstReward;
	public Int32 Limit;
	public String LimitCondition;
	public Int32 GoodsSort;
	public String Code;
	public Int32 WeightExp;
	public Int32 WeightExpUp;
	public String TextDesc;
	public Int32 DiscountDesc;
	public Int32 OriginalPrice;
	public String GoodsImg;
}

[Serializable]
public class CashBuyConfigs
{
    public List<CashBuyConfig> CashBuyConfig;
}
