/*
 * A JSON-mapped row: name and model strings, camp, type, size and effect ints, and a bool
 * EffectState.
 */
using System;
[Serializable]
public class ResourceQuantityData
{
	public int Id;

	public string Name;

	public int Number;

	public string Modle;

	public int Camp;

	public int SubType;

	public int Size;

	public int Effect;

	public bool EffectState;

	public ResourceQuantityData()
	{
	}
}
