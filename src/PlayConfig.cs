/*
 * A JSON-mapped play-mode row: key, name and description strings, plus int matching, count, card
 * and award fields.
 */
using System;
[Serializable]
public class PlayConfig
{
	public int Id;

	public string ConditionKey;

	public string Name;

	public string Desc;

	public int MatchingId;

	public int Number;

	public int RobotNumber;

	public int Cards;

	public int AwardId;

	public PlayConfig()
	{
	}
}
