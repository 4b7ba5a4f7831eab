/*
 * Loads ItemPro rows from JSON, each linking an Id to an objId and a double value pro, and keeps
 * them as an ordered list and an Id-keyed dictionary.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;

public class ItemProMgr : IDataAble
{
    public static ItemProMgr m_ins;
    public ItemProMgr()
    {
        m_ins = this;
    }

    public List<ItemPro> List_Datas { private set; get; }
    public Dictionary<int, ItemPro> Dic_Datas { private set; get; }

    public void InitDatas(string json)
    {
        ItemPros temp = JsonMapper.ToObject<ItemPros>(json);

        List_Datas = new List<ItemPro>();
        Dic_Datas = new Dictionary<int, ItemPro>();

        for (int i = 0; i < temp.ItemPro.Count; i++)
        {
            List_Datas.Add(temp.ItemPro[i]);
            Dic_Datas[temp.ItemPro[i].Id] = temp.ItemPro[i];
        }
    }

}


[System.Serializable]
public class ItemPro
{
    public int Id;
    public int objId;
    /// <summary>
    /// pro is a double, so fractional JSON numbers are kept without rounding.
    /// </summary>
    public double pro;
}


[System.Serializable]
public class ItemPros
{
    public List<ItemPro> ItemPro;
}
