/*
 * Reads shop item rows from JSON and stores them for lookup. InitDatas deserializes the wrapper,
 * then copies every row into List_Datas in order and into Dic_Datas by Id.
 */
using System.Collections.Generic;
using LitJson;
using UnityEngine;
[System.Serializable]
public class ShopItemConfigs
{
    public List<ShopItemConfig> ShopItemConfig;

}
[System.Serializable]
public class ShopItemConfig
{
    public int Id;
    /// <summary>
    /// LitJson matches names exactly, so the JSON key must be spelled shopModule, starting with a
    /// lower-case s.
    /// </summary>
    public int shopModule;
    /// <summary>
    /// String arrays taken as-is from JSON, and any parsing of their contents happens outside this
    /// code.
    /// </summary>
    public string[] Rewards;
    public string[] Costs;
    public int Limit;
    public string LimitCondition;
    public int GoodsSort;
    public string Code;
    public int WeightExp;
    public int WeightExpUp;
    public string TextDesc;
    public int DiscountDesc;
    public int OriginalPrice;
    public string GoodsImg;
}

public class ShopItemConfigMgr : IDataAble
{
    public static ShopItemConfigMgr m_ins;
    public ShopItemConfigMgr()
    {
        m_ins = this;
    }
    public List<ShopItemConfig> List_Datas { get; private set; }

    public Dictionary<int, ShopItemConfig> Dic_Datas { get; private set; }

    public void InitDatas(string json)
    {
         ShopItemConfigs intance = JsonMapper.ToObject<ShopItemConfigs>(json);

        // New collections are created on every call, so callers holding the old ones keep seeing
        // the old rows.
        List_Datas = new List<ShopItemConfig>();
        Dic_Datas = new Dictionary<int, ShopItemConfig>();

        for (int i = 0; i < intance.ShopItemConfig.Count; i++)
        { 
            List_Datas.Add(intance.ShopItemConfig[i]);
            Dic_Datas[intance.ShopItemConfig[i].Id] = intance.ShopItemConfig[i];
        }
    }
}
