/*
 * Loads WordLung rows from JSON into List_Datas in file order and into Dic_Datas keyed by Id. The
 * constructor publishes itself through m_ins.
 */
using System;
using System.Collections.Generic;
/// <summary>
/// WordLungMgr Auto-generated
/// </summary>
public class WordLungMgr:IDataAble
{
    public static WordLungMgr m_ins;
    public WordLungMgr(){m_ins = this;}
    public List<WordLung> List_Datas {get; private set; }
    public Dictionary<int, WordLung> Dic_Datas {get; private set; }
    public void InitDatas(string json){
        var _data = LitJson.JsonMapper.ToObject<WordLungs>(json);
        List_Datas = new List<WordLung>();
        // Each load makes a new dictionary, so a duplicate Id within one load replaces its earlier
        // row, and Ids from an older load do not linger.
        Dic_Datas = new Dictionary<int, WordLung>();
        for (int i = 0; i < _data.WordLung.Count; i++)
        {
            List_Datas.Add(_data.WordLung[i]);
            Dic_Datas[_data.WordLung[i].Id] = _data.WordLung[i];
        }
    }
}

[Serializable]
public class  WordLung 
{
	public int Id;
	public string ItemID;
	public string Lunguage_CN;
	public string Lunguage_EN;

}
[Serializable]
public class WordLungs
{
	public List<WordLung> WordLung;
}
