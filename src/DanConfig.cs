/*
 * Parses the DanConfig array of a JSON document into a list and a dictionary keyed by Id. The rows
 * are kept in file order in the list, with no sorting by score or rank.
 */
using LitJson;
using System;
using System.Collections.Generic;

public class DanConfigMgr : IDataAble
{

    public static DanConfigMgr m_ins;

    public DanConfigMgr()
    {
        m_ins = this;
    }

    public List<DanConfig> List_Datas
    {
        get; private set;
    }

    public Dictionary<int, DanConfig> Dic_Datas
    {
        get; private set;
    }

    public void InitDatas(string json)
    {
        DanConfigs DanConfigs = JsonMapper.ToObject<DanConfigs>(json);

        List_Datas = new List<DanConfig>();

        Dic_Datas = new Dictionary<int, DanConfig>();

        for (int i = 0; i < DanConfigs.DanConfig.Count; i++)
        {
            List_Datas.Add(DanConfigs.DanConfig[i]);
            // A later row with an already used Id silently replaces the earlier one here.
            Dic_Datas[DanConfigs.DanConfig[i].Id] = DanConfigs.DanConfig[i];
        }
    }
}

[Serializable]
public class DanConfig
{
	public Int32 Id;
	public String Dan;
	public Int32 DanNum;
	public Int32 NeedScore;
	public Int32 Special;
	public String[] DailyReward;
	public String Lunguage;
	public String RankSmlImg;
	public String RankBigImg;
	public String RankNameImg;
	public String RankNumImg;
}

[Serializable]
public class DanConfigs
{
    public List<DanConfig> DanConfig;
}
