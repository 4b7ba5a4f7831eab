/*
 * Parses TipBoxConfig rows from JSON, storing them in order in List_Datas and by Id in Dic_Datas.
 * The constructor assigns m_ins to itself.
 */
using System;
using System.Collections.Generic;
/// <summary>
/// TipBoxConfigMgr Auto-generated
/// </summary>
public class TipBoxConfigMgr:IDataAble
{
    public static TipBoxConfigMgr m_ins;
    public TipBoxConfigMgr(){m_ins = this;}
    public List<TipBoxConfig> List_Datas {get; private set; }
    public Dictionary<int, TipBoxConfig> Dic_Datas {get; private set; }
    public void InitDatas(string json){
        var _data = LitJson.JsonMapper.ToObject<TipBoxConfigs>(json);
        List_Datas = new List<TipBoxConfig>();
        Dic_Datas = new Dictionary<int, TipBoxConfig>();
        for (int i = 0; i < _data.TipBoxConfig.Count; i++)
        {
            List_Datas.Add(_data.TipBoxConfig[i]);
            // Repeated Ids collapse to the last such row in the dictionary.
            Dic_Datas[_data.TipBoxConfig[i].Id] = _data.TipBoxConfig[i];
        }
    }
}

[Serializable]
public class  TipBoxConfig 
{
	public int Id;
	public string Tile;
	public string Content;
	public string Btn1Text;
	public string Btn2Text;
	/// <summary>
	/// BlackAlpha, IsClickClosed and OpenBtn are plain ints as read from the JSON, and nothing here
	/// checks their range.
	/// </summary>
	public int BlackAlpha;
	public int IsClickClosed;
	public int OpenBtn;
	public string Text;

}
[Serializable]
public class TipBoxConfigs
{
	public List<TipBoxConfig> TipBoxConfig;
}
