using System;




/// <summary>
/// Id is the key used by FullNameConfigMgr.Dic_Datas.
/// </summary>
[System.Serializable]
public class FullNameConfig
{
		    /// <summary>
    /// 物件Id
    /// </summary>
	public int Id;
	/// <summary>
	/// Lunguage_CN
	/// </summary>
	public string[] Lunguage_CN;
	/// <summary>
	/// Lunguage_EN
	/// </summary>
	public string[] Lunguage_EN;

}
