/*
 * Declares plain public-field data classes for login, registration, logoff, verification code,
 * password reset and notice calls, plus a saved record. Requests share the form {name, data}, with
 * a nested Data class holding that call's fields. Responses carry an integer code and, where there
 * is one, a data payload. LoginData is the login result and also sits inside LogOnSaveLoadData,
 * which adds account, device and preference fields. Most classes are marked [Serializable] with
 * public fields, the shape Unity's JsonUtility maps by field name, so renaming a field changes its
 * JSON key there.
 */
using IxneTia;
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class UserReqLogin
{
    public string name;
    public Data data;

    /// <summary>
    /// Every request and response nests its own class named Data, so each is a distinct type and
    /// must be named through its outer class, such as UserReqLogin.Data versus
    /// UserReqRegister.Data.
    /// </summary>
    [Serializable]
    public class Data
    {
        public int channel;
        /// <summary>
        /// uid is an int while uuid and udid are strings; LoginData also holds uid as an int.
        /// </summary>
        public int uid;
        public int guest;
        public string phoneNumber;
        public string password;
        public string udid;
        public string uuid;
        public string packagename;
    }
}

public class HttpPhoneLogin
{
    public string name;
    public Data data;

    [Serializable]
    public class Data
    {
        /// <summary>
        /// Held as an int, so leading zeros of a code are not kept, e.g. 012345 becomes 12345.
        /// </summary>
        public int verification;
        public string phoneNumber;
    }
}

[Serializable]
public class UserReqRegister
{
    public string name;
    public Data data;

    [Serializable]
    public class Data
    {
        public int guest;
        public int verification;
        public int channel;
        public string phoneNumber;
        public string password;
        public string udid;//设备ID
        public string uuid;//用户ID
        public string packagename;
    }
}

/// <summary>
/// 游客注销账户
/// </summary>
[Serializable]
public class UserReqLogOff
{
    public string name;
    public Data data;

    [Serializable]
    public class Data
    {
        public int channel;
        public int uid;
        public int guest;
        public string phoneNumber;
        public string password;
        public string udid;
        public string uuid;
    }
}

/// <summary>
/// 发送手机验证码
/// </summary>
[Serializable]
public class ReqGetVerificationCode
{
    public string name;
    public Data data;

    [Serializable]
    public class Data
    {
        public string phoneNumber;
    }
}

[Serializable]
public class RspGetVerificationCode
{
    public int code;
    public Data data;
    [Serializable]
    public class Data
    {
        public int verification;
    }
}


/// <summary>
/// 重置密码
/// </summary>
[Serializable]
public class ReqResetPassword
{
    public string name;
    public Data data;

    [Serializable]
    public class Data
    {
        public string phoneNumber;
        public string password;
        public int verification;
    }
}

[Serializable]
public class RspResetCode
{
    public int code; //错误码
}

[Serializable]
public class RspResetPassword
{
    public int code;
    public Data data;
    [Serializable]
    public class Data
    {
        public int verification;
    }
}

[Serializable]
public class UserRspData
{
    public int code; //错误码
    public LoginData data;

}

/// <summary>
/// Shared by UserRspData and LogOnSaveLoadData, so a field added here appears both in the parsed
/// response and in the saved record.
/// </summary>
[Serializable]
public class LoginData
{
    public string token; //验证token
    public string serverIp; //GateIP
    public string password;
    public int code;
    public int uid;
    public int systime;
    public int serverPort; //网关端口
}

/// <summary>
/// 储存归类
/// </summary>
[Serializable]
public class LogOnSaveLoadData
{
    /// <summary>
    /// 登陆数据
    /// </summary>
    public LoginData Data;

    /// <summary>
    /// 游客为0 否则注册过
    /// </summary>
    public int guest;

    /// <summary>
    /// 手机号
    /// </summary>
    public string PhoneNumber;
    //游客ID
    public string uuid;

    /// <summary>
    /// 设备ID
    /// </summary>
    public string udid;

    /// <summary>
    /// 是否同意协议
    /// </summary>
    public bool IsAgreeTreaty;

    /// <summary>
    /// 是否自动登录
    /// </summary>
    public bool IsAutoLogin;

    /// <summary>
    /// 是否记住密码
    /// </summary>
    public bool IsRememberPassword;

    /// <summary>
    /// 已读公告
    /// </summary>
    public List<int> HasReadNoticeID;

    /// <summary>
    /// 预设词
    /// </summary>
    public List<PresuppositionWord> PresuppositionWords;
}

/// <summary>
/// 预设词
/// </summary>
[Serializable]
public class PresuppositionWord
{
    /// <summary>
    /// 名字
    /// </summary>
    public string Word;

    /// <summary>
    /// 状态
    /// </summary>
    public int State;
}


#region 登录提示

[Serializable]
public class ReqLoginNotice
{
    public string name;
    public ReqLoginNoticeData data;

    [Serializable]
    public class ReqLoginNoticeData
    {
        public string packagename;     //包名
    }
}

[Serializable]
public class RspLoginNotice
{
    public int code;
    public RspLoginNoticeData data;
    [Serializable]
    public class RspLoginNoticeData
    {
        /// <summary>
        /// id and both times are strings, while HasReadNoticeID in LogOnSaveLoadData holds ints, so
        /// checking whether a notice was read needs a conversion.
        /// </summary>
        public string id;
        public string StartTime;
        public string EndTime;
    }
}

#endregion
