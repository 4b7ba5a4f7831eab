/*
 * Parses StringTable rows from JSON into List_Datas in file order and into Dic_Datas keyed by Id.
 * m_ins is set to the constructed instance.
 */
using System;
using System.Collections.Generic;
/// <summary>
/// StringTableMgr Auto-generated
/// </summary>
public class StringTableMgr:IDataAble
{
    public static StringTableMgr m_ins;
    public StringTableMgr(){m_ins = this;}
    public List<StringTable> List_Datas {get; private set; }
    public Dictionary<int, StringTable> Dic_Datas {get; private set; }
    public void InitDatas(string json){
        var _data = LitJson.JsonMapper.ToObject<StringTables>(json);
        List_Datas = new List<StringTable>();
        Dic_Datas = new Dictionary<int, StringTable>();
        for (int i = 0; i < _data.StringTable.Count; i++)
        {
            List_Datas.Add(_data.StringTable[i]);
            // Uses the indexer rather than Add, so a duplicate Id replaces the earlier entry
            // instead of throwing.
            Dic_Datas[_data.StringTable[i].Id] = _data.StringTable[i];
        }
    }
}

[Serializable]
public class  StringTable 
{
	public int Id;
	public string String_CN;

}
[Serializable]
public class StringTables
{
	public List<StringTable> StringTable;
}
