/*
 * Loads card score records from JSON. The constructor stores the manager in m_ins. InitDatas reads
 * the CardExchangeScoreConfigs wrapper and fills List_Datas in order and Dic_Datas by Id. Readers
 * going through m_ins see null collections until that call has run.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LitJson;
/// <summary>
/// 钞能力卡展位积分数据管理类
/// </summary>
public class CardExchangeScoreConfigMgr : IDataAble
{
    public static CardExchangeScoreConfigMgr m_ins;
    public CardExchangeScoreConfigMgr() { m_ins = this; }

    public List<CardExchangeScoreConfig> List_Datas { get; private set; }
    public Dictionary<int, CardExchangeScoreConfig> Dic_Datas { get; private set; }

    public void InitDatas(string json)
    {
        CardExchangeScoreConfigs iniData = JsonMapper.ToObject<CardExchangeScoreConfigs>(json);
        List_Datas = new List<CardExchangeScoreConfig>();
        Dic_Datas = new Dictionary<int, CardExchangeScoreConfig>();
        for (int i = 0; i < iniData.CardExchangeScoreConfig.Count; i++)
        {
            List_Datas.Add(iniData.CardExchangeScoreConfig[i]);
            // With Ids 1, 1, the list holds two entries and the dictionary one, set to the second.
            Dic_Datas[iniData.CardExchangeScoreConfig[i].Id] = iniData.CardExchangeScoreConfig[i];
        }
    }
}
/// <summary>
/// 钞能力卡槽位积分数据类
/// </summary>
[Serializable]
public class CardExchangeScoreConfig
{
    public int Id;
    public int Quality;
    public int GetGuildPoints;
}

[Serializable]
public class CardExchangeScoreConfigs
{public List<CardExchangeScoreConfig> CardExchangeScoreConfig;}
