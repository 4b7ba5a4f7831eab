/*
 * A JSON-mapped profile row: limit, type, visibility, quality and sort ints, plus image, colour,
 * name, explanation and seconds strings.
 */
using System;
[Serializable]
public class ProfileConfig
{
	public int Id;

	public int Limit;

	public int ProfileType;

	public int IsShow;

	public string ProfileImg;

	public string WordColour;

	public string ProfileName;

	public string ProfileExplain;

	public int DefualtSort;

	public int Quality;

	public string Seconds;

	public ProfileConfig()
	{
	}
}
