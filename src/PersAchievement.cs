/*
 * A JSON-mapped achievement row: image, name and explanation strings, completion ints, a
 * string-array award, and a sort value.
 */
using System;
[Serializable]
public class PersAchievement
{
	public int Id;

	public string AchiImg;

	public string AchiName;

	public string AchiExplain;

	public string TaskType;

	public int AchiComplete;

	public int CompleteExt;

	public string[] AchivAward;

	public int DefualtSort;

	public PersAchievement()
	{
	}
}
