/*
 * Parses shot-trigger records from JSON into a list and an Id-keyed dictionary. Constructing the
 * manager stores it in the static m_ins, and InitDatas then fills the data. Until that call, both
 * collections are null, even though the instance is already reachable.
 */
using LitJson;
using System;
using System.Collections.Generic;

/// <summary>
/// 关卡中射中目标触发数据管理
/// </summary>
public class AISoldierTrirgetMgr : IDataAble
{
    public static AISoldierTrirgetMgr m_ins;

    public AISoldierTrirgetMgr()
    {
        m_ins = this;
    }

    public List<AISoldierTrirget> List_Datas { get; private set; }
    public Dictionary<int, AISoldierTrirget> Dic_Datas { get; private set; }
    public void InitDatas(string json)
    {
        // JsonMapper fills fields by name, so the top-level object must hold an array under the
        // key AISoldierTrirget. If that key is absent, the field stays null and reading Count
        // throws.
        AISoldierTrirgets iniData = JsonMapper.ToObject<AISoldierTrirgets>(json);
        List_Datas = new List<AISoldierTrirget>();
        Dic_Datas = new Dictionary<int, AISoldierTrirget>();
        for (int i = 0; i < iniData.AISoldierTrirget.Count; i++)
        {
            List_Datas.Add(iniData.AISoldierTrirget[i]);
            Dic_Datas[iniData.AISoldierTrirget[i].Id] = iniData.AISoldierTrirget[i];
        }
    }
}
/// <summary>
/// 交互事件_关卡出兵触发配置
/// </summary>
[Serializable]
public class AISoldierTrirget
{
    /// <summary>
    /// EventID
    /// </summary>
    public int Id;
    /// <summary>
    /// 出兵发起方2(敌方)和4(我方)
    /// </summary>
    public JsonData Soldiers;
}

[Serializable]
public class AISoldierTrirgets
{public List<AISoldierTrirget> AISoldierTrirget;}
