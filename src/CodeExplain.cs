/*
 * Maps a JSON array of code explanations into a list and a dictionary keyed by Id. A later row
 * with the same Id replaces the earlier one in the dictionary only.
 */
using LitJson;
using System;
using System.Collections.Generic;

public class CodeExplainMgr : IDataAble
{

    public static CodeExplainMgr m_ins;

    public CodeExplainMgr()
    {
        m_ins = this;
    }

    public List<CodeExplain> List_Datas
    {
        get; private set;
    }

    public Dictionary<int, CodeExplain> Dic_Datas
    {
        get; private set;
    }

    public void InitDatas(string json)
    {
        // Throws if the JSON cannot be parsed into CodeExplains; both collections are then left as
        // they were.
        CodeExplains CodeExplains = JsonMapper.ToObject<CodeExplains>(json);

        List_Datas = new List<CodeExplain>();

        Dic_Datas = new Dictionary<int, CodeExplain>();

        for (int i = 0; i < CodeExplains.CodeExplain.Count; i++)
        {
            List_Datas.Add(CodeExplains.CodeExplain[i]);
            Dic_Datas[CodeExplains.CodeExplain[i].Id] = CodeExplains.CodeExplain[i];
        }
    }
}

[Serializable]
public class CodeExplain
{
	public Int32 Id;
	public String Meaning;
	public String MeaningEng;
}

[Serializable]
public class CodeExplains
{
    public List<CodeExplain> CodeExplain;
}
