/*
 * Reads chest pool rows from JSON and keeps them twice: as a list in source order and as a
 * dictionary by Id. m_ins is overwritten by each new instance, and the collections are null until
 * InitDatas has run.
 */
using LitJson;
using System;
using System.Collections.Generic;

public class ChestPoolConfigMgr : IDataAble
{

    public static ChestPoolConfigMgr m_ins;

    public ChestPoolConfigMgr()
    {
        m_ins = this;
    }

    public List<ChestPoolConfig> List_Datas
    {
        get; private set;
    }

    public Dictionary<int, ChestPoolConfig> Dic_Datas
    {
        get; private set;
    }

    public void InitDatas(string json)
    {
        ChestPoolConfigs ChestPoolConfigs = JsonMapper.ToObject<ChestPoolConfigs>(json);

        List_Datas = new List<ChestPoolConfig>();

        Dic_Datas = new Dictionary<int, ChestPoolConfig>();

        for (int i = 0; i < ChestPoolConfigs.ChestPoolConfig.Count; i++)
        {
            List_Datas.Add(ChestPoolConfigs.ChestPoolConfig[i]);
            // For two rows sharing an Id, the dictionary keeps the later one, while List_Datas
            // holds both.
            Dic_Datas[ChestPoolConfigs.ChestPoolConfig[i].Id] = ChestPoolConfigs.ChestPoolConfig[i];
        }
    }
}

[Serializable]
public class ChestPoolConfig
{
	public Int32 Id;
	public String Label;
	public String Random;
	public String[] Content;
	public Int32 Min;
	public Int32 Max;
	public String Type;
	public String[] Reward;
	public String Text;
}

[Serializable]
public class ChestPoolConfigs
{
    public List<ChestPoolConfig> ChestPoolConfig;
}
