/*
 * Parses ItemDConfig rows from JSON into List_Datas and Dic_Datas. The row type repeats
 * ItemConfig's fields and adds two integers, UseSeconds and SUseType.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;

public class ItemDConfigMgr : IDataAble
{
    public static ItemDConfigMgr m_ins;
    /// <summary>
    /// m_ins refers to the last instance built.
    /// </summary>
    public ItemDConfigMgr()
    {
        m_ins = this;
    }

    public List<ItemDConfig> List_Datas { private set; get; }
    public Dictionary<int, ItemDConfig> Dic_Datas { private set; get; }

    public void InitDatas(string json)
    {
        ItemDConfigs temp = JsonMapper.ToObject<ItemDConfigs>(json);

        List_Datas = new List<ItemDConfig>();
        Dic_Datas = new Dictionary<int, ItemDConfig>();

        for (int i = 0; i < temp.ItemDConfig.Count; i++)
        {
            List_Datas.Add(temp.ItemDConfig[i]);
            Dic_Datas[temp.ItemDConfig[i].Id] = temp.ItemDConfig[i];
        }
    }

}


[System.Serializable]
public class ItemDConfig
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
    /// <summary>
    /// Seconds is a string while UseSeconds is an integer, so the two come from differently typed
    /// JSON values.
    /// </summary>
    public string Seconds;
    public string[] RadomReward;
    public int UseSeconds;
    public int SUseType;
    public string Des;
}


[System.Serializable]
public class ItemDConfigs
{
    public List<ItemDConfig> ItemDConfig;
}
