using System;




/// <summary>
/// Id is the key used by FXPlayConfigMgr.Dic_Datas; Fx is an int unlike FXConfig.Id's string
/// fields.
/// </summary>
[System.Serializable]
public class FXPlayConfig
{
		    /// <summary>
    /// Id
    /// </summary>
	public int Id;
	/// <summary>
	/// 特效描述
	/// </summary>
	public int Fx;
	/// <summary>
	/// Port
	/// </summary>
	public string Port;
	/// <summary>
	/// 时长
	/// </summary>
	public double Sustain;
	/// <summary>
	/// 延迟开始
	/// </summary>
	public int Delay;
	/// <summary>
	/// 绑定目标
	/// </summary>
	public int BindingTarget;

}
