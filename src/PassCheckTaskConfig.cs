/*
 * A JSON-mapped task row: period, completion and reward ints, plus string type, name, description
 * and OpenFun columns.
 */
using System;
[Serializable]
public class PassCheckTaskConfig
{
	public int Id;

	public int Period;

	public string ResetType;

	public string TaskType;

	public int Complete;

	public int RewardExp;

	public int CompleteExt;

	public string TaskName;

	public string TaskDes;

	public string OpenFun;

	public PassCheckTaskConfig()
	{
	}
}
