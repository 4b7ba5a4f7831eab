/*
 * Turns a JSON string into achievement rows. LitJson fills the AchievementConfigs wrapper from the
 * JSON key matching its field name. InitDatas then copies each row into List_Datas in file order
 * and into Dic_Datas by Id, on the manager instance that its constructor stored in m_ins.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;

public class AchievementConfigMgr : IDataAble
{
    public static AchievementConfigMgr m_ins;

    public List<AchievementConfig> List_Datas { get; private set; }

    public Dictionary<int, AchievementConfig> Dic_Datas { get; private set; }

    public AchievementConfigMgr()
    {
        m_ins = this;
    }

    public void InitDatas(string json)
    {
        AchievementConfigs configs = JsonMapper.ToObject<AchievementConfigs>(json);
        List_Datas = new List<AchievementConfig>();
        Dic_Datas = new Dictionary<int, AchievementConfig>();
        for (int i = 0; i < configs.AchievementConfig.Count; i++)
        {
            List_Datas.Add(configs.AchievementConfig[i]);
            // Indexer assignment lets a repeated Id silently replace the earlier dictionary entry
            // while List_Datas keeps both rows. Calling InitDatas again discards every earlier
            // row.
            Dic_Datas[configs.AchievementConfig[i].Id] = configs.AchievementConfig[i];
        }
    }
}

[System.Serializable]
public class AchievementConfig
{
    public int Id;
    /// <summary>
    /// 类型
    /// </summary>
    public int Type;
    /// <summary>
    /// 名字
    /// </summary>
    public string Name;
    /// <summary>
    /// 类型
    /// </summary>
    public int Value;
    /// <summary>
    /// 成就图片
    /// </summary>
    public string Icon;
    /// <summary>
    /// 介绍
    /// </summary>
    public string Introduce;
    /// <summary>
    /// 成就触发条件
    /// </summary>
    public string Condition;
    /// <summary>
    /// 备注
    /// </summary>
    public string Remarks;
}

[System.Serializable]
public class AchievementConfigs
{
    public List<AchievementConfig> AchievementConfig;
}
