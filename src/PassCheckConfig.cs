/*
 * A JSON-mapped row: period and level ints, exp, and string-array reward and item columns.
 */
using System;
[Serializable]
public class PassCheckConfig
{
	public int Id;

	public int PeriodsID;

	public int Lv;

	public int Exp;

	public string[] NormalReward;

	public string[] SuperReward;

	public string[] ItemID;

	public string TotalExp;

	public int Effect;

	public PassCheckConfig()
	{
	}
}
