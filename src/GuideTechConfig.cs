using System;




/// <summary>
/// Id is the key used by GuideTechConfigMgr.Dic_Datas. OpenTime is loaded as given, with no check
/// that it falls in 1 to 7. Cost rows may differ in length.
/// </summary>
[System.Serializable]
public class GuideTechConfig
{
		    /// <summary>
    /// ID
    /// </summary>
	public int Id;
	/// <summary>
	/// 研发等级
	/// </summary>
	public int Skill_level;
	/// <summary>
	/// 科技名称
	/// </summary>
	public string Name;
	/// <summary>
	/// 对同兵种升级
	/// </summary>
	public double Effect;
	/// <summary>
	/// 研发消耗
	/// </summary>
	public int[][] Cost;
	/// <summary>
	/// 研发时间
	/// </summary>
	public int CD;
	/// <summary>
	/// 研发前置
	/// </summary>
	public int[] Pre;
	/// <summary>
	/// 科技开启于周几(1到7表示周一到周日)表示每周哪天才能研发科技
	/// </summary>
	public int OpenTime;
	/// <summary>
	/// 研发阵营
	/// </summary>
	public int Camp;
	/// <summary>
	/// 文本
	/// </summary>
	public string Desc;
	/// <summary>
	/// 科技排序
	/// </summary>
	public int Sort;
	/// <summary>
	/// 科技icon
	/// </summary>
	public string Pic;
	/// <summary>
	/// 多语言
	/// </summary>
	public string Lunguage;

}
