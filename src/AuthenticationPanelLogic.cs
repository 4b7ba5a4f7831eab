/*
 * Drives the real-name registration panel of the log-on state. BindUI looks up every widget by
 * name under Parent. InitData then fills the labels and the prefilled inputs, links the four
 * buttons to game actions on the shared state, and finishes with OpenAuthenticationTips, which
 * activates the tips view and calls SetPanelActive(true). The tips view and the identity form are
 * switched by OpenAuthenticationTips, which OnOpenAuthenticationBtnClick calls with false. The
 * entered name and ID number are read back through the two getters, and ConfirmRegisterCompletion
 * passes control to the state object.
 */
using UnityEngine;
using UnityEngine.UI;
using IxneTia.XGame;
using IxneTia.XGame.UI;
using IxneTia.XGame.States;

public class AuthenticationPanelLogic : BaseSubPanelLogic<LogOnState>
{
   #region --实名登记--

    #region --UI绑定--

    /// <summary>
    /// Every widget field is serialized for the Inspector, yet BindUI reassigns each one by name,
    /// so any Inspector value is replaced whenever BindUI runs.
    /// </summary>
    [SerializeField] private Text Txt_RealNameTips;
    [SerializeField] private Text Txt_RealNameContent;
    [SerializeField] private Text Txt_CloseAuthentication;
    [SerializeField] private Text Txt_OpenAuthentication;
    [SerializeField] private Text Txt_AuthenticationGroup;
    [SerializeField] private Text Txt_IDCardName;
    [SerializeField] private Text Txt_IDCardNum;
    [SerializeField] private Text Txt_CloseRealNameWrite;
    [SerializeField] private Text Txt_RealNameWriteTips;
    [SerializeField] private Text Txt_RealNameWrite;

    [SerializeField] private Text Txt_IDCardNumPlaceholder;

    [SerializeField] private Text Txt_NamePlaceholder;

    [SerializeField] private GameActionButton Btn_CloseRealNameWrite; //关闭实名登记
    [SerializeField] private GameActionButton Btn_RealNameWrite;       //实名登记按钮
    [SerializeField] private GameActionButton Btn_CloseAuthentication;   //关闭按钮
    [SerializeField] private GameActionButton Btn_OpenAuthentication;       //实名登记按钮

    [SerializeField] private InputField IF_IDCardName;
    [SerializeField] private InputField IF_IDCardNum;

    [SerializeField] private GameObject AuthenticationTips;
    [SerializeField] private GameObject IdentityAuthentication;

    [SerializeField] private GameObject RealNameWrite;
    #endregion
    protected override void InitData()
    {
        // Everything reached from here must already be set by BindUI, since an unbound field fails
        // on first use.
        InitUI();
    }

    protected override void InitUI()
    {
        SetTxt();        //设置文本
        RegisterBtn();   //注册按钮
        // Runs after texts and buttons are set up; with the default argument the panel opens on
        // the tips view, not on the ID form.
        OpenAuthenticationTips();
    }

    protected override void RegisterBtn()
    {
                // Btn_CloseRealNameWrite and Btn_CloseAuthentication both raise
                // GameAction.CloseAuthentication, so one handler serves both and the action alone
                // cannot tell them apart.
                state.RegisterBtn(Btn_CloseRealNameWrite, GameAction.CloseAuthentication);       //关闭实名登记
                state.RegisterBtn(Btn_RealNameWrite, GameAction.RealNameWrite);                   //实名登记按钮
                state.RegisterBtn(Btn_OpenAuthentication, GameAction.OpenAuthentication);           //实名登记按钮
                state.RegisterBtn(Btn_CloseAuthentication, GameAction.CloseAuthentication);           //关闭按钮
    }

    protected override void SetTxt()
    {
        // The inputs start prefilled, so GetIFIDCardName and GetIFIDCardNum return these strings
        // if nothing is typed.
        IF_IDCardName.text = "测试用户";
        IF_IDCardNum.text = "88888888888888";

        Txt_CloseAuthentication.text = "关闭";
        Txt_OpenAuthentication.text = "实名登记";

        Txt_RealNameContent.text = "未实名登记的用户不能游玩";
        Txt_RealNameTips.text = "温馨提示";
        Txt_IDCardNumPlaceholder.text = "请填写真实有效的身份证号";
        Txt_NamePlaceholder.text = "请填写真是姓名";

        Txt_RealNameWriteTips.text = "未实名账号不可体验游戏，请尽快登记实名信息";
        Txt_AuthenticationGroup.text = "游戏实名登记";
     
        Txt_IDCardNum.text = "身份证号";
        Txt_IDCardName.text = "姓名";

        Txt_CloseRealNameWrite.text = "暂时跳过";
        Txt_RealNameWrite.text = "实名登记";
    }

