/*
 * A JSON-mapped row pairing an Id with a single Text string.
 */
using System;
[Serializable]
public class PageGuideTxtConfig
{
	public int Id;

	public string Text;

	public PageGuideTxtConfig()
	{
	}
}
