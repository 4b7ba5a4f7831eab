/*
 * Loads SoldierSkill rows from JSON through LitJson, keeping them in List_Datas in file order and
 * in Dic_Datas keyed by Id. The constructor publishes itself through m_ins, so m_ins returns the
 * most recently constructed manager.
 */
using System;
using System.Collections.Generic;
/// <summary>
/// SoldierSkillMgr Auto-generated
/// </summary>
public class SoldierSkillMgr:IDataAble
{
    public static SoldierSkillMgr m_ins;
    public SoldierSkillMgr(){m_ins = this;}
    public List<SoldierSkill> List_Datas {get; private set; }
    public Dictionary<int, SoldierSkill> Dic_Datas {get; private set; }
    public void InitDatas(string json){
        var _data = LitJson.JsonMapper.ToObject<SoldierSkills>(json);
        List_Datas = new List<SoldierSkill>();
        Dic_Datas = new Dictionary<int, SoldierSkill>();
        for (int i = 0; i < _data.SoldierSkill.Count; i++)
        {
            List_Datas.Add(_data.SoldierSkill[i]);
            // Indexer assignment lets a repeated Id overwrite the earlier row here, while the list
            // keeps both rows.
            Dic_Datas[_data.SoldierSkill[i].Id] = _data.SoldierSkill[i];
        }
    }
}

[Serializable]
public class  SoldierSkill 
{
	public int Id;
	public int battleSkills;
	public int battlePassives;
	public int type;
	public string name;
	public string desc;
	public string icon;
	public object Oparams;

}
[Serializable]
public class SoldierSkills
{
	public List<SoldierSkill> SoldierSkill;
}
