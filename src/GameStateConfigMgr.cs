/*
 * Deserializes GameStateConfig rows from JSON and indexes them by Id alongside an ordered list.
 * Each InitDatas call builds fresh collections, so a second call drops the rows from the first
 * instead of merging them.
 */
using System;
using System.Collections.Generic;
using LitJson;

[System.Serializable]
public class GameStateConfigs
{
	public List<GameStateConfig> GameStateConfig;
}

public class GameStateConfigMgr : IDataAble
{
	/// <summary>
	/// Every constructor call reassigns this, with no check for an existing instance.
	/// </summary>
	public static GameStateConfigMgr m_ins;

	public GameStateConfigMgr()
    {
		m_ins = this;
    }

    public List<GameStateConfig> List_Datas { get; private set; }

	public Dictionary<int, GameStateConfig> Dic_Datas { get; private set; }

	public void InitDatas(string json)
    {
		GameStateConfigs config = JsonMapper.ToObject<GameStateConfigs>(json);
		List_Datas = new List<GameStateConfig>();
		Dic_Datas = new Dictionary<int, GameStateConfig>();

		for (int i = 0; i < config.GameStateConfig.Count; i++)
		{
			List_Datas.Add(config.GameStateConfig[i]);
			Dic_Datas[config.GameStateConfig[i].Id] = config.GameStateConfig[i];
		}
    }
}
