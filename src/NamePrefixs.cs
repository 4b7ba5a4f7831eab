/*
 * Wrapper LitJson fills, with its field name matching the JSON array key.
 */
using System;
using System.Collections.Generic;
[Serializable]
public class NamePrefixs
{
	public List<NamePrefix> NamePrefix;

	public NamePrefixs()
	{
	}
}
