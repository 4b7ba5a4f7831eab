/*
 * A JSON-mapped global row: content, types and text strings, a double Number, and a second int
 * Id2.
 */
using System;
[Serializable]
public class ResourceGlobalData
{
	public int Id;

	public string Content;

	public string Types;

	public double Number;

	public int Id2;

	public string Text;

	public ResourceGlobalData()
	{
	}
}
