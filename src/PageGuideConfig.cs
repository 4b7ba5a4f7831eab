/*
 * A JSON-mapped guide row: a target name, int-array positions, finger angle and animation, and tip
 * text ids.
 */
using System;
[Serializable]
public class PageGuideConfig
{
	public int Id;

	public string GuideTarget;

	public int[] OffsetPos;

	public int[] FingerPos;

	public int FingerAngle;

	public int FingerAnim;

	public int TipsTitleID;

	public int TipsID;

	public int[] TipsPos;

	public PageGuideConfig()
	{
	}
}
