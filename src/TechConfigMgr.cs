/*
 * Reads TechConfig rows from JSON into List_Datas and into Dic_Datas keyed by Id, replacing any
 * previous contents. m_ins is set when the manager is constructed.
 */
using System;
using System.Collections.Generic;
/// <summary>
/// TechConfigMgr Auto-generated
/// </summary>
public class TechConfigMgr:IDataAble
{
    public static TechConfigMgr m_ins;
    public TechConfigMgr(){m_ins = this;}
    public List<TechConfig> List_Datas {get; private set; }
    public Dictionary<int, TechConfig> Dic_Datas {get; private set; }
    public void InitDatas(string json){
        var _data = LitJson.JsonMapper.ToObject<TechConfigs>(json);
        List_Datas = new List<TechConfig>();
        Dic_Datas = new Dictionary<int, TechConfig>();
        for (int i = 0; i < _data.TechConfig.Count; i++)
        {
            List_Datas.Add(_data.TechConfig[i]);
            // The list keeps duplicates, while the dictionary keeps only the last row for each Id.
            Dic_Datas[_data.TechConfig[i].Id] = _data.TechConfig[i];
        }
    }
}

[Serializable]
public class  TechConfig 
{
	public int Id;
	public int Skill_level;
	public string Name;
	public double Effect;
	/// <summary>
	/// This is a jagged array, so each inner int array may have a different length, as given in the
	/// JSON.
	/// </summary>
	public int[][] Cost;
	public int CD;
	public int[] Pre;
	public int OpenTime;
	public int Camp;
	public string Desc;
	public int Sort;
	public string Pic;
	public string Lunguage;

}
[Serializable]
public class TechConfigs
{
	public List<TechConfig> TechConfig;
}
