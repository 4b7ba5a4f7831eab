using System;




/// <summary>
/// Id is the key used by GuideCommonDataConfigMgr.Dic_Datas.
/// </summary>
[System.Serializable]
public class GuideCommonDataConfig
{
		    /// <summary>
    /// Id
    /// </summary>
	public int Id;
	/// <summary>
	/// Value
	/// </summary>
	public double Value;
	/// <summary>
	/// 显示buff类型
	/// </summary>
	public int[] Quantity;
	/// <summary>
	/// 文本
	/// </summary>
	public string[] Content;

}
