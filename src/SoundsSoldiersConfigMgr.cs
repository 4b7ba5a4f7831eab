/*
 * Builds List_Datas and an Id-keyed Dic_Datas from the SoundsSoldiersConfig array in a JSON
 * string. m_ins is assigned in the constructor.
 */
using System;
using System.Collections.Generic;
/// <summary>
/// SoundsSoldiersConfigMgr Auto-generated
/// </summary>
public class SoundsSoldiersConfigMgr:IDataAble
{
    public static SoundsSoldiersConfigMgr m_ins;
    public SoundsSoldiersConfigMgr(){m_ins = this;}
    public List<SoundsSoldiersConfig> List_Datas {get; private set; }
    public Dictionary<int, SoundsSoldiersConfig> Dic_Datas {get; private set; }
    public void InitDatas(string json){
        var _data = LitJson.JsonMapper.ToObject<SoundsSoldiersConfigs>(json);
        List_Datas = new List<SoundsSoldiersConfig>();
        // Every call creates new collections, so reloading drops all previous rows instead of
        // merging them.
        Dic_Datas = new Dictionary<int, SoundsSoldiersConfig>();
        for (int i = 0; i < _data.SoundsSoldiersConfig.Count; i++)
        {
            List_Datas.Add(_data.SoundsSoldiersConfig[i]);
            // With Ids 1, 2, 1, the list holds three rows and the dictionary two, with the third
            // row stored under key 1.
            Dic_Datas[_data.SoundsSoldiersConfig[i].Id] = _data.SoundsSoldiersConfig[i];
        }
    }
}

[Serializable]
public class  SoundsSoldiersConfig 
{
	public int Id;
	public string SoldiersTraningSounds;
	public string DeathSounds;

}
[Serializable]
public class SoundsSoldiersConfigs
{
	public List<SoundsSoldiersConfig> SoundsSoldiersConfig;
}
