/*
 * A JSON-mapped row pairing an Id with two string columns.
 */
using System;
[Serializable]
public class PiecemealData
{
	public int Id;

	public string StringData;

	public string Content;

	public PiecemealData()
	{
	}
}
