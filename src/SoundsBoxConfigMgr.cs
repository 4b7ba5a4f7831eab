/*
 * Turns a JSON document into SoundsBoxConfig rows, stored in file order in List_Datas and by Id in
 * Dic_Datas. The constructor sets m_ins, not InitDatas.
 */
using System;
using System.Collections.Generic;
/// <summary>
/// SoundsBoxConfigMgr Auto-generated
/// </summary>
public class SoundsBoxConfigMgr:IDataAble
{
    public static SoundsBoxConfigMgr m_ins;
    public SoundsBoxConfigMgr(){m_ins = this;}
    public List<SoundsBoxConfig> List_Datas {get; private set; }
    public Dictionary<int, SoundsBoxConfig> Dic_Datas {get; private set; }
    public void InitDatas(string json){
        var _data = LitJson.JsonMapper.ToObject<SoundsBoxConfigs>(json);
        List_Datas = new List<SoundsBoxConfig>();
        Dic_Datas = new Dictionary<int, SoundsBoxConfig>();
        for (int i = 0; i < _data.SoundsBoxConfig.Count; i++)
        {
            List_Datas.Add(_data.SoundsBoxConfig[i]);
            // The same row object sits in both collections, so a field changed through one is seen
            // through the other.
            Dic_Datas[_data.SoundsBoxConfig[i].Id] = _data.SoundsBoxConfig[i];
        }
    }
}

[Serializable]
public class  SoundsBoxConfig 
{
	public int Id;
	public string OpenBoxSounds;
	public string CardsMoveSounds;
	public string SceneChangesSounds;

}
[Serializable]
public class SoundsBoxConfigs
{
	public List<SoundsBoxConfig> SoundsBoxConfig;
}
