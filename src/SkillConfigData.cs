/*
 * Loads skill rows from JSON. InitDatas deserializes the wrapper and copies each row, in order,
 * into List_Datas and keyed by Id into Dic_Datas on the instance held by m_ins.
 */
using System.Collections.Generic;
using LitJson;
using UnityEngine;
[System.Serializable]
public class SkillConfigDatas
{
    public List<SkillConfigData> SkillConfigData;

}
[System.Serializable]
public class SkillConfigData
{
    public int Id;
    public string Warning;
    public string Name;
    public string Icon;
    /// <summary>
    /// Stored as a plain int, so any flag reading happens in calling code.
    /// </summary>
    public int IsShowMenu;
    public string SkillText;
    public string DemandText;
    public string ExplainText;
    public string OperationText;
}

public class SkillConfigDataMgr : IDataAble
{
    public static SkillConfigDataMgr m_ins;
    public SkillConfigDataMgr()
    {
        m_ins = this;
    }
    /// <summary>
    /// This is null until InitDatas has run at least once on this instance.
    /// </summary>
    public List<SkillConfigData> List_Datas { get; private set; }

    public Dictionary<int, SkillConfigData> Dic_Datas { get; private set; }

    public void InitDatas(string json)
    {
         // The wrapper's SkillConfigData field must match the top-level JSON key, or the rows are
         // not filled.
         SkillConfigDatas intance = JsonMapper.ToObject<SkillConfigDatas>(json);

        List_Datas = new List<SkillConfigData>();
        Dic_Datas = new Dictionary<int, SkillConfigData>();

        for (int i = 0; i < intance.SkillConfigData.Count; i++)
        { 
            List_Datas.Add(intance.SkillConfigData[i]);
            Dic_Datas[intance.SkillConfigData[i].Id] = intance.SkillConfigData[i];
        }
    }
}
