/*
 * A JSON-mapped row with an Id, two single-string columns and an int weight.
 */
using System;
[Serializable]
public class NameLinkConfig
{
	public int Id;

	public string Lunguage_CN;

	public string Lunguage_EN;

	public int weight;

	public NameLinkConfig()
	{
	}
}
