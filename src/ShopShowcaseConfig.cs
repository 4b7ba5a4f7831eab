/*
 * Parses showcase rows from JSON into a list and a dictionary keyed by the integer Id, both on the
 * static instance.
 */
using System.Collections.Generic;
using LitJson;
using UnityEngine;
[System.Serializable]
public class ShopShowcaseConfigs
{
    public List<ShopShowcaseConfig> ShopShowcaseConfig;

}
[System.Serializable]
public class ShopShowcaseConfig
{
    public int Id;
    public int GoodsType;
    /// <summary>
    /// Held as a string, unlike the integer Id that keys Dic_Datas.
    /// </summary>
    public string GoodsID;
    public int GoodsSort;
}

public class ShopShowcaseConfigMgr : IDataAble
{
    public static ShopShowcaseConfigMgr m_ins;
    public ShopShowcaseConfigMgr()
    {
        m_ins = this;
    }
    public List<ShopShowcaseConfig> List_Datas { get; private set; }

    /// <summary>
    /// Looking up a missing Id through this dictionary's indexer throws KeyNotFoundException, and
    /// TryGetValue avoids that.
    /// </summary>
    public Dictionary<int, ShopShowcaseConfig> Dic_Datas { get; private set; }

    public void InitDatas(string json)
    {
         ShopShowcaseConfigs intance = JsonMapper.ToObject<ShopShowcaseConfigs>(json);

        List_Datas = new List<ShopShowcaseConfig>();
        Dic_Datas = new Dictionary<int, ShopShowcaseConfig>();

        for (int i = 0; i < intance.ShopShowcaseConfig.Count; i++)
        { 
            List_Datas.Add(intance.ShopShowcaseConfig[i]);
            Dic_Datas[intance.ShopShowcaseConfig[i].Id] = intance.ShopShowcaseConfig[i];
        }
    }
}
