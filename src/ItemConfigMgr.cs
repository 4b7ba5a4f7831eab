/*
 * Loads ItemConfig rows from JSON. List_Datas keeps all rows in order, and Dic_Datas maps each Id
 * to its row, so lookups by Id need no scan of the list.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;

public class ItemConfigMgr : IDataAble
{
    public static ItemConfigMgr m_ins;
    public ItemConfigMgr()
    {
        m_ins = this;
    }

    public List<ItemConfig> List_Datas { private set; get; }
    public Dictionary<int, ItemConfig> Dic_Datas { private set; get; }

    public void InitDatas(string json)
    {
        ItemConfigs temp = JsonMapper.ToObject<ItemConfigs>(json);

        List_Datas = new List<ItemConfig>();
        Dic_Datas = new Dictionary<int, ItemConfig>();

        for (int i = 0; i < temp.ItemConfig.Count; i++)
        {
            List_Datas.Add(temp.ItemConfig[i]);
            // A duplicate Id overwrites instead of throwing, since the indexer is used rather than
            // Add; the list still holds both rows.
            Dic_Datas[temp.ItemConfig[i].Id] = temp.ItemConfig[i];
        }
    }

}


[System.Serializable]
public class ItemConfig
{
    public int Id;
    public string Name;
    public int Type;
    public int IsShow;
    public int UseType;
    public string Icon;
    public int Limit;
    public int Quality;
    public int PackSorted;
    public string JumpPos;
    public string Seconds;
    public string[] RadomReward;
    public string Des;
}


[System.Serializable]
public class ItemConfigs
{
    public List<ItemConfig> ItemConfig;
}
