/*
 * Turns JSON into TextLengthConfig rows, held in file order by List_Datas and by Id in Dic_Datas.
 * m_ins names the most recently constructed instance.
 */
using System;
using System.Collections.Generic;
/// <summary>
/// TextLengthConfigMgr Auto-generated
/// </summary>
public class TextLengthConfigMgr:IDataAble
{
    public static TextLengthConfigMgr m_ins;
    public TextLengthConfigMgr(){m_ins = this;}
    public List<TextLengthConfig> List_Datas {get; private set; }
    public Dictionary<int, TextLengthConfig> Dic_Datas {get; private set; }
    public void InitDatas(string json){
        var _data = LitJson.JsonMapper.ToObject<TextLengthConfigs>(json);
        List_Datas = new List<TextLengthConfig>();
        Dic_Datas = new Dictionary<int, TextLengthConfig>();
        // The loop walks the parsed wrapper's array by index, and zero rows leave both collections
        // empty.
        for (int i = 0; i < _data.TextLengthConfig.Count; i++)
        {
            List_Datas.Add(_data.TextLengthConfig[i]);
            Dic_Datas[_data.TextLengthConfig[i].Id] = _data.TextLengthConfig[i];
        }
    }
}

[Serializable]
public class  TextLengthConfig 
{
	public int Id;
	public int Length;

}
[Serializable]
public class TextLengthConfigs
{
	public List<TextLengthConfig> TextLengthConfig;
}
