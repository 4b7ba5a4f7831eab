/*
 * A JSON-mapped result row: fixed, min and max ints, type and desc strings, and randoms kept as an
 * untyped JsonData node.
 */
using System;
[Serializable]
public class ResourceResultData
{
	public int Id;

	public string Name;

	public int fixedContent;

	public int min;

	public int max;

	public string type;

	public LitJson.JsonData randoms;

	public string desc;

	public ResourceResultData()
	{
	}
}
