/*
 * Deserializes GuideEnemyBuilding rows from JSON and keeps them in an ordered list and an Id-keyed
 * dictionary. Both properties are null until InitDatas runs.
 */
using System;
using System.Collections.Generic;
using LitJson;

[System.Serializable]
public class GuideEnemyBuildings
{
	public List<GuideEnemyBuilding> GuideEnemyBuilding;
}

public class GuideEnemyBuildingMgr : IDataAble
{
	public static GuideEnemyBuildingMgr m_ins;

	public GuideEnemyBuildingMgr()
    {
		m_ins = this;
    }

    public List<GuideEnemyBuilding> List_Datas { get; private set; }

	public Dictionary<int, GuideEnemyBuilding> Dic_Datas { get; private set; }

	public void InitDatas(string json)
    {
		GuideEnemyBuildings config = JsonMapper.ToObject<GuideEnemyBuildings>(json);
		List_Datas = new List<GuideEnemyBuilding>();
		// The previous collections are dropped here, so a caller still holding the old references
		// keeps seeing the old rows.
		Dic_Datas = new Dictionary<int, GuideEnemyBuilding>();

		for (int i = 0; i < config.GuideEnemyBuilding.Count; i++)
		{
			List_Datas.Add(config.GuideEnemyBuilding[i]);
			Dic_Datas[config.GuideEnemyBuilding[i].Id] = config.GuideEnemyBuilding[i];
		}
    }
}
