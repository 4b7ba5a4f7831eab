public enum BuildingUIOpera
{
	None,
	Create,
	Drop,
	Move,
}

public enum EnuMouseDirection
{
	/// <summary>
	/// Null is 0, the default of an unset field.
	/// </summary>
	Null,
	Left,
	Right,
	Up,
	Down,
}

/// <summary> 表示数据表结构 </summary>
public interface IDataAble
{
	/// <summary>
	/// 初始化数据
	/// </summary>
	/// <param name="json">Json.</param>
	void InitDatas(string json);
}

public enum LoadingType
{
	LogOn,
}


/// <summary>
/// Implicit values from 0: Normal = 0, TapTap = 5. Inserting a member renumbers every member after
/// it.
/// </summary>
public enum LogOnModeType
{
	Normal, // 正常登陆
	MobileLogin, // 手机登陆
	QQLogin, // QQ登陆
	WechatLogin, // 微信登陆
	VisitorLogin, // 游客登陆
	TapTap, //TapTap登陆游客模式
}

public enum LogOnRightTopBtn
{
	File,
	Explain,
	SwitchLoginAccount,
	Authentication,
}

public enum LoginOrRegister
{
	Login,
	Register,
}

public enum LogonPlatformType
{
	Normal, //普通登录
	TapTap, //TapTap平台登录
	QuickSdk // QuickSdk登录
}
