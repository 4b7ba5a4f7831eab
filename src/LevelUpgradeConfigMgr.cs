/*
 * Loads LevelUpgradeConfig rows from JSON. Each row carries an integer Exp and a string array
 * Rewards, and rows are reachable in file order through List_Datas or by Id through Dic_Datas.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;

public class LevelUpgradeConfigMgr : IDataAble
{
    public static LevelUpgradeConfigMgr m_ins;
    public LevelUpgradeConfigMgr()
    {
        m_ins = this;
    }

    public List<LevelUpgradeConfig> List_Datas { private set; get; }
    public Dictionary<int, LevelUpgradeConfig> Dic_Datas { private set; get; }

    public void InitDatas(string json)
    {
        LevelUpgradeConfigs temp = JsonMapper.ToObject<LevelUpgradeConfigs>(json);

        // Re-running InitDatas builds fresh collections, so references taken from the earlier
        // List_Datas or Dic_Datas keep the old data.
        List_Datas = new List<LevelUpgradeConfig>();
        Dic_Datas = new Dictionary<int, LevelUpgradeConfig>();

        for (int i = 0; i < temp.LevelUpgradeConfig.Count; i++)
        {
            List_Datas.Add(temp.LevelUpgradeConfig[i]);
            Dic_Datas[temp.LevelUpgradeConfig[i].Id] = temp.LevelUpgradeConfig[i];
        }
    }

}


[System.Serializable]
public class LevelUpgradeConfig
{
    public int Id;
    public int Exp;
    public string[] Rewards;
}


[System.Serializable]
public class LevelUpgradeConfigs
{
    public List<LevelUpgradeConfig> LevelUpgradeConfig;
}
