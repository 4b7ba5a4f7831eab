using System;




/// <summary>
/// Id is the key used by GuildGlobalConfigMgr.Dic_Datas.
/// </summary>
[System.Serializable]
public class GuildGlobalConfig
{
		    /// <summary>
    /// ID
    /// </summary>
	public int Id;
	/// <summary>
	/// Tab
	/// </summary>
	public string Tab;
	/// <summary>
	/// Content
	/// </summary>
	public string Content;

}
