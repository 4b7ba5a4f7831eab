/*
 * Deserializes VerificationConfig rows from JSON into List_Datas in order and into Dic_Datas by
 * Id, replacing any earlier data. m_ins refers to the newest constructed manager.
 */
using System;
using System.Collections.Generic;
/// <summary>
/// VerificationConfigMgr Auto-generated
/// </summary>
public class VerificationConfigMgr:IDataAble
{
    public static VerificationConfigMgr m_ins;
    public VerificationConfigMgr(){m_ins = this;}
    public List<VerificationConfig> List_Datas {get; private set; }
    public Dictionary<int, VerificationConfig> Dic_Datas {get; private set; }
    public void InitDatas(string json){
        var _data = LitJson.JsonMapper.ToObject<VerificationConfigs>(json);
        List_Datas = new List<VerificationConfig>();
        Dic_Datas = new Dictionary<int, VerificationConfig>();
        for (int i = 0; i < _data.VerificationConfig.Count; i++)
        {
            List_Datas.Add(_data.VerificationConfig[i]);
            // A later row with the same Id overwrites the dictionary entry but not the list entry.
            Dic_Datas[_data.VerificationConfig[i].Id] = _data.VerificationConfig[i];
        }
    }
}

[Serializable]
public class  VerificationConfig 
{
	public int Id;
	public string ConditionKey;
	/// <summary>
	/// String array for each row, read from the JSON array stored under this field's name.
	/// </summary>
	public string[] Conditions;

}
[Serializable]
public class VerificationConfigs
{
	public List<VerificationConfig> VerificationConfig;
}
