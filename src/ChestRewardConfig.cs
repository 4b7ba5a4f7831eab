/*
 * Builds a list and an Id-keyed dictionary from the ChestRewardConfig array of a JSON document.
 * The row shape matches ChestPoolConfig except for the type of Reward.
 */
using LitJson;
using System;
using System.Collections.Generic;

public class ChestRewardConfigMgr : IDataAble
{

    public static ChestRewardConfigMgr m_ins;

    public ChestRewardConfigMgr()
    {
        m_ins = this;
    }

    public List<ChestRewardConfig> List_Datas
    {
        get; private set;
    }

    public Dictionary<int, ChestRewardConfig> Dic_Datas
    {
        get; private set;
    }

    public void InitDatas(string json)
    {
        ChestRewardConfigs ChestRewardConfigs = JsonMapper.ToObject<ChestRewardConfigs>(json);

        List_Datas = new List<ChestRewardConfig>();

        Dic_Datas = new Dictionary<int, ChestRewardConfig>();

        for (int i = 0; i < ChestRewardConfigs.ChestRewardConfig.Count; i++)
        {
            List_Datas.Add(ChestRewardConfigs.ChestRewardConfig[i]);
            Dic_Datas[ChestRewardConfigs.ChestRewardConfig[i].Id] = ChestRewardConfigs.ChestRewardConfig[i];
        }
    }
}

[Serializable]
public class ChestRewardConfig
{
	public Int32 Id;
	public String Label;
	public String Random;
	public String[] Content;
	public Int32 Min;
	public Int32 Max;
	public String Type;
	/// <summary>
	/// Declared as Object rather than a string array, so callers have to cast or inspect whatever
	/// JsonMapper stored here before using it.
	/// </summary>
	public Object Reward;
	public String Text;
}

[Serializable]
public class ChestRewardConfigs
{
    public List<ChestRewardConfig> ChestRewardConfig;
}
