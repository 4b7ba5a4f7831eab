/*
 * A JSON-mapped row with an Id, a double Value and an int-array Quantity.
 */
using System;
[Serializable]
public class PageGuideOtherConfig
{
	public int Id;

	public double Value;

	public int[] Quantity;

	public PageGuideOtherConfig()
	{
	}
}
