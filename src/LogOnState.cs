/*
 * Runs the logon screen as a game state. OnLoad calls Init, which registers event listeners,
 * creates the UI controller, switches to the loading state with the LogOn loading type and sets up
 * the authentication panel. It then builds the login notice request. When U_LogOnInit arrives,
 * InitData resets the UI and builds fresh local save data. It also makes a random udid, picks a
 * login path from LogonPlatformType and shows the user agreement if no config file exists. UI
 * buttons reach the state through OnAction. The handlers share controller, LogOnSaveLoadData,
 * Account, guest, verification and the uuid/udid strings, and build request bodies as JSON with
 * LitJson.
 */
using DG.Tweening;
using LitJson;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using IxneTia.CommonUtils;
using IxneTia.GameEventSystem;
using IxneTia.XGame.GameState;
using IxneTia.XGame.States;
using IxneTia.XGame.UI;
using Object = UnityEngine.Object;

[Serializable]
public class LogOnState : BaseGameState
{
    private LogOnUIControllerLogic controller;
    private bool isAgreeTreaty;
    public bool IsAgreeTreaty
    {
        get => isAgreeTreaty;
        // Pushes the value to the controller first, so this setter needs controller and is only
        // usable after Init.
        set
        {
            controller.SetAgreeTreatyState(value);
            isAgreeTreaty = value;
        }
    }

    /// <summary>
    /// Set on the first successful next-step click and cleared by ResendTimeCompletion. While it is
    /// set, further clicks skip the tip and do not restart the 60-second resend timer.
    /// </summary>
    private bool IsBeenSent;

    private string uuid;
    private string udid;
    private string LogOnKey;
    private string Account;

    private UserRspData UserRspData;
    private LogOnSaveLoadData LogOnSaveLoadData;

    private BubbleTipsPanelLogic BubbleTips;

    /// <summary>
    /// Numeric code from SetVerificationCode, reset to 0 by ResetTxt and sent by CreateUserAccount.
    /// </summary>
    private int verification;
    /// <summary>
    /// Set to 0 by CreateUserAccount and to 1 by the mobile login mode. SaveLocalData uses it to
    /// decide how the stored password is kept.
    /// </summary>
    private int guest;

    private AuthenticationPanelLogic AuthenticationPanel;

    //倒计时 进入游戏主页
    private float GoHomeTime;
    private const float WaitGoHomeTime = 1f;

    /// <summary>
    /// Any value other than TapTap or QuickSdk sends CheckLogonPlatformType to CheckHaveLocalData.
    /// </summary>
    private LogonPlatformType LogonPlatformType;
    private const string TapTapMark = "TapTap_{0}";
    /// <summary>
    /// Filled by RandomVisitorUUID: 123 and 45678 give "Guest_12345678".
    /// </summary>
    private const string GuestMark = "Guest_{0}{1}";

    public LogOnState(XGGameStateManager stateManager)
        : base(stateManager, IxneTia.XGame.States.StatesData.GameStates.LogOn)
    {
    }
    public override void OnLoad(BaseGameState previousState, object data)
    {
        base.OnLoad(previousState, data);

        // Init must come first because it creates the controller that every later handler uses.
        Init();
        SendLoginNoticeRequest();
    }

