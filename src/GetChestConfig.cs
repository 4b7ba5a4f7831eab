using System;




/// <summary>
/// Id is the key used by GetChestConfigMgr.Dic_Datas; Min and Max are read as given, with no check
/// that Min is not above Max.
/// </summary>
[System.Serializable]
public class GetChestConfig
{
		    /// <summary>
    /// box编号
    /// </summary>
	public int Id;
	/// <summary>
	/// 随机模式
	/// </summary>
	public string Random;
	/// <summary>
	/// 产出物件
	/// </summary>
	public string[] Content;
	/// <summary>
	/// 最低数
	/// </summary>
	public int Min;
	/// <summary>
	/// 最高数
	/// </summary>
	public int Max;
	/// <summary>
	/// 类型
	/// </summary>
	public string Type;
	/// <summary>
	/// 单件奖励
	/// </summary>
	public string[] Reward;
	/// <summary>
	/// 文本
	/// </summary>
	public string Text;

}
