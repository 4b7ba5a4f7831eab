/*
 * Fills List_Datas and Dic_Datas with SortForHeroBaseData_LV1 rows parsed from JSON. The list
 * keeps file order, the dictionary keys each row by Id, and the constructor sets m_ins to the new
 * instance.
 */
using System;
using System.Collections.Generic;
/// <summary>
/// SortForHeroBaseData_LV1Mgr Auto-generated
/// </summary>
public class SortForHeroBaseData_LV1Mgr:IDataAble
{
    public static SortForHeroBaseData_LV1Mgr m_ins;
    public SortForHeroBaseData_LV1Mgr(){m_ins = this;}
    public List<SortForHeroBaseData_LV1> List_Datas {get; private set; }
    public Dictionary<int, SortForHeroBaseData_LV1> Dic_Datas {get; private set; }
    public void InitDatas(string json){
        var _data = LitJson.JsonMapper.ToObject<SortForHeroBaseData_LV1s>(json);
        List_Datas = new List<SortForHeroBaseData_LV1>();
        Dic_Datas = new Dictionary<int, SortForHeroBaseData_LV1>();
        for (int i = 0; i < _data.SortForHeroBaseData_LV1.Count; i++)
        {
            List_Datas.Add(_data.SortForHeroBaseData_LV1[i]);
            // With duplicate Ids, the last row wins in the dictionary. For example, two rows with
            // Id 3 give two list entries but only one key.
            Dic_Datas[_data.SortForHeroBaseData_LV1[i].Id] = _data.SortForHeroBaseData_LV1[i];
        }
    }
}

[Serializable]
public class  SortForHeroBaseData_LV1 
{
	public int Id;
	public string HeroAtr;
	public string Name;
	public string Text;
	public bool Show;
	public int Type;
	public int Sort;
	public int ShowRatio;
	public string Path;
	public string Icon;

}
[Serializable]
public class SortForHeroBaseData_LV1s
{
	/// <summary>
	/// This field name must equal the JSON key that holds the rows, because LitJson maps members by
	/// name.
	/// </summary>
	public List<SortForHeroBaseData_LV1> SortForHeroBaseData_LV1;
}