    public void OnOpenAuthenticationBtnClick()
    {
        // Passing false swaps the tips view for the identity form; it also re-enables
        // RealNameWrite even if OpenRealNameWrite(false) had hidden it.
        OpenAuthenticationTips(false);
    }

    /// <summary>
    /// _isTips picks which view shows: true shows AuthenticationTips, false shows
    /// IdentityAuthentication. After this call exactly one of the two is active. RealNameWrite and
    /// the panel itself are activated whatever _isTips is.
    /// </summary>
    public void OpenAuthenticationTips(bool _isTips=true)
    {
        AuthenticationTips.SetActive(_isTips);
        IdentityAuthentication.SetActive(!_isTips);
        OpenRealNameWrite(true);
        SetPanelActive(true);
    }

    public void OpenRealNameWrite(bool _isActive=true)
    {
        // Toggles only RealNameWrite and leaves the choice between tips and form alone; the next
        // OpenAuthenticationTips call turns it back on.
        RealNameWrite.SetActive(_isActive);
    }

    public void OnRealNameWriteBtnClick()
    {
    }

    /// <summary>
    /// Changes no widget of this panel; its whole effect lies in the state's SetLogonGroupState.
    /// </summary>
    public void ConfirmRegisterCompletion()
    {
        //将实名进入游戏的状态封闭
        state.SetLogonGroupState(false);
    }

    public string GetIFIDCardName()
    {
        // Returns the input text as typed, with no trimming or format check.
        return IF_IDCardName.text;
    }

    public string GetIFIDCardNum()
    {
        return IF_IDCardNum.text;
    }

    #region --BindUI--

    public override void BindUI()
    {
        // Each lookup goes by object name under Parent, so renaming a widget in the hierarchy
        // needs the matching string changed here; the prefixes are mixed, 'txt_' and 'btn_' for
        // most, 'Btn_' and 'IF_' for others.
        Txt_RealNameTips = UIUtils.getInstance.FindFunc<Text>(Parent, "txt_RealNameTips");
        Txt_RealNameContent = UIUtils.getInstance.FindFunc<Text>(Parent, "txt_RealNameContent");
        Txt_CloseAuthentication = UIUtils.getInstance.FindFunc<Text>(Parent, "txt_CloseAuthentication");
        Txt_OpenAuthentication = UIUtils.getInstance.FindFunc<Text>(Parent, "txt_OpenAuthentication");
        Txt_AuthenticationGroup = UIUtils.getInstance.FindFunc<Text>(Parent, "txt_AuthenticationGroup");
        Txt_IDCardName = UIUtils.getInstance.FindFunc<Text>(Parent, "txt_IDCardName");
        Txt_IDCardNum = UIUtils.getInstance.FindFunc<Text>(Parent, "txt_IDCardNum");
        Txt_CloseRealNameWrite = UIUtils.getInstance.FindFunc<Text>(Parent, "txt_CloseRealNameWrite");
        Txt_RealNameWriteTips = UIUtils.getInstance.FindFunc<Text>(Parent, "txt_RealNameWriteTips");
        Txt_RealNameWrite = UIUtils.getInstance.FindFunc<Text>(Parent, "txt_RealNameWrite");
        Txt_IDCardNumPlaceholder = UIUtils.getInstance.FindFunc<Text>(Parent, "txt_IDCardNumPlaceholder");
        Txt_NamePlaceholder = UIUtils.getInstance.FindFunc<Text>(Parent, "txt_NamePlaceholder");

        Btn_CloseRealNameWrite = UIUtils.getInstance.FindFunc<GameActionButton>(Parent, "btn_CloseRealNameWrite");
        Btn_RealNameWrite = UIUtils.getInstance.FindFunc<GameActionButton>(Parent, "btn_RealNameWrite");
        Btn_CloseAuthentication = UIUtils.getInstance.FindFunc<GameActionButton>(Parent, "Btn_CloseAuthentication");
        Btn_OpenAuthentication = UIUtils.getInstance.FindFunc<GameActionButton>(Parent, "Btn_OpenAuthentication");

        IF_IDCardName = UIUtils.getInstance.FindFunc<InputField>(Parent, "IF_IDCardName");
        IF_IDCardNum = UIUtils.getInstance.FindFunc<InputField>(Parent, "IF_IDCardNum");

        // These three are found through a component and then .gameObject: AuthenticationTips and
        // IdentityAuthentication must carry an Image for the lookup, while RealNameWrite is found
        // by its RectTransform.
        AuthenticationTips = UIUtils.getInstance.FindFunc<Image>(Parent, "AuthenticationTips").gameObject;
        IdentityAuthentication = UIUtils.getInstance.FindFunc<Image>(Parent, "IdentityAuthentication").gameObject;
        RealNameWrite = UIUtils.getInstance.FindFunc<RectTransform>(Parent, "RealNameWrite").gameObject;
    }

    #endregion
   #endregion
}
