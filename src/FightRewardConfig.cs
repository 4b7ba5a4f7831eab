using LitJson;
using System;
using System.Collections.Generic;

/// <summary>
/// Converts the FightRewardConfig array of a JSON document into a list and a dictionary by Id. The
/// latest constructed manager is reached through m_ins.
/// </summary>
public class FightRewardConfigMgr : IDataAble
{

    public static FightRewardConfigMgr m_ins;

    public FightRewardConfigMgr()
    {
        m_ins = this;
    }

    public List<FightRewardConfig> List_Datas
    {
        get; private set;
    }

    public Dictionary<int, FightRewardConfig> Dic_Datas
    {
        get; private set;
    }

    public void InitDatas(string json)
    {
        FightRewardConfigs FightRewardConfigs = JsonMapper.ToObject<FightRewardConfigs>(json);

        List_Datas = new List<FightRewardConfig>();

        Dic_Datas = new Dictionary<int, FightRewardConfig>();

        for (int i = 0; i < FightRewardConfigs.FightRewardConfig.Count; i++)
        {
            List_Datas.Add(FightRewardConfigs.FightRewardConfig[i]);
            Dic_Datas[FightRewardConfigs.FightRewardConfig[i].Id] = FightRewardConfigs.FightRewardConfig[i];
        }
    }
}

[Serializable]
public class FightRewardConfig
{
	public Int32 Id;
	public Int32 Probability;
	/// <summary>
	/// A jagged array: the JSON must hold an array of string arrays, and the inner arrays may
	/// differ in length.
	/// </summary>
	public String[][] RewardContent;
	public String Text;
}

[Serializable]
public class FightRewardConfigs
{
    public List<FightRewardConfig> FightRewardConfig;
}
