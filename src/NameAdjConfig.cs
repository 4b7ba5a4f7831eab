/*
 * A JSON-mapped row holding an Id and two string-array columns.
 */
using System;
[Serializable]
public class NameAdjConfig
{
	public int Id;

	public string[] Lunguage_CN;

	public string[] Lunguage_EN;

	public NameAdjConfig()
	{
	}
}
