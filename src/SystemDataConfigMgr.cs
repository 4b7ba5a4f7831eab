/*
 * Deserializes SystemDataConfig rows from JSON and keeps them both as an ordered list and as a
 * dictionary keyed by Id. The constructor assigns m_ins.
 */
using System;
using System.Collections.Generic;
/// <summary>
/// SystemDataConfigMgr Auto-generated
/// </summary>
public class SystemDataConfigMgr:IDataAble
{
    public static SystemDataConfigMgr m_ins;
    public SystemDataConfigMgr(){m_ins = this;}
    public List<SystemDataConfig> List_Datas {get; private set; }
    public Dictionary<int, SystemDataConfig> Dic_Datas {get; private set; }
    public void InitDatas(string json){
        var _data = LitJson.JsonMapper.ToObject<SystemDataConfigs>(json);
        List_Datas = new List<SystemDataConfig>();
        // The dictionary is created before the loop, so an empty array leaves it empty but not
        // null.
        Dic_Datas = new Dictionary<int, SystemDataConfig>();
        for (int i = 0; i < _data.SystemDataConfig.Count; i++)
        {
            List_Datas.Add(_data.SystemDataConfig[i]);
            Dic_Datas[_data.SystemDataConfig[i].Id] = _data.SystemDataConfig[i];
        }
    }
}

[Serializable]
public class  SystemDataConfig 
{
	public int Id;
	public string Type;
	/// <summary>
	/// Holds the JSON string array for this row, filled by LitJson from the key with this field's
	/// name.
	/// </summary>
	public string[] StringData;

}
[Serializable]
public class SystemDataConfigs
{
	public List<SystemDataConfig> SystemDataConfig;
}
