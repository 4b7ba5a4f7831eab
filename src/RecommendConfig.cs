/*
 * A JSON-mapped recommendation row: a room id, several strings including start and last times, and
 * three int-array time columns.
 */
using System;
[Serializable]
public class RecommendConfig
{
	public int Id;

	public int RoomID;

	public string Name;

	public string ImgName;

	public string Desc;

	public string PlayerName;

	public string StartTime1;

	public string StartTime2;

	public string LastTime;

	public int[] WorkTime;

	public int[] FeedbacktTime1;

	public int[] FeedbacktTime2;

	public RecommendConfig()
	{
	}
}
