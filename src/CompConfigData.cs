/*
 * Parses CompConfigData rows from JSON and stores each one in a list in file order and in a
 * dictionary by Id. Both properties are only set inside InitDatas.
 */
using LitJson;
using System;
using System.Collections.Generic;

public class CompConfigDataMgr : IDataAble
{

    public static CompConfigDataMgr m_ins;

    public CompConfigDataMgr()
    {
        m_ins = this;
    }

    public List<CompConfigData> List_Datas
    {
        get; private set;
    }

    public Dictionary<int, CompConfigData> Dic_Datas
    {
        get; private set;
    }

    public void InitDatas(string json)
    {
        CompConfigDatas CompConfigDatas = JsonMapper.ToObject<CompConfigDatas>(json);

        List_Datas = new List<CompConfigData>();

        Dic_Datas = new Dictionary<int, CompConfigData>();

        for (int i = 0; i < CompConfigDatas.CompConfigData.Count; i++)
        {
            List_Datas.Add(CompConfigDatas.CompConfigData[i]);
            // Uses the indexer, so a duplicate Id does not throw; the row read last wins in
            // Dic_Datas.
            Dic_Datas[CompConfigDatas.CompConfigData[i].Id] = CompConfigDatas.CompConfigData[i];
        }
    }
}

[Serializable]
public class CompConfigData
{
	public Int32 Id;
	public String Compent;
	public String Conent;
	public String Text;
}

[Serializable]
public class CompConfigDatas
{
    public List<CompConfigData> CompConfigData;
}
