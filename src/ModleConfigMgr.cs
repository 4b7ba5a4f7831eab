/*
 * Loads ModleConfig rows from JSON into a file-ordered list and an Id-keyed dictionary. Apart from
 * Id, every field in each row is a string.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;

public class ModleConfigMgr : IDataAble
{
    public static ModleConfigMgr m_ins;
    public ModleConfigMgr()
    {
        m_ins = this;
    }

    public List<ModleConfig> List_Datas { private set; get; }
    public Dictionary<int, ModleConfig> Dic_Datas { private set; get; }

    public void InitDatas(string json)
    {
        ModleConfigs temp = JsonMapper.ToObject<ModleConfigs>(json);

        List_Datas = new List<ModleConfig>();
        Dic_Datas = new Dictionary<int, ModleConfig>();

        for (int i = 0; i < temp.ModleConfig.Count; i++)
        {
            List_Datas.Add(temp.ModleConfig[i]);
            // Dic_Datas entries reference the same objects as List_Datas, so each row exists once
            // in memory.
            Dic_Datas[temp.ModleConfig[i].Id] = temp.ModleConfig[i];
        }
    }

}


[System.Serializable]
public class ModleConfig
{
    /// <summary>
    /// Id is the only integer; every other field is stored as the raw string from the JSON.
    /// </summary>
    public int Id;
    public string Modle;
    public string ShowModle;
    public string AttackEffect;
    public string BulletEffect;
    public string HitedEffetc;
    public string BodyEffect;
    public string Attack;
    public string Die;
    public string Move;
    public string Idle1;
    public string Idle2;
    public string Idle3;
}


[System.Serializable]
public class ModleConfigs
{
    public List<ModleConfig> ModleConfig;
}
