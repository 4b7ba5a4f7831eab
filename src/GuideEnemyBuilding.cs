using System;




/// <summary>
/// Id is the key used by GuideEnemyBuildingMgr.Dic_Datas.
/// </summary>
[System.Serializable]
public class GuideEnemyBuilding
{
		    /// <summary>
    /// ID
    /// </summary>
	public int Id;
	/// <summary>
	/// 出现城防坐标
	/// </summary>
	public string[] Position;

}
