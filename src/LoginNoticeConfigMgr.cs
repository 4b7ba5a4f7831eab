/*
 * Loads LoginNoticeConfig rows from JSON into List_Datas and Dic_Datas, which share row objects.
 * InitDatas must be called before either is read.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;

public class LoginNoticeConfigMgr : IDataAble
{
    public static LoginNoticeConfigMgr m_ins;
    public LoginNoticeConfigMgr()
    {
        m_ins = this;
    }

    public List<LoginNoticeConfig> List_Datas { private set; get; }
    public Dictionary<int, LoginNoticeConfig> Dic_Datas { private set; get; }

    public void InitDatas(string json)
    {
        LoginNoticeConfigs temp = JsonMapper.ToObject<LoginNoticeConfigs>(json);

        List_Datas = new List<LoginNoticeConfig>();
        Dic_Datas = new Dictionary<int, LoginNoticeConfig>();

        for (int i = 0; i < temp.LoginNoticeConfig.Count; i++)
        {
            List_Datas.Add(temp.LoginNoticeConfig[i]);
            // With duplicate Ids the later row wins in Dic_Datas: Ids 1, 2, 1 give three list
            // entries but two keys.
            Dic_Datas[temp.LoginNoticeConfig[i].Id] = temp.LoginNoticeConfig[i];
        }
    }

}


[System.Serializable]
public class LoginNoticeConfig
{
    public int Id;
    public string Packagename;
    public int Channel;
    public string Content;
    /// <summary>
    /// StartTime, EndTime and their Ext variants are plain strings, and this code does no date
    /// parsing or time filtering.
    /// </summary>
    public string StartTime;
    public string EndTime;
    public string StartTimeExt;
    public string EndTimeExt;
}


[System.Serializable]
public class LoginNoticeConfigs
{
    public List<LoginNoticeConfig> LoginNoticeConfig;
}
