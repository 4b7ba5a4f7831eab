/*
 * A JSON-mapped reward row. It carries both an int Id and a separate string ID, a string-array
 * Rewards, other string columns, and int Limit, Sort and OldCost.
 */
using System;
[Serializable]
public class PromotionRewardConfig
{
	public int Id;

	public string ID;

	public string Promotion;

	public string[] Rewards;

	public string Multidraw;

	public string CostItem;

	public string Complete;

	public string Content;

	public int Limit;

	public int Sort;

	public string AdditionData;

	public int OldCost;

	public string EverydayClean;

	public PromotionRewardConfig()
	{
	}
}
