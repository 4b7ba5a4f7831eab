/*
 * Loads activity mail rows from JSON. LitJson fills the ActivityMailConfigs wrapper from its
 * same-named key. InitDatas then copies each row into List_Datas in file order and into Dic_Datas
 * by Id, on the manager that its constructor stored in m_ins.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;

public class ActivityMailConfigMgr : IDataAble
{
    public static ActivityMailConfigMgr m_ins;

    public List<ActivityMailConfig> List_Datas { get; private set; }

    public Dictionary<int, ActivityMailConfig> Dic_Datas { get; private set; }

    public ActivityMailConfigMgr()
    {
        m_ins = this;
    }

    public void InitDatas(string json)
    {
        ActivityMailConfigs configs = JsonMapper.ToObject<ActivityMailConfigs>(json);
        List_Datas = new List<ActivityMailConfig>();
        Dic_Datas = new Dictionary<int, ActivityMailConfig>();
        for (int i = 0; i < configs.ActivityMailConfig.Count; i++)
        {
            List_Datas.Add(configs.ActivityMailConfig[i]);
            // Each call starts from new collections, so reloading replaces all rows. A repeated Id
            // stays twice in the list, but only the later row is kept in the dictionary.
            Dic_Datas[configs.ActivityMailConfig[i].Id] = configs.ActivityMailConfig[i];
        }
    }
}

[System.Serializable]
public class ActivityMailConfig
{
    /// <summary>
    /// ID
    /// </summary>
    public int Id;
    /// <summary>
    /// 邮件类型
    /// </summary>
    public string Type;
    /// <summary>
    /// 具体类型
    /// </summary>
    public string Concrete;
    /// <summary>
    /// 标题
    /// </summary>
    public string Title;
    /// <summary>
    /// 发件方
    /// </summary>
    public string Sender;
    /// <summary>
    /// 内容
    /// </summary>
    public string Content;
    /// <summary>
    /// 附件
    /// </summary>
    public string[] Attachment;
}

[System.Serializable]
public class ActivityMailConfigs
{
    public List<ActivityMailConfig> ActivityMailConfig;
}
