/*
 * Deserializes a SoldierWordConfigs wrapper from JSON and copies its rows into List_Datas and an
 * Id-keyed Dic_Datas. Both properties stay null until InitDatas runs, and m_ins points at the last
 * manager constructed.
 */
using System;
using System.Collections.Generic;
/// <summary>
/// SoldierWordConfigMgr Auto-generated
/// </summary>
public class SoldierWordConfigMgr:IDataAble
{
    public static SoldierWordConfigMgr m_ins;
    public SoldierWordConfigMgr(){m_ins = this;}
    public List<SoldierWordConfig> List_Datas {get; private set; }
    public Dictionary<int, SoldierWordConfig> Dic_Datas {get; private set; }
    public void InitDatas(string json){
        var _data = LitJson.JsonMapper.ToObject<SoldierWordConfigs>(json);
        // Each call makes fresh collections, so a second InitDatas discards the earlier rows, and
        // callers holding the old list keep stale data.
        List_Datas = new List<SoldierWordConfig>();
        Dic_Datas = new Dictionary<int, SoldierWordConfig>();
        for (int i = 0; i < _data.SoldierWordConfig.Count; i++)
        {
            List_Datas.Add(_data.SoldierWordConfig[i]);
            Dic_Datas[_data.SoldierWordConfig[i].Id] = _data.SoldierWordConfig[i];
        }
    }
}

[Serializable]
public class  SoldierWordConfig 
{
	public int Id;
	public string ItemID;
	public string Lunguage_CN;
	public string Lunguage_EN;

}
[Serializable]
public class SoldierWordConfigs
{
	public List<SoldierWordConfig> SoldierWordConfig;
}
