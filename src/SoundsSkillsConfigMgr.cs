/*
 * Loads SoundsSkillsConfig rows via LitJson.JsonMapper.ToObject and exposes them as List_Datas in
 * order and as Dic_Datas by Id. Both properties are null until InitDatas is called.
 */
using System;
using System.Collections.Generic;
/// <summary>
/// SoundsSkillsConfigMgr Auto-generated
/// </summary>
public class SoundsSkillsConfigMgr:IDataAble
{
    /// <summary>
    /// Each constructor call overwrites m_ins, so the static points at the newest manager even if
    /// that manager holds no data yet.
    /// </summary>
    public static SoundsSkillsConfigMgr m_ins;
    public SoundsSkillsConfigMgr(){m_ins = this;}
    public List<SoundsSkillsConfig> List_Datas {get; private set; }
    public Dictionary<int, SoundsSkillsConfig> Dic_Datas {get; private set; }
    public void InitDatas(string json){
        var _data = LitJson.JsonMapper.ToObject<SoundsSkillsConfigs>(json);
        List_Datas = new List<SoundsSkillsConfig>();
        Dic_Datas = new Dictionary<int, SoundsSkillsConfig>();
        for (int i = 0; i < _data.SoundsSkillsConfig.Count; i++)
        {
            List_Datas.Add(_data.SoundsSkillsConfig[i]);
            Dic_Datas[_data.SoundsSkillsConfig[i].Id] = _data.SoundsSkillsConfig[i];
        }
    }
}

[Serializable]
public class  SoundsSkillsConfig 
{
	public int Id;
	public string SkillSounds;
	public int UseLoop;

}
[Serializable]
public class SoundsSkillsConfigs
{
	public List<SoundsSkillsConfig> SoundsSkillsConfig;
}
