/*
 * Reads SoundsConfig rows from JSON into a list and an Id dictionary, replacing any earlier load.
 * The constructor stores the instance in m_ins.
 */
using System;
using System.Collections.Generic;
/// <summary>
/// SoundsConfigMgr Auto-generated
/// </summary>
public class SoundsConfigMgr:IDataAble
{
    public static SoundsConfigMgr m_ins;
    public SoundsConfigMgr(){m_ins = this;}
    public List<SoundsConfig> List_Datas {get; private set; }
    public Dictionary<int, SoundsConfig> Dic_Datas {get; private set; }
    public void InitDatas(string json){
        var _data = LitJson.JsonMapper.ToObject<SoundsConfigs>(json);
        List_Datas = new List<SoundsConfig>();
        Dic_Datas = new Dictionary<int, SoundsConfig>();
        // For each row, the loop appends it to the list and then sets its dictionary entry, where
        // a repeated Id replaces the earlier row.
        for (int i = 0; i < _data.SoundsConfig.Count; i++)
        {
            List_Datas.Add(_data.SoundsConfig[i]);
            Dic_Datas[_data.SoundsConfig[i].Id] = _data.SoundsConfig[i];
        }
    }
}

[Serializable]
public class  SoundsConfig 
{
	public int Id;
	public string Sounds;
	public int UseLoop;
	public int FightSoundsSet;

}
[Serializable]
public class SoundsConfigs
{
	public List<SoundsConfig> SoundsConfig;
}
