/*
 * Parses block rows from JSON. Each row is added to List_Datas in file order and to Dic_Datas
 * under its Id, with a later duplicate replacing an earlier one.
 */
using System.Collections.Generic;
using LitJson;
using UnityEngine;
[System.Serializable]
public class SoldierBlocks
{
    public List<SoldierBlock> SoldierBlock;

}
[System.Serializable]
public class SoldierBlock
{
    public int Id;
    public string Name;
    public string Modle;
    public int Camp;
    public int SubType;
    public int Size;
    public int[] Comp;
    public int EffectID;
    /// <summary>
    /// Filled from JSON boolean values, and this field and EffectActive2 are stored independently
    /// of their EffectID fields.
    /// </summary>
    public bool EffectActive;
    public int EffectID2;
    public bool EffectActive2;
    public int BindBuilding;
    public int HPTimes;
}

public class SoldierBlockMgr : IDataAble
{
    public static SoldierBlockMgr m_ins;
    public SoldierBlockMgr()
    {
        m_ins = this;
    }
    public List<SoldierBlock> List_Datas { get; private set; }

    public Dictionary<int, SoldierBlock> Dic_Datas { get; private set; }

    public void InitDatas(string json)
    {
         SoldierBlocks intance = JsonMapper.ToObject<SoldierBlocks>(json);

        List_Datas = new List<SoldierBlock>();
        // The dictionary is recreated here, so ids removed from the JSON disappear on reload.
        Dic_Datas = new Dictionary<int, SoldierBlock>();

        for (int i = 0; i < intance.SoldierBlock.Count; i++)
        { 
            List_Datas.Add(intance.SoldierBlock[i]);
            Dic_Datas[intance.SoldierBlock[i].Id] = intance.SoldierBlock[i];
        }
    }
}
