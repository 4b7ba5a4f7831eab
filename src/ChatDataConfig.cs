/*
 * Turns the ChatDataConfig array of a JSON document into an ordered list and an Id-keyed
 * dictionary. Both are filled in a single pass and reached through the static m_ins.
 */
using LitJson;
using System;
using System.Collections.Generic;

public class ChatDataConfigMgr : IDataAble
{

    public static ChatDataConfigMgr m_ins;

    public ChatDataConfigMgr()
    {
        m_ins = this;
    }

    public List<ChatDataConfig> List_Datas
    {
        get; private set;
    }

    public Dictionary<int, ChatDataConfig> Dic_Datas
    {
        get; private set;
    }

    public void InitDatas(string json)
    {
        ChatDataConfigs ChatDataConfigs = JsonMapper.ToObject<ChatDataConfigs>(json);

        // Each call replaces both collections with new instances, so a reference taken before a
        // reload still holds the old rows.
        List_Datas = new List<ChatDataConfig>();

        Dic_Datas = new Dictionary<int, ChatDataConfig>();

        for (int i = 0; i < ChatDataConfigs.ChatDataConfig.Count; i++)
        {
            List_Datas.Add(ChatDataConfigs.ChatDataConfig[i]);
            Dic_Datas[ChatDataConfigs.ChatDataConfig[i].Id] = ChatDataConfigs.ChatDataConfig[i];
        }
    }
}

[Serializable]
public class ChatDataConfig
{
	public Int32 Id;
	public String Name;
	public Int32 CoolTime;
	public String SendCondition;
	public String Agents;
	public Int32 NumChatKeep;
}

[Serializable]
public class ChatDataConfigs
{
    public List<ChatDataConfig> ChatDataConfig;
}
