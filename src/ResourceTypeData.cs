/*
 * Loads resource-type rows from a JSON string. LitJson fills a ResourceTypeDatas wrapper, and
 * InitDatas copies each row into an ordered list and an Id-keyed dictionary, both reached through
 * the static m_ins.
 */
using System.Collections.Generic;
using LitJson;
using UnityEngine;

[System.Serializable]
public class ResourceTypeDatas
{
    public List<ResourceTypeData> ResourceTypeData;

}
[System.Serializable]
public class ResourceTypeData
{
    public int Id;
    public string Name;
    public double Move;
    public double Wait;
    public double Number;
    public int Priority;
}

public class ResourceTypeDataMgr : IDataAble
{
    /// <summary>
    /// Holds the most recently constructed manager and stays null until a constructor has run.
    /// </summary>
    public static ResourceTypeDataMgr m_ins;
    public ResourceTypeDataMgr()
    {
        m_ins = this;
    }
    public List<ResourceTypeData> List_Datas { get; private set; }

    public Dictionary<int, ResourceTypeData> Dic_Datas { get; private set; }

    public void InitDatas(string json)
    {
         ResourceTypeDatas intance = JsonMapper.ToObject<ResourceTypeDatas>(json);

        List_Datas = new List<ResourceTypeData>();
        Dic_Datas = new Dictionary<int, ResourceTypeData>();

        for (int i = 0; i < intance.ResourceTypeData.Count; i++)
        { 
            List_Datas.Add(intance.ResourceTypeData[i]);
            // Writing through the indexer lets a later row with the same Id replace an earlier
            // one, while the list keeps both rows.
            Dic_Datas[intance.ResourceTypeData[i].Id] = intance.ResourceTypeData[i];
        }
    }
}
