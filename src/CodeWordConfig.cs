/*
 * Loads CodeWordConfig rows from JSON into an ordered list and an Id lookup. The last constructed
 * manager is published through m_ins.
 */
using LitJson;
using System;
using System.Collections.Generic;

public class CodeWordConfigMgr : IDataAble
{

    public static CodeWordConfigMgr m_ins;

    public CodeWordConfigMgr()
    {
        // Every construction overwrites this static, so earlier instances are no longer reachable
        // through it.
        m_ins = this;
    }

    public List<CodeWordConfig> List_Datas
    {
        get; private set;
    }

    public Dictionary<int, CodeWordConfig> Dic_Datas
    {
        get; private set;
    }

    public void InitDatas(string json)
    {
        CodeWordConfigs CodeWordConfigs = JsonMapper.ToObject<CodeWordConfigs>(json);

        List_Datas = new List<CodeWordConfig>();

        Dic_Datas = new Dictionary<int, CodeWordConfig>();

        for (int i = 0; i < CodeWordConfigs.CodeWordConfig.Count; i++)
        {
            List_Datas.Add(CodeWordConfigs.CodeWordConfig[i]);
            Dic_Datas[CodeWordConfigs.CodeWordConfig[i].Id] = CodeWordConfigs.CodeWordConfig[i];
        }
    }
}

[Serializable]
public class CodeWordConfig
{
	public Int32 Id;
	public String ItemID;
	public String Lunguage_CN;
	public String Lunguage_EN;
}

[Serializable]
public class CodeWordConfigs
{
    public List<CodeWordConfig> CodeWordConfig;
}
