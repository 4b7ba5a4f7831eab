/*
 * Parses GuideVoiceConfig rows from a JSON string into List_Datas, in order, and into Dic_Datas,
 * keyed by Id. InitDatas must be called before either is read.
 */
using System;
using System.Collections.Generic;
using LitJson;

[System.Serializable]
public class GuideVoiceConfigs
{
	/// <summary>
	/// LitJson binds this through the member name GuideVoiceConfig.
	/// </summary>
	public List<GuideVoiceConfig> GuideVoiceConfig;
}

public class GuideVoiceConfigMgr : IDataAble
{
	public static GuideVoiceConfigMgr m_ins;

	public GuideVoiceConfigMgr()
    {
		m_ins = this;
    }

    public List<GuideVoiceConfig> List_Datas { get; private set; }

	public Dictionary<int, GuideVoiceConfig> Dic_Datas { get; private set; }

	public void InitDatas(string json)
    {
		GuideVoiceConfigs config = JsonMapper.ToObject<GuideVoiceConfigs>(json);
		List_Datas = new List<GuideVoiceConfig>();
		Dic_Datas = new Dictionary<int, GuideVoiceConfig>();

		for (int i = 0; i < config.GuideVoiceConfig.Count; i++)
		{
			List_Datas.Add(config.GuideVoiceConfig[i]);
			Dic_Datas[config.GuideVoiceConfig[i].Id] = config.GuideVoiceConfig[i];
		}
    }
}
