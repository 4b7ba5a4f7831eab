/*
 * Loads SystemMailConfig rows from a JSON string. Each row lands in List_Datas in order and in
 * Dic_Datas under its Id, where a later duplicate replaces an earlier one. m_ins refers to the
 * last constructed manager.
 */
using System;
using System.Collections.Generic;
/// <summary>
/// SystemMailConfigMgr Auto-generated
/// </summary>
public class SystemMailConfigMgr:IDataAble
{
    public static SystemMailConfigMgr m_ins;
    public SystemMailConfigMgr(){m_ins = this;}
    public List<SystemMailConfig> List_Datas {get; private set; }
    public Dictionary<int, SystemMailConfig> Dic_Datas {get; private set; }
    public void InitDatas(string json){
        var _data = LitJson.JsonMapper.ToObject<SystemMailConfigs>(json);
        List_Datas = new List<SystemMailConfig>();
        Dic_Datas = new Dictionary<int, SystemMailConfig>();
        for (int i = 0; i < _data.SystemMailConfig.Count; i++)
        {
            List_Datas.Add(_data.SystemMailConfig[i]);
            Dic_Datas[_data.SystemMailConfig[i].Id] = _data.SystemMailConfig[i];
        }
    }
}

[Serializable]
public class  SystemMailConfig 
{
	public int Id;
	public string Type;
	public string Concrete;
	public string Title;
	public string Sender;
	public string Content;
	public string[] Attachment;
	/// <summary>
	/// StartTime and EndTime are kept as raw strings, and nothing here parses them.
	/// </summary>
	public string StartTime;
	public string EndTime;

}
[Serializable]
public class SystemMailConfigs
{
	public List<SystemMailConfig> SystemMailConfig;
}
