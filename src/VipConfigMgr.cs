/*
 * Reads VipConfig rows from a JSON string into an ordered list and an Id-keyed dictionary. The
 * constructor stores the instance in m_ins.
 */
using System;
using System.Collections.Generic;
/// <summary>
/// VipConfigMgr Auto-generated
/// </summary>
public class VipConfigMgr:IDataAble
{
    public static VipConfigMgr m_ins;
    public VipConfigMgr(){m_ins = this;}
    public List<VipConfig> List_Datas {get; private set; }
    public Dictionary<int, VipConfig> Dic_Datas {get; private set; }
    public void InitDatas(string json){
        var _data = LitJson.JsonMapper.ToObject<VipConfigs>(json);
        List_Datas = new List<VipConfig>();
        Dic_Datas = new Dictionary<int, VipConfig>();
        for (int i = 0; i < _data.VipConfig.Count; i++)
        {
            List_Datas.Add(_data.VipConfig[i]);
            // For example, rows with Id 1 and Id 2 make Dic_Datas[2] the second row, and
            // List_Datas[1] is that same object.
            Dic_Datas[_data.VipConfig[i].Id] = _data.VipConfig[i];
        }
    }
}

[Serializable]
public class  VipConfig 
{
	public int Id;
	public int Level;
	public int FlopTimes;

}
[Serializable]
public class VipConfigs
{
	public List<VipConfig> VipConfig;
}
