/*
 * Turns ItemCConfig rows in JSON into a list in file order and a dictionary from Id to row, both
 * referencing the same objects.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;

public class ItemCConfigMgr : IDataAble
{
    public static ItemCConfigMgr m_ins;
    public ItemCConfigMgr()
    {
        m_ins = this;
    }

    public List<ItemCConfig> List_Datas { private set; get; }
    public Dictionary<int, ItemCConfig> Dic_Datas { private set; get; }

    public void InitDatas(string json)
    {
        // The JSON root must be an object whose ItemCConfig field holds the row array. If that
        // array is absent, the loop's Count read fails after both collections have already been
        // reset to empty.
        ItemCConfigs temp = JsonMapper.ToObject<ItemCConfigs>(json);

        List_Datas = new List<ItemCConfig>();
        Dic_Datas = new Dictionary<int, ItemCConfig>();

        for (int i = 0; i < temp.ItemCConfig.Count; i++)
        {
            List_Datas.Add(temp.ItemCConfig[i]);
            Dic_Datas[temp.ItemCConfig[i].Id] = temp.ItemCConfig[i];
        }
    }

}


[System.Serializable]
public class ItemCConfig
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
public class ItemCConfigs
{
    public List<ItemCConfig> ItemCConfig;
}
