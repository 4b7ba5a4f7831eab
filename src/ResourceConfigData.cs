/*
 * A JSON-mapped resource row with an Id, a Count, and name, icon, model and text strings.
 */
using System;
[Serializable]
public class ResourceConfigData
{
	public int Id;

	public string Name;

	public int Count;

	public string Icon;

	public string Modle;

	public string Text;

	public ResourceConfigData()
	{
	}
}
