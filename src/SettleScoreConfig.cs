/*
 * Loads score rows from JSON, where each row holds seven coefficients and further integer fields.
 * They are kept in an ordered list and in a dictionary keyed by Id on the static instance.
 */
using System.Collections.Generic;
using LitJson;
using UnityEngine;
[System.Serializable]
public class SettleScoreConfigs
{
    public List<SettleScoreConfig> SettleScoreConfig;

}
[System.Serializable]
public class SettleScoreConfig
{
    public int Id;
    public string Label;
    public int Coeff1;
    public int Coeff2;
    public int Coeff3;
    public int Coeff4;
    public int Coeff5;
    public int Coeff6;
    public int Coeff7;
    public int BaseScore;
    public int Brand;
    /// <summary>
    /// Filled from a JSON integer array, and its length follows the data.
    /// </summary>
    public int[] FristScore;
    public int RewardId;
}

public class SettleScoreConfigMgr : IDataAble
{
    public static SettleScoreConfigMgr m_ins;
    public SettleScoreConfigMgr()
    {
        m_ins = this;
    }
    public List<SettleScoreConfig> List_Datas { get; private set; }

    public Dictionary<int, SettleScoreConfig> Dic_Datas { get; private set; }

    public void InitDatas(string json)
    {
         // A parse failure here leaves the earlier collections untouched, because both are
         // reassigned only afterwards.
         SettleScoreConfigs intance = JsonMapper.ToObject<SettleScoreConfigs>(json);

        List_Datas = new List<SettleScoreConfig>();
        Dic_Datas = new Dictionary<int, SettleScoreConfig>();

        for (int i = 0; i < intance.SettleScoreConfig.Count; i++)
        { 
            List_Datas.Add(intance.SettleScoreConfig[i]);
            // For rows with Id 3, 4 and 3, the list holds three rows and the dictionary holds two
            // keys, with key 3 pointing to the last row.
            Dic_Datas[intance.SettleScoreConfig[i].Id] = intance.SettleScoreConfig[i];
        }
    }
}
