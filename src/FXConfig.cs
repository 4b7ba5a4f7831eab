using System;




/// <summary>
/// Id is the key used by FXConfigMgr.Dic_Datas.
/// </summary>
[System.Serializable]
public class FXConfig
{
		    /// <summary>
    /// 特效Id
    /// </summary>
	public int Id;
	/// <summary>
	/// Effect
	/// </summary>
	public string Effect;
	/// <summary>
	/// 描述
	/// </summary>
	public string Text;

}
