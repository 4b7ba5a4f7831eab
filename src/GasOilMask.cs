using System;




/// <summary>
/// Id is the key used by GasOilMaskMgr.Dic_Datas; field names must match the JSON keys as spelled.
/// </summary>
[System.Serializable]
public class GasOilMask
{
		    /// <summary>
    /// Id
    /// </summary>
	public int Id;
	/// <summary>
	/// 名字
	/// </summary>
	public string Name;
	/// <summary>
	/// 模型
	/// </summary>
	public string Modle;
	/// <summary>
	/// 阵营
	/// </summary>
	public int Camp;
	/// <summary>
	/// 品质
	/// </summary>
	public int[] Comp;
	/// <summary>
	/// 建筑所连接的释放的技能效果Id
	/// </summary>
	public int SkillEffectID;

}
