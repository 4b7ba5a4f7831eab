/*
 * Deserializes ItemBConfig rows from JSON and stores them in List_Datas, in file order, and
 * Dic_Datas, by Id. InitDatas replaces both collections on every call.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;

public class ItemBConfigMgr : IDataAble
{
    public static ItemBConfigMgr m_ins;
    public ItemBConfigMgr()
    {
        m_ins = this;
    }

    public List<ItemBConfig> List_Datas { private set; get; }
    public Dictionary<int, ItemBConfig> Dic_Datas { private set; get; }

    public void InitDatas(string json)
    {
        ItemBConfigs temp = JsonMapper.ToObject<ItemBConfigs>(json);

        List_Datas = new List<ItemBConfig>();
        Dic_Datas = new Dictionary<int, ItemBConfig>();

        for (int i = 0; i < temp.ItemBConfig.Count; i++)
        {
            List_Datas.Add(temp.ItemBConfig[i]);
            Dic_Datas[temp.ItemBConfig[i].Id] = temp.ItemBConfig[i];
        }
    }

}


[System.Serializable]
public class ItemBConfig
{
    public int Id;
    public string Name;
    public int Type;
    public int IsShow;
    public int UseType;
    public string Icon;
    public int Limit;
    public int Quality;
    public string OpenType;
    /// <summary>
    /// OptionalReward maps from a JSON array of strings.
    /// </summary>
    public string[] OptionalReward;
    public int PackSorted;
    public string JumpPos;
    public string Seconds;
    /// <summary>
    /// RadomReward is a single integer here, whereas ItemCConfig, ItemConfig and ItemDConfig
    /// declare it as a string array, so their JSON shapes differ.
    /// </summary>
    public int RadomReward;
    public int GoRewardID;
    public string Des;
}


[System.Serializable]
public class ItemBConfigs
{
    public List<ItemBConfig> ItemBConfig;
}
