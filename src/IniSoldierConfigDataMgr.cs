/*
 * Loads IniSoldierConfigData rows from JSON, each pairing an Id with an integer array in
 * SoldierIDS. The rows are offered as a list in file order and as an Id-keyed dictionary.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;

public class IniSoldierConfigDataMgr : IDataAble
{
    public static IniSoldierConfigDataMgr m_ins;
    public IniSoldierConfigDataMgr()
    {
        m_ins = this;
    }

    public List<IniSoldierConfigData> List_Datas { private set; get; }
    public Dictionary<int, IniSoldierConfigData> Dic_Datas { private set; get; }

    public void InitDatas(string json)
    {
        IniSoldierConfigDatas temp = JsonMapper.ToObject<IniSoldierConfigDatas>(json);

        List_Datas = new List<IniSoldierConfigData>();
        Dic_Datas = new Dictionary<int, IniSoldierConfigData>();

        for (int i = 0; i < temp.IniSoldierConfigData.Count; i++)
        {
            List_Datas.Add(temp.IniSoldierConfigData[i]);
            // Row objects are shared, so changing SoldierIDS through Dic_Datas also changes the
            // entry seen in List_Datas.
            Dic_Datas[temp.IniSoldierConfigData[i].Id] = temp.IniSoldierConfigData[i];
        }
    }

}


[System.Serializable]
public class IniSoldierConfigData
{
    public int Id;
    public int[] SoldierIDS;
}


[System.Serializable]
public class IniSoldierConfigDatas
{
    public List<IniSoldierConfigData> IniSoldierConfigData;
}
