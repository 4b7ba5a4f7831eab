using System;




/// <summary>
/// Id is the key used by GuideVoiceConfigMgr.Dic_Datas.
/// </summary>
[System.Serializable]
public class GuideVoiceConfig
{
		    /// <summary>
    /// Id
    /// </summary>
	public int Id;
	/// <summary>
	/// 说话名字
	/// </summary>
	public string Name;

}
