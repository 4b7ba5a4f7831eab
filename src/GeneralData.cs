using System;




/// <summary>
/// Id is the key used by GeneralDataMgr.Dic_Datas.
/// </summary>
[System.Serializable]
public class GeneralData
{
		    /// <summary>
    /// 序号
    /// </summary>
	public int Id;
	/// <summary>
	/// 标题
	/// </summary>
	public string Title;
	/// <summary>
	/// 规则
	/// </summary>
	public string Rule;
	/// <summary>
	/// 备注
	/// </summary>
	public string Remarks;

}
