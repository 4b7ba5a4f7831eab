/*
 * A JSON-mapped row with name strings, an exp string, and string- and int-array purchase columns.
 */
using System;
[Serializable]
public class PassExpConfig
{
	public int Id;

	public string PassName;

	public string PosterName;

	public string PstExp;

	public string[] BuyOpen;

	public int[] BuyUpgrade;

	public int[] RechargeUpgrade;

	public PassExpConfig()
	{
	}
}
