using System;




/// <summary>
/// Id is the row key used by GuideSoldierConfigMgr.Dic_Datas, and SoldierID is a separate value, so
/// several rows can share one SoldierID. Field names, including the lowercase subType, must match
/// the JSON keys exactly. The Desc fields are not declared in numeric order, so go by name rather
/// than position. Cost is a jagged array whose inner rows can differ in length.
/// </summary>
[System.Serializable]
public class GuideSoldierConfig
{
		    /// <summary>
    /// ID
    /// </summary>
	public int Id;
	/// <summary>
	/// 兵种ID
	/// </summary>
	public int SoldierID;
	/// <summary>
	/// 血量
	/// </summary>
	public int BASE_HP;
	/// <summary>
	/// 防御
	/// </summary>
	public double BASE_DEF;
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
	/// 移速
	/// </summary>
	public double BASE_MOVE_SPEED;
	/// <summary>
	/// 射程
	/// </summary>
	public int BASE_RANGE;
	/// <summary>
	/// 人口
	/// </summary>
	public int People;
	/// <summary>
	/// CD
	/// </summary>
	public int CD;
	/// <summary>
	/// 消耗
	/// </summary>
	public int[][] Cost;
	/// <summary>
	/// 兵种概率及其它百分退
	/// </summary>
	public int BASE_CRI;
	/// <summary>
	/// 回避概率
	/// </summary>
	public int BASE_FLEE;
	/// <summary>
	/// 无视克制的规则
	/// </summary>
	public double BASE_UN_HARM_RATE;
	/// <summary>
	/// 攻击系数
	/// </summary>
	public double BASE_ATTACK_PCT;
	/// <summary>
	/// 兵种品级
	/// </summary>
	public int Soldier_quality;
	/// <summary>
	/// 兵种等级
	/// </summary>
	public int Soldier_level;
	/// <summary>
	/// 职业（兵种）类型
	/// </summary>
	public int OccupationType;
	/// <summary>
	/// 国家克制关系
	/// </summary>
	public int CountryRestrain;
	/// <summary>
	/// 国家类型,征召部队用
	/// </summary>
	public int COUNTRY;
	/// <summary>
	/// 等级
	/// </summary>
	public int Level;
	/// <summary>
	/// 占格
	/// </summary>
	public int Size;
	/// <summary>
	/// 技能
	/// </summary>
	public int[] Skill;
	/// <summary>
	/// 技能等级
	/// </summary>
	public int SKILL_LEVEL;
	/// <summary>
	/// 兵种AI
	/// </summary>
	public int[] AI;
	/// <summary>
	/// 配图
	/// </summary>
	public string Pic;
	/// <summary>
	/// 名字材质图
	/// </summary>
	public string PicB;
	/// <summary>
	/// 技能icon
	/// </summary>
	public string Skill_Img;
	/// <summary>
	/// 模型
	/// </summary>
	public int Model;
	/// <summary>
	/// 兵种排序
	/// </summary>
	public int Sort;
	/// <summary>
	/// 子类
	/// </summary>
	public int subType;
	/// <summary>
	/// 品质
	/// </summary>
	public int[] Comp;
	/// <summary>
	/// 文本左一
	/// </summary>
	public string Desc1;
	/// <summary>
	/// 文本1
	/// </summary>
	public string Desc4;
	/// <summary>
	/// 文本2
	/// </summary>
	public string Desc2;
	/// <summary>
	/// 文本左二
	/// </summary>
	public string Desc3;
	/// <summary>
	/// 文本左三
	/// </summary>
	public string Desc5;

}
