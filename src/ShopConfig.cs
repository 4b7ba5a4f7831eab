/*
 * Deserializes shop rows from JSON, then indexes them by Id alongside an ordered list on the
 * shared manager.
 */
using System.Collections.Generic;
using LitJson;
using UnityEngine;
[System.Serializable]
public class ShopConfigs
{
    public List<ShopConfig> ShopConfig;

}
[System.Serializable]
public class ShopConfig
{
    public int Id;
    public string Name;
    /// <summary>
    /// Both arrays come straight from JSON integer arrays, with no length check.
    /// </summary>
    public int[] Price;
    public int[] Content;
}

public class ShopConfigMgr : IDataAble
{
    public static ShopConfigMgr m_ins;
    public ShopConfigMgr()
    {
        m_ins = this;
    }
    public List<ShopConfig> List_Datas { get; private set; }

    public Dictionary<int, ShopConfig> Dic_Datas { get; private set; }

    public void InitDatas(string json)
    {
         ShopConfigs intance = JsonMapper.ToObject<ShopConfigs>(json);

        List_Datas = new List<ShopConfig>();
        Dic_Datas = new Dictionary<int, ShopConfig>();

        for (int i = 0; i < intance.ShopConfig.Count; i++)
        { 
            List_Datas.Add(intance.ShopConfig[i]);
            // Later rows replace earlier ones that share an Id.
            Dic_Datas[intance.ShopConfig[i].Id] = intance.ShopConfig[i];
        }
    }
}
