/*
 * Loads the buff effect records from JSON. The constructor assigns m_ins, and InitDatas
 * deserializes the BufferFXs wrapper, then fills List_Datas in order and Dic_Datas by Id. Lookups
 * by Id therefore work only after InitDatas has been called.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LitJson;
/// <summary>
/// Buff特效编排管理类
/// </summary>
public class BufferFXMgr : IDataAble
{
    public static BufferFXMgr m_ins;
    public BufferFXMgr() { m_ins = this; }

    public List<BufferFX> List_Datas { get; private set; }
    public Dictionary<int, BufferFX> Dic_Datas { get; private set; }

    public void InitDatas(string json)
    {
        BufferFXs iniData = JsonMapper.ToObject<BufferFXs>(json);
        List_Datas = new List<BufferFX>();
        Dic_Datas = new Dictionary<int, BufferFX>();
        for (int i = 0; i < iniData.BufferFX.Count; i++)
        {
            List_Datas.Add(iniData.BufferFX[i]);
            // If two entries share an Id, the later one replaces the earlier in the dictionary
            // without an exception.
            Dic_Datas[iniData.BufferFX[i].Id] = iniData.BufferFX[i];
        }
    }
}

/// <summary>
/// Buff特效编排数据类
/// </summary>
[Serializable]
public class BufferFX 
{
    /// <summary>
    /// 条目编号（等同于buff编号）
    /// </summary>
    public int Id;
    /// <summary>
    /// 施法者buff附加特效
    /// </summary>
    public int CasterBufferFx;
    /// <summary>
    /// 施法者buff特效的挂点
    /// </summary>
    public string CasterBufferFx_Port;

    /// <summary>
    /// 受术者buff附加特效
    /// </summary>
    public int TasterBufferFx;
    /// <summary>
    /// 受术者buff特效的挂点
    /// </summary>
    public string TasterBufferFx_Port;

}

/// <summary>
/// Exists only so JsonMapper has a type whose field name matches the top-level JSON key.
/// </summary>
[Serializable]
public class BufferFXs
{public List<BufferFX> BufferFX;}
