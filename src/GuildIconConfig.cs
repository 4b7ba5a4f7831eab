using System;




/// <summary>
/// Id is the key used by GuildIconConfigMgr.Dic_Datas; ValueRange is loaded as given, with no check
/// on its length or order.
/// </summary>
[System.Serializable]
public class GuildIconConfig
{
		    /// <summary>
    /// ID
    /// </summary>
	public int Id;
	/// <summary>
	/// 类型
	/// </summary>
	public int IconType;
	/// <summary>
	/// 名字
	/// </summary>
	public string Name;
	/// <summary>
	/// 前缀
	/// </summary>
	public string Prefixe;
	/// <summary>
	/// 范围
	/// </summary>
	public int[] ValueRange;

}
