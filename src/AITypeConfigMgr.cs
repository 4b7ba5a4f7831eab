/*
 * Reads AI-type records from JSON and keeps them as an ordered list plus a dictionary by Id, both
 * sharing the same objects. The constructor registers the instance in m_ins before any data is
 * loaded.
 */
using System;
using System.Collections.Generic;
using LitJson;
/// <summary>
/// AI类型对应默认阵容数据类
/// </summary>
public class AITypeConfigMgr : IDataAble
{
    public static AITypeConfigMgr m_ins;

    public AITypeConfigMgr()
    {
        m_ins = this;
    }

    public List<AITypeConfig> List_Datas { get; private set; }
    public Dictionary<int, AITypeConfig> Dic_Datas { get; private set; }
    public void InitDatas(string json)
    {
        AITypeConfigs iniData = JsonMapper.ToObject<AITypeConfigs>(json);
        List_Datas = new List<AITypeConfig>();
        Dic_Datas = new Dictionary<int, AITypeConfig>();
        for (int i = 0; i < iniData.AITypeConfig.Count; i++)
        {
            List_Datas.Add(iniData.AITypeConfig[i]);
            Dic_Datas[iniData.AITypeConfig[i].Id] = iniData.AITypeConfig[i];
        }
    }
}

[Serializable]
public class AITypeConfig 
{
    public int Id;
    /// <summary>
    /// Mapped from a JSON integer array, so its length is whatever the data supplies.
    /// </summary>
    public int[] AINum;
}

[Serializable]
public class AITypeConfigs
{public List<AITypeConfig> AITypeConfig;}
