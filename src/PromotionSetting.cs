/*
 * A JSON-mapped promotion setting row. Apart from the int Condition and Sort, every column is a
 * string, including StartTime, EndTime, MaxPeriod and Interval. Nothing here converts them, so
 * readers receive the raw text.
 */
using System;
[Serializable]
public class PromotionSetting
{
	public int Id;

	public string Label;

	public string Name;

	public string Descriptions;

	public string Type;

	public string Version;

	public string MergeRemove;

	public string SplitType;

	public string StartTime;

	public string EndTime;

	public string Destroy;

	public string MaxPeriod;

	public string Interval;

	public int Condition;

	public string Init;

	public string Addition;

	public string ResetData;

	public string ResetDraw;

	public string Module;

	public int Sort;

	public string ValidOpenDate;

	public string InvalidOpenDate;

	public string AssignOperates;

	public string InvalidOperates;

	public PromotionSetting()
	{
	}
}
