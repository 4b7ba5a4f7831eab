using System;




/// <summary>
/// Id is the key used by GuideBuidingThreeMgr.Dic_Datas. Has the same fields as GuideBuidingConfig
/// but is a separate type, so a change to one does not reach the other. Field names must keep the
/// JSON keys' spelling, and Cost rows may differ in length.
/// </summary>
[System.Serializable]
public class GuideBuidingThree
{
		    /// <summary>
    /// ID
    /// </summary>
	public int Id;
	/// <summary>
	/// 建造阵营
	/// </summary>
	public int Camp;
	/// <summary>
	/// 建造消耗
	/// </summary>
	public int[][] Cost;
	/// <summary>
	/// 建造前置
	/// </summary>
	public int[] Pre;
	/// <summary>
	/// 建造时间
	/// </summary>
	public int ProCD;
	/// <summary>
	/// 训练兵
	/// </summary>
	public int[] Soldier;
	/// <summary>
	/// 可移动
	/// </summary>
	public int Ismove;
	/// <summary>
	/// 占格
	/// </summary>
	public int Size;
	/// <summary>
	/// 攻击范围
	/// </summary>
	public int Range;
	/// <summary>
	/// 血量
	/// </summary>
	public int HP;
	/// <summary>
	/// 防御
	/// </summary>
	public int Def;
	/// <summary>
	/// 攻击力
	/// </summary>
	public double BASE_ATTACK;
	/// <summary>
	/// 攻速
	/// </summary>
	public double BASE_ATTACK_SPEED;
	/// <summary>
	/// 能量
	/// </summary>
	public int BASE_MP;
	/// <summary>
	/// 大界面是否显示可建造
	/// </summary>
	public int Isshow;
	/// <summary>
	/// 建造数量限制
	/// </summary>
	public int Limit;
	/// <summary>
	/// 技能
	/// </summary>
	public int[] Skill;
	/// <summary>
	/// 技能等级
	/// </summary>
	public int SKILL_LEVEL;
	/// <summary>
	/// 建筑AI
	/// </summary>
	public int[] AI;
	/// <summary>
	/// 配图
	/// </summary>
	public string Pic;
	/// <summary>
	/// 子类
	/// </summary>
	public int SubType;
	/// <summary>
	/// 品质
	/// </summary>
	public int[] Comp;
	/// <summary>
	/// 模型
	/// </summary>
	public string Molel;
	/// <summary>
	/// 建筑排序
	/// </summary>
	public int Sort;
	/// <summary>
	/// 名字
	/// </summary>
	public string Lunguage;
	/// <summary>
	/// 阴影
	/// </summary>
	public int Shadow;
	/// <summary>
	/// 小图
	/// </summary>
	public int SFire;
	/// <summary>
	/// 中图
	/// </summary>
	public int MFire;
	/// <summary>
	/// 大图
	/// </summary>
	public int BFire;
	/// <summary>
	/// 表情
	/// </summary>
	public int PFX;

}
