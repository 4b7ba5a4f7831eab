using System;




/// <summary>
/// Id is the key used by GuideTypeConfigMgr.Dic_Datas.
/// </summary>
[System.Serializable]
public class GuideTypeConfig
{
		    /// <summary>
    /// ID
    /// </summary>
	public int Id;
	/// <summary>
	/// 对应步骤
	/// </summary>
	public int[] BootSteps;

}
