/*
 * Loads building global records from JSON into an ordered list and an Id dictionary. The static
 * m_ins points at the last constructed manager. Its collections are null until InitDatas.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LitJson;
public class BuildingGlobalDataMgr : IDataAble
{
    public static BuildingGlobalDataMgr m_ins;
    public BuildingGlobalDataMgr() { m_ins = this; }

    public List<BuildingGlobalData> List_Datas { get; private set; }
    public Dictionary<int, BuildingGlobalData> Dic_Datas { get; private set; }

    public void InitDatas(string json)
    {
        BuildingGlobalDatas iniData = JsonMapper.ToObject<BuildingGlobalDatas>(json);
        List_Datas = new List<BuildingGlobalData>();
        Dic_Datas = new Dictionary<int, BuildingGlobalData>();
        for (int i = 0; i < iniData.BuildingGlobalData.Count; i++)
        {
            List_Datas.Add(iniData.BuildingGlobalData[i]);
            Dic_Datas[iniData.BuildingGlobalData[i].Id] = iniData.BuildingGlobalData[i];
        }
    }
}

[Serializable]
public class BuildingGlobalData
{
public int Id;
public string Content;
public string Types;
public double Number;
/// <summary>
/// Only Id serves as the dictionary key, and Id2 is stored as plain data.
/// </summary>
public int Id2;
public string Text;
}

[Serializable]
public class BuildingGlobalDatas
{public List<BuildingGlobalData> BuildingGlobalData;}
