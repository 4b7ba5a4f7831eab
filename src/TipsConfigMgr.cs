/*
 * Loads TipsConfig rows from JSON and indexes them by position in List_Datas and by Id in
 * Dic_Datas. The constructor sets m_ins.
 */
using System;
using System.Collections.Generic;
/// <summary>
/// TipsConfigMgr Auto-generated
/// </summary>
public class TipsConfigMgr:IDataAble
{
    public static TipsConfigMgr m_ins;
    public TipsConfigMgr(){m_ins = this;}
    public List<TipsConfig> List_Datas {get; private set; }
    public Dictionary<int, TipsConfig> Dic_Datas {get; private set; }
    public void InitDatas(string json){
        var _data = LitJson.JsonMapper.ToObject<TipsConfigs>(json);
        List_Datas = new List<TipsConfig>();
        // This replaces any dictionary left by a previous InitDatas call.
        Dic_Datas = new Dictionary<int, TipsConfig>();
        for (int i = 0; i < _data.TipsConfig.Count; i++)
        {
            List_Datas.Add(_data.TipsConfig[i]);
            Dic_Datas[_data.TipsConfig[i].Id] = _data.TipsConfig[i];
        }
    }
}

[Serializable]
public class  TipsConfig 
{
	public int Id;
	public string Content;
	public string Text;

}
[Serializable]
public class TipsConfigs
{
	/// <summary>
	/// This field name must match the JSON key that holds the rows.
	/// </summary>
	public List<TipsConfig> TipsConfig;
}