    /// <summary>
    /// With isQuickLogon false, the logon button is rewired to StartQuickLogin and the agreement
    /// panel is shown. Agreeing writes the config file and disagreeing quits the app. The go-home
    /// and open-logon buttons are hidden on both branches.
    /// </summary>
    private void InitQuickSDK()
    {
        bool isQuickLogon = false;
        // Clearing first keeps repeated calls from stacking click handlers.
        controller.Btn_Logon.onClick.RemoveAllListeners();
        controller.Btn_Logon.onClick.AddListener(() =>
        {
            StartQuickLogin();
        });

        if (!isQuickLogon)
        {
            controller.UserAgreeController.gameObject.SetActive(true);

            controller.UserAgreeControllerLogic.OnAgree = () =>
            {
                SetAgreeUserAgreement();
            };
            controller.UserAgreeControllerLogic.OnDisagree = () =>
            {
                UnityEngine.Application.Quit();
            };
            controller.Btn_GoHome.gameObject.SetActive(false);
            controller.Btn_OpenLogon.gameObject.SetActive(false);

        }
        else
        {
            controller.Btn_OpenLogon.gameObject.SetActive(false);
            controller.Btn_GoHome.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Writes a YSConfig with Agree true and ChangeName left false as JSON, overwriting any
    /// existing file, then hides the agreement panel.
    /// </summary>
    private void SetAgreeUserAgreement()
    {
        string filename = SingletonX<CommonUtils>.getInstance.GetSavePath("Config/Config.txt");
        YSConfig config = new YSConfig();
        config.Agree = true;
        File.WriteAllText(filename, JsonMapper.ToJson(config));
        controller.UserAgreeController.gameObject.SetActive(false);
    }

    private bool ConfigExists()
    {
        string relativePath = "tmp/Config/Config.txt";
        // The path is built as a Uri and read back through LocalPath before the existence check.
        Uri file = new Uri(Path.Combine(Application.persistentDataPath, relativePath));
        if (File.Exists(file.LocalPath))
        {
            return true;
        }
        else
        {
            return false;
        }
    }
    /// <summary>
    /// The data argument must box the enum the case expects. LogOnRightTopBtn goes with
    /// MainRightBtnGroup and LogOnModeType with LogOnModeType. A null or different type throws when
    /// unboxed.
    /// </summary>
    public override void OnAction(GameAction gameAction, object data = null)
    {
        switch (gameAction)
        {
            case GameAction.Return:
                ChangeState(null);
                break;
            case GameAction.MainRightBtnGroup:
                OnRightTopGroupBtnClick((LogOnRightTopBtn)data);
                break;
            case GameAction.BtnRepair:
                OnBtnRepairBtnClick();
                break;
            case GameAction.ClearCache:
                OnClearCacheBtnClick();
                break;
            case GameAction.ReportLog:
                OnReportLogBtnClick();
                break;
            case GameAction.CloseRepairTool:
                OnCloseRepairToolBtnClick();
                break;
            case GameAction.LogOnModeType:
                OnLogOnModeBtnClick((LogOnModeType)data);
                break;
            case GameAction.LoginAge:
                OnLoginAgeBtnClick();
                break;
            case GameAction.OpenLogonGroup:
                OnOpenLogonGroupBtnClick();
                break;
            case GameAction.CloseLogonGroup:
                controller.CloseLogonGroupState(false);
                break;
            case GameAction.ReturnLogonGroup:
                OnReturnLogonGroupBtnClick();
                break;
            // LogToHomePage shares its handler with OpenLogonGroup, and OtherLogon shares its
            // handler with ReturnLogonGroup.
            case GameAction.LogToHomePage:
                OnOpenLogonGroupBtnClick();
                break;
            case GameAction.OtherLogon:
                OnReturnLogonGroupBtnClick();
                break;
            case GameAction.Resend:
                OnResendBtnClick();
                break;
            case GameAction.LoginNextStep:
                OnLoginNextStepBtnClick();
                break;
            case GameAction.CloseAuthentication:
                controller.SetLogonGroupState(false);
                break;
            case GameAction.OpenAuthentication:
                AuthenticationPanel.OnOpenAuthenticationBtnClick();
                break;
            case GameAction.RealNameWrite:
                // The panel handles its own click first, then RealNameInfoUpload asks it to
                // confirm registration.
                AuthenticationPanel.OnRealNameWriteBtnClick();
                RealNameInfoUpload();
                break;
            case GameAction.GoHomeState:
                GoHomeState();
                break;
            case GameAction.BtnReLogin:
                CheckLogonPlatformType();
                break;
            default:
                // Actions this state does not handle fall through to the base state.
                base.OnAction(gameAction, data);
                break;
        }
    }

    private void Init()
    {
        // The controller has to exist before ShowLoadingPage and InitAuthenticationPanel.
        // ShowLoadingPage reaches controller.SetRightAndLogonState through InitLogOnModePanel.
        RegisterEvent();
        controller = new LogOnUIControllerLogic(this);
        controller.Init(this);
        ShowLoadingPage();
        InitAuthenticationPanel();
    }

    public void PlayBGM()
    {

    }

    /// <summary>
    /// Runs on U_LogOnInit. Each call discards earlier save data by building a new
    /// LogOnSaveLoadData.
    /// </summary>
    private void InitData(GameEvent evnt)
    {
        controller.SetReLoginState(false);
        controller.SetGoHomeBtnState(false);
        controller.SetLoadingAnimState(false);
        InitLoadUserInfoData();
        // ShowBubbleTips relies on this assignment, so tips work only after this event has run.
        BubbleTips = controller.GetBubbleTips();
        controller.SetTxt();
        IsAgreeTreaty = true;

        // Each Random.Range call gives 100–999998 (the int max is exclusive); 123, 4567 and 890
        // give "udid1234567890".
        udid = string.Format("udid{0}{1}{2}", UnityEngine.Random.Range(100, 999999), UnityEngine.Random.Range(100, 999999), UnityEngine.Random.Range(100, 999999));
        CheckLogonPlatformType();
        // The user agreement is shown until it has been agreed to once.
        if (!ConfigExists())
        {
            InitQuickSDK();
        }
    }

    private void CheckLogonPlatformType()
    {
        // Also reached through BtnReLogin; the relogin button is hidden before the platform branch
        // runs.
        controller.SetReLoginState(false);
        switch (LogonPlatformType)
        {
            case LogonPlatformType.TapTap:
                StartTapTapLogin();
                break;
            case LogonPlatformType.QuickSdk:
                break;
            default:
                CheckHaveLocalData();
                break;
        }
    }


    private void StartQuickLogin()
    {

    }


    public void OnRightTopGroupBtnClick(LogOnRightTopBtn _btn)
    {
        switch (_btn)
        {
            case LogOnRightTopBtn.File:
                // File opens the repair tool, and OnCloseRepairToolBtnClick closes it again.
                controller.SetRepairToolCGState(true);
                break;
            case LogOnRightTopBtn.Explain:
                ShowBubbleTips("General_Tips_17");
                break;
            case LogOnRightTopBtn.SwitchLoginAccount:
                OnSwitchLoginAccountBtnClick();
                break;
            case LogOnRightTopBtn.Authentication:
                break;
        }
    }


    private void SendUserInfo(GameEvent evnt)
    {

    }

    private void RegisterEvent()
    {
        // These three event/handler pairs must match the ones removed in UnRegisterEvent, or a
        // listener stays attached.
        GameEventDispatcher.Inst.addEventListener(GameEventID.U_LogOnInit, InitData);
        GameEventDispatcher.Inst.addEventListener(GameEventID.Net_AuthToken, SendUserInfo);
        GameEventDispatcher.Inst.addEventListener(GameEventID.U_LoadUserInfoCompleted, GoHomePanel);
    }

    public void UnRegisterEvent()
    {
        GameEventDispatcher.Inst.removeEventListener(GameEventID.U_LogOnInit, InitData);
        GameEventDispatcher.Inst.removeEventListener(GameEventID.Net_AuthToken, SendUserInfo);
        GameEventDispatcher.Inst.removeEventListener(GameEventID.U_LoadUserInfoCompleted, GoHomePanel);

    }

    public void ShowCodeTips(int _code)
    {
    }

    private void GoHomePanel(GameEvent evnt)
    {
    }


    public override void OnLateUpdate()
    {
        base.OnLateUpdate();
        // A positive GoHomeTime counts down here. On the frame it drops to 0 or below, the loading
        // animation is hidden and GoHomeState runs once, because the outer check then fails.
        if (GoHomeTime > 0)
        {
            GoHomeTime -= Time.deltaTime;
            if (GoHomeTime <= 0)
            {
                controller.SetLoadingAnimState(false);
                GoHomeState();
            }
        }
    }

    private void GoHomeState()
    {
    }
    /// <summary>
    /// Needs InitLoadUserInfoData to have run so that LogOnSaveLoadData and its Data exist. The uid
    /// and password come from saved Data, uuid and guest from the saved root, and udid from the
    /// current session.
    /// </summary>
    public void SendVisitorLoginRequest()
    {
        UserReqLogin user = new UserReqLogin();
        user.data = new UserReqLogin.Data();
        user.data.channel = 888;
        user.data.uid = LogOnSaveLoadData.Data.uid;
        user.data.udid = udid;
        user.data.uuid = LogOnSaveLoadData.uuid;
        user.data.guest = LogOnSaveLoadData.guest;
        user.data.password = LogOnSaveLoadData.Data.password;
        user.data.phoneNumber = "";
        user.data.packagename = UnityEngine.Application.identifier;

        string json = JsonMapper.ToJson(user);
    }

    /// <summary>
    /// 获取登录公告
    /// </summary>
    public void SendLoginNoticeRequest()
    {
        ReqLoginNotice reqLoginNotice = new ReqLoginNotice();
        reqLoginNotice.data = new ReqLoginNotice.ReqLoginNoticeData();
        // The request carries only the app's package identifier.
        reqLoginNotice.data.packagename = Application.identifier;

        string json = JsonMapper.ToJson(reqLoginNotice);
    }

    private void OnLoginNoticeResult(string result)
    {
        RspLoginNotice rspLoginNotice = new RspLoginNotice();
        ResponseData(result, out rspLoginNotice);
    }

    public void SendPhoneLoginRequest()
    {
    }

    private void OnLoginDataResult(string result)
    {
    }
    public void SendAuthToken()
    {
    }

    public void ShowBubbleTips(string _tips)
    {
        BubbleTips.SetTips(_tips);
    }


    /// <summary>
    /// The register and phone responses both land in UserRspData, which SaveLocalData and
    /// SavePhoneLocalData read.
    /// </summary>
    private void OnRegisterDataResult(string result)
    {
        ResponseData(result, out UserRspData);
    }

    private void OnPhoneResult(string result)
    {
        ResponseData(result, out UserRspData);
    }

    /// <summary>
    /// Parses result into a new T through LitJson; the out parameter replaces whatever the caller's
    /// variable held.
    /// </summary>
    private void ResponseData<T>(string result, out T data)
    {
        data = JsonMapper.ToObject<T>(result);
    }

    private void ClearAccountData()
    {
        controller.SetIFAccountTxt(null);
    }

    private void InitLoadUserInfoData()//初始本地存储
    {
        // Fresh lists and Data are created here because SetPresuppositionWord appends and the save
        // methods write into Data.
        LogOnSaveLoadData = new LogOnSaveLoadData();
        LogOnSaveLoadData.HasReadNoticeID = new List<int>();
        LogOnSaveLoadData.PresuppositionWords = new List<PresuppositionWord>();
        LogOnSaveLoadData.Data = new LoginData();
        LogOnSaveLoadData.IsAutoLogin = true;

        SetPresuppositionWord();
    }

    /// <summary>
    /// Appends ten default entries with State 1.
    /// </summary>
    private void SetPresuppositionWord()
    {
        PresuppositionWord PresuppositionWord;
        for (int i = 0; i < 10; i++)
        {
            PresuppositionWord = new PresuppositionWord();
            PresuppositionWord.State = 1;
            // The "0" is fixed in the format, so i = 9 gives "Fight_chat_010"; the line after the
            // loop sets that last entry to "Fight_chat_10".
            PresuppositionWord.Word = string.Format("Fight_chat_0{0}", i + 1);
            LogOnSaveLoadData.PresuppositionWords.Add(PresuppositionWord);
        }
        LogOnSaveLoadData.PresuppositionWords[LogOnSaveLoadData.PresuppositionWords.Count - 1].Word = "Fight_chat_10";
    }

    /// <summary>
    /// Needs UserRspData from a register or phone response. The result is kept in LogOnSaveLoadData
    /// and turned into a JSON string.
    /// </summary>
    private void SaveLocalData()
    {
        LogOnSaveLoadData.PhoneNumber = Account;
        LogOnSaveLoadData.Data = UserRspData.data;
        LogOnSaveLoadData.IsAgreeTreaty = isAgreeTreaty;
        LogOnSaveLoadData.guest = guest;
        LogOnSaveLoadData.uuid = uuid;
        LogOnSaveLoadData.udid = udid;

        LogOnSaveLoadData.Data.uid = UserRspData.data.uid;

        // With guest 0 the password from the response is kept. Otherwise it is blanked unless
        // IsRememberPassword is set, and remembering also turns auto-login on.
        if (guest == 0)
        {
            LogOnSaveLoadData.Data.password = UserRspData.data.password;
        }
        else
        {
            if (!LogOnSaveLoadData.IsRememberPassword)
            {
                LogOnSaveLoadData.Data.password = "";
            }
            else
            {
                LogOnSaveLoadData.IsAutoLogin = true;
            }
        }


        string loadInfoJson = JsonMapper.ToJson(LogOnSaveLoadData);
    }

    /// <summary>
    /// Creates the save data if missing and forces guest to 1. Unlike SaveLocalData, it leaves the
    /// treaty, remember-password and auto-login flags as they were.
    /// </summary>
    private void SavePhoneLocalData()
    {
        if (LogOnSaveLoadData == null)
        {
            LogOnSaveLoadData = new LogOnSaveLoadData();
        }
        LogOnSaveLoadData.PhoneNumber = Account;
        LogOnSaveLoadData.Data = UserRspData.data;
        LogOnSaveLoadData.guest = 1;
        LogOnSaveLoadData.uuid = uuid;
        LogOnSaveLoadData.udid = udid;

        LogOnSaveLoadData.Data.uid = UserRspData.data.uid;
    }

    private bool LoadLocalData()
    {
        // Clears the account text and reports that nothing was loaded.
        ClearAccountData();
        return false;
    }

    public void SetAgreeTreatyIsOn(bool _isOn)
    {
        IsAgreeTreaty = _isOn;
    }

    /// <summary>
    /// Only guest-type save data (guest not 0) is changed. Turning the option off also erases the
    /// stored password.
    /// </summary>
    public void SetRememberPassword(bool _isOn)
    {
        if (LogOnSaveLoadData != null)
        {
            if (LogOnSaveLoadData.guest != 0)
            {
                LogOnSaveLoadData.IsRememberPassword = _isOn;

                if (!_isOn)
                {
                    LogOnSaveLoadData.Data.password = "";
                }

                string loadInfoJson = JsonMapper.ToJson(LogOnSaveLoadData);
            }
        }
    }



    private void ShowLoadingPage()
    {
        // Mode panel setup runs before ChangeState so the logon area is already shown in Normal
        // mode.
        LoadingStateData LoadState = new LoadingStateData(false);
        LoadState.LoadingType = LoadingType.LogOn;
        InitLogOnModePanel();

        Debug.Log("ShowLoadingPage 1");
        ChangeState(GameStateManager.LoadingState, LoadState);
    }

    private void ResetTxt()
    {
        verification = 0;
    }

    public void RegisterBtn(GameActionButton _btn, GameAction _ga, object _data = null)
    {
        UIKit.RegisterBtn(GameStateManager, _btn, _ga, _data);
    }

    private void OnBtnRepairBtnClick()
    {
        ShowBubbleTips("General_Tips_17");
    }

    private void OnClearCacheBtnClick()
    {
        ShowBubbleTips("已经删除本地数据,请重新打开");
    }

    private void OnReportLogBtnClick()
    {
        ShowBubbleTips("General_Tips_17");
    }

    private void OnCloseRepairToolBtnClick()
    {
        controller.SetRepairToolCGState(false);
    }


    /// <summary>
    /// Applies the Normal mode by default.
    /// </summary>
    private void InitLogOnModePanel()
    {
        SetLogOnModeTypePanel();//默认设置
    }


    private void OnLogOnModeBtnClick(LogOnModeType data)
    {
        SetLogOnModeTypePanel(data);
    }
    private void SetLogOnModeTypePanel(LogOnModeType data = LogOnModeType.Normal)
    {
        // The right/logon area is shown first, and only the TapTap case hides it again.
        controller.SetRightAndLogonState(true);
        switch (data)
        {
            case LogOnModeType.MobileLogin:
                guest = 1;
                break;
            case LogOnModeType.VisitorLogin:
                CheckVisitorAccount();
                break;
            case LogOnModeType.WechatLogin:

                ShowBubbleTips("功能未做");
                break;
            case LogOnModeType.QQLogin:

                ShowBubbleTips("功能未做");
                break;
            case LogOnModeType.TapTap:
                controller.SetRightAndLogonState(false);
                break;
            case LogOnModeType.Normal:
                break;
        }
    }

    private void SetTapTapLogin()
    {
        SetLogOnModeTypePanel(LogOnModeType.TapTap);
    }

    private void CheckVisitorAccount()
    {
    }


    private void StartTapTapLogin()
    {

    }

    private void CompleteTapTapLogin()
    {

    }

    private void RandomVisitorUUID()
    {
        // Each number is 100–999998, and they are joined without a separator by GuestMark.
        uuid = string.Format(GuestMark, UnityEngine.Random.Range(100, 999999), UnityEngine.Random.Range(100, 999999));
    }

    //注册一个新账户
    private void CreateUserAccount()
    {
        // guest 0 marks this as a registered account, which later makes SaveLocalData keep the
        // response password.
        guest = 0;
        UserReqRegister userinfo = new UserReqRegister();
        userinfo.data = new UserReqRegister.Data();
        userinfo.data.channel = 888;
        userinfo.data.uuid = uuid;
        userinfo.data.udid = udid;
        userinfo.data.guest = guest;
        userinfo.data.password = "";
        userinfo.data.phoneNumber = "";
        userinfo.data.verification = verification;
        userinfo.data.packagename = UnityEngine.Application.identifier;

        string json = JsonMapper.ToJson(userinfo);
    }

    private void OnLoginAgeBtnClick()
    {

    }

    private void OnResendBtnClick()
    {
    }

    public void ResendTimeCompletion()
    {
        IsBeenSent = false;
    }

    /// <summary>
    /// Empty or null gives tip Log_UI_01, and any length other than 11 gives Log_UI_24. Only the
    /// length is checked, so eleven characters of any kind pass.
    /// </summary>
    public bool JudgeAccountCorrect()
    {
        if (string.IsNullOrEmpty(Account))
        {
            ShowBubbleTips("Log_UI_01");
            return false;
        }

        if (Account.Length != 11)
        {
            ShowBubbleTips("Log_UI_24");
            return false;
        }

        return true;
    }

    private void CheckHaveLocalData()
    {
    }

    private void OnOpenLogonGroupBtnClick()
    {
    }

    private void OnLoginNextStepBtnClick()
    {
        if (JudgeAccountCorrect())
        {
            // The tip, flag and timer run once per send window, but the code panel and target text
            // refresh on every valid click. Account "12345678901" shows "发送至12345678901".
            if (!IsBeenSent)
            {
                ShowBubbleTips("Log_Tips_02");

                IsBeenSent = true;
                controller.SetResendTime(60);
            }
            controller.OpenVerificationCodePanel();
            controller.SetSendOutTipsTxt(string.Format("发送至{0}", Account));
            ReqGetVerificationCode reqGetVerificationCode = new ReqGetVerificationCode();
        }
    }

    private void OnVerificationResult(string result)
    {
        RspGetVerificationCode rspGetVerificationCode = new RspGetVerificationCode();
        ResponseData(result, out rspGetVerificationCode);
    }

    public void SetVerificationCode(string _code)
    {
        // Empty or non-numeric input, or a value above int.MaxValue, leaves 0. A leading zero is
        // dropped, since the code is sent as a number.
        int.TryParse(_code, out verification);
    }

    private void OnSwitchLoginAccountBtnClick()
    {
    }

    public void SetAccount(string _account)
    {
        Account = _account;
    }

    private void OnReturnLogonGroupBtnClick()
    {
        controller.OpenLogonGroupState();
    }


    private void InitAuthenticationPanel()
    {
        // The null check keeps the panel from the first call even when a later Init builds a new
        // controller.
        if (AuthenticationPanel == null)
        {
            AuthenticationPanel = controller.GetAuthenticationPanel();
            AuthenticationPanel.Init(this);
        }
    }

    public void SetLogonGroupState(bool _isActive = true)
    {
        controller.SetLogonGroupState(_isActive);
    }

    private void RealNameInfoUpload()
    {
        AuthenticationPanel.ConfirmRegisterCompletion();
    }

    public void ShowExitTipsPanel()
    {

    }

    /// <summary>
    /// Plain field holders whose field names serve as the JSON keys when LitJson maps them.
    /// </summary>
    private class QuickUserReqLoginData
    {
        public string name;
        public QuickUserInfo data;
    }

    public class QuickUserCheckData
    {
        public string status;
    }

    public class QuickUserCheck
    {
        public int code;
        public QuickUserCheckData data;
    }

    private class QuickUserInfo
    {
        public string token;
        public string uid;
        public string product_code;
        public string channel_code;
    }
}

/// <summary>
/// The config saved once the user agrees; only its file's presence is checked at startup.
/// </summary>
public class YSConfig
{
    public bool Agree;
    public bool ChangeName;
}
