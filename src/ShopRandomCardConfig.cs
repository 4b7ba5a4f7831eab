/*
 * Loads random-card shop rows from JSON. The rows end up in an ordered list and an Id-keyed
 * dictionary on the instance that the constructor stores in m_ins.
 */
using System.Collections.Generic;
using LitJson;
using UnityEngine;
[System.Serializable]
public class ShopRandomCardConfigs
{
    public List<ShopRandomCardConfig> ShopRandomCardConfig;

}
[System.Serializable]
public class ShopRandomCardConfig
{
    public int Id;
    /// <summary>
    /// The key is spelled in lower case in the JSON too, because member names are matched exactly.
    /// </summary>
    public int shopModule;
    public string[] Rewards;
    public string[] Costs;
    public int Limit;
    public string LimitCondition;
    public int CardSort;
    public string Code;
    public int WeightExp;
    public int WeightExpUp;
    public string TextDesc;
    public int DiscountDesc;
    public int OriginalPrice;
    public string GoodsImg;
}

public class ShopRandomCardConfigMgr : IDataAble
{
    public static ShopRandomCardConfigMgr m_ins;
    public ShopRandomCardConfigMgr()
    {
        m_ins = this;
    }
    /// <summary>
    /// This keeps duplicates and file order, while the dictionary keeps one row per Id.
    /// </summary>
    public List<ShopRandomCardConfig> List_Datas { get; private set; }

    public Dictionary<int, ShopRandomCardConfig> Dic_Datas { get; private set; }

    public void InitDatas(string json)
    {
         ShopRandomCardConfigs intance = JsonMapper.ToObject<ShopRandomCardConfigs>(json);

        List_Datas = new List<ShopRandomCardConfig>();
        Dic_Datas = new Dictionary<int, ShopRandomCardConfig>();

        for (int i = 0; i < intance.ShopRandomCardConfig.Count; i++)
        { 
            List_Datas.Add(intance.ShopRandomCardConfig[i]);
            // For example, rows with Id 5, 7 and 5 give a three-item list but a two-key dictionary
            // whose key 5 holds the third row.
            Dic_Datas[intance.ShopRandomCardConfig[i].Id] = intance.ShopRandomCardConfig[i];
        }
    }
}
