using System;




/// <summary>
/// Id is the key used by GuideTaskTextConfigMgr.Dic_Datas.
/// </summary>
[System.Serializable]
public class GuideTaskTextConfig
{
		    /// <summary>
    /// 任务Id
    /// </summary>
	public int Id;
	/// <summary>
	/// 任务指引文本
	/// </summary>
	public string Text;

}
