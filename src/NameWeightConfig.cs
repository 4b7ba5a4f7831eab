/*
 * A JSON-mapped row pairing an Id with integer name_type and weight columns.
 */
using System;
[Serializable]
public class NameWeightConfig
{
	public int Id;

	public int name_type;

	public int weight;

	public NameWeightConfig()
	{
	}
}
