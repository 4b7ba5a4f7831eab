using LitJson;
using System;
using System.Collections.Generic;

/// <summary>
/// Reads first-recharge activity rows from JSON into a list in file order and an Id-keyed
/// dictionary. Both collections are replaced on each InitDatas call, and m_ins tracks the last
/// instance built.
/// </summary>
public class FirstRechargeActConfigMgr : IDataAble
{
	public static FirstRechargeActConfigMgr m_ins;

	public FirstRechargeActConfigMgr()
	{
		m_ins = this;
	}

    public List<FirstRechargeActConfig> List_Datas
    {
        get; private set;
    }
	
	public Dictionary<int, FirstRechargeActConfig> Dic_Datas
	{
		get; private set;
	}

	public void InitDatas(string json)
	{
		FirstRechargeActConfigs FirstRechargeActConfigs = JsonMapper.ToObject<FirstRechargeActConfigs>(json);

		List_Datas = new List<FirstRechargeActConfig>();
		Dic_Datas= new Dictionary<int, FirstRechargeActConfig>();

        for (int i = 0; i < FirstRechargeActConfigs.FirstRechargeActConfig.Count; i++)
        {
			List_Datas.Add(FirstRechargeActConfigs.FirstRechargeActConfig[i]);
			// When two rows share an Id, the one read later replaces the earlier in this
			// dictionary, while the list keeps both.
			Dic_Datas[FirstRechargeActConfigs.FirstRechargeActConfig[i].Id] = FirstRechargeActConfigs.FirstRechargeActConfig[i];
		}
	}
}

[Serializable]
public class FirstRechargeActConfig
{
	public Int32 Id;
	public Int32 Days;
	public Int32 Type;
	public Int32 Sort;
	public Int32 Recharge;
	public String[] Reward;
	public String GoodsImg;
	public String ModelNameImg;
	public Int32 ShowSoldier;
}

[Serializable]
public class FirstRechargeActConfigs
{
	public List<FirstRechargeActConfig> FirstRechargeActConfig;
}
