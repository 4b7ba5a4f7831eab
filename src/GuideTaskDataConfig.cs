using System;




/// <summary>
/// Id is the key used by GuideTaskDataConfigMgr.Dic_Datas.
/// </summary>
[System.Serializable]
public class GuideTaskDataConfig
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
	/// 显示类型
	/// </summary>
	public int[] Quantity;
	/// <summary>
	/// 文本
	/// </summary>
	public string[] Content;

}
