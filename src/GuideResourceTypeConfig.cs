using System;




/// <summary>
/// Id is the key used by GuideResourceTypeConfigMgr.Dic_Datas; Number is a double though it holds a
/// count.
/// </summary>
[System.Serializable]
public class GuideResourceTypeConfig
{
		    /// <summary>
    /// Id
    /// </summary>
	public int Id;
	/// <summary>
	/// 类型名字
	/// </summary>
	public string Name;
	/// <summary>
	/// 移速
	/// </summary>
	public double Move;
	/// <summary>
	/// 等待时间
	/// </summary>
	public double Wait;
	/// <summary>
	/// 携带数量
	/// </summary>
	public double Number;
	/// <summary>
	/// 优先级
	/// </summary>
	public int Priority;

}
