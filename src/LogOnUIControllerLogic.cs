/*
 * Drives the login screen for a LogOnState: it shows and hides panels, feeds user input to the
 * state and routes button clicks to the game-state manager. IniBindUI finds every widget under
 * Parent by object name and creates the helper logic objects. Init depends on those objects, so
 * IniBindUI must run first. Init then stores the state, registers buttons and input listeners, and
 * sets up the repair tool group. The Open… methods switch which panels are visible. OnUpdate
 * counts down the resend timer, reports its end to the state and shows exit tips when Escape is
 * pressed.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using IxneTia.XGame.States;
using IxneTia.XGame.UI.Controllers;
using IxneTia.XGame.UI;

public class LogOnUIControllerLogic : UIControllerLogic
{
    /// <summary>
    /// Set in Init. The input listeners and the countdown's completion call reach the state through
    /// this field.
    /// </summary>
    private      LogOnState                  state;
    /// <summary>
    /// Created in IniBindUI and parented to the object named AuthenticationPanel; the Open… methods
    /// toggle it.
    /// </summary>
    private      AuthenticationPanelLogic    AuthenticationPanelLogic;

    /// <summary>
    /// Although marked SerializeField, these references are all reassigned in IniBindUI by name
    /// lookup under Parent.
    /// </summary>
    [SerializeField] private Toggle                  Toggle_AgreeTreaty;
    [SerializeField] private GameActionButton        Btn_LoginAge;
    [SerializeField] private GameActionButton        Btn_QQLogin;
    [SerializeField] private GameActionButton        Btn_WechatLogin;
    [SerializeField] private GameActionButton        Btn_VisitorLogin;
    [SerializeField] private GameActionButton        Btn_OpenLogonGroup;
    [SerializeField] private GameActionButton        Btn_CloseLogonGroup;
    [SerializeField] private GameActionButton        Btn_ReLogin;
    [SerializeField] private GameActionButton        Btn_ReturnLogonGroup;
    [SerializeField] private GameActionButton        Btn_LocalDataLogon;
    [SerializeField] private GameActionButton        Btn_OtherLogon;
    [SerializeField] private GameActionButton        Btn_Resend;
    [SerializeField] private GameActionButton        Btn_NextStep;
    [SerializeField] private GameActionButton        Btn_GoHomeState;
    public                   Transform                     RightTopBtnGroup;
    private                  RectTransform                 BubbleTips;
    [SerializeField] private RawImage                      Raw_PanelBG;
    [SerializeField] private InputField                    IF_Account;
    [SerializeField] private InputField                    IF_VerificationCode;


    /// <summary>
    /// Filled in RegisterBtn from the children of RightTopBtnGroup. Each button's index is cast to
    /// LogOnRightTopBtn, so child order must match that enum: the second child sends
    /// (LogOnRightTopBtn)1 with GameAction.MainRightBtnGroup.
    /// </summary>
    private GameActionButton[] Btn_RightTopGroup;
  

    [SerializeField] private Text Txt_IndulgeGame;
    [SerializeField] private Text Txt_Treaty;
    [SerializeField] private Text Txt_QQLogin;
    [SerializeField] private Text Txt_WechatLogin;
    [SerializeField] private Text Txt_VisitorLogin;
    [SerializeField] private Text Txt_LastLogin;
    [SerializeField] private Text Txt_LastLoginAccount;
    [SerializeField] private Text Txt_LocalDataLogon;
    [SerializeField] private Text Txt_OtherLogon;
    [SerializeField] private Text Txt_SendOutTips;
    [SerializeField] private Text Txt_SendOutTime;
    [SerializeField] private Text Txt_Resend;

    private RectTransform            RepairToolGroup;
    [SerializeField] private GameObject NoLocalDataPanel;
    [SerializeField] private GameObject LogonGroup;
    [SerializeField] private GameObject HaveLocalDataPanel;
    [SerializeField] private GameObject CompanyLogo;
    [SerializeField] private GameObject VerificationCodePanel;
    [SerializeField] private GameObject LogonMenu;
    [SerializeField] private GameObject Authentication;
    /// <summary>
    /// Seconds left on the resend countdown. It counts while above zero, and OnUpdate lowers it each
    /// frame.
    /// </summary>
    private float ResendTime;
    /// <summary>
    /// Returns the remaining seconds as a float, which can be fractional and can dip below zero on
    /// the final frame.
    /// </summary>
    public float GetResendTime => ResendTime;
    [SerializeField] private CanvasGroup CG_RightAndLogon;

    [SerializeField] private GameObject LoadingAnim;
    public GameObject Btn_GoHome => Btn_GoHomeState.gameObject;
    public GameObject Btn_OpenLogon => Btn_OpenLogonGroup.gameObject;
 

    private RepairToolGroupLogic RepairToolGroupLogic;


    /// <summary>
    /// Only hands the state to the base class; all setup happens later in IniBindUI and Init.
    /// </summary>
    public LogOnUIControllerLogic( BaseGameState state) : base(state)
    {



    }

    /// <summary>
    /// This field and the four public UI fields below are assigned in IniBindUI; NoticePanel must
    /// be set there before Init hides it.
    /// </summary>
    public RectTransform UserAgreeController;

    public UserAgreeControllerLogic UserAgreeControllerLogic;

    public Button Btn_Logon;
    public Button Btn_CloseNotice;
    public GameObject NoticePanel;
    public Text Txt_Notice;

    /// <summary>
    /// NoticePanel is hidden and state is stored before InitUI registers listeners, and
    /// RepairToolGroupLogic is initialised last with the same state.
    /// </summary>
    public void Init(LogOnState _state)
    {
        NoticePanel.SetActive(false);   
        state = _state;
        InitUI();
        RepairToolGroupLogic.Init(state);
    }

    private BubbleTipsPanelLogic BubbleTipsPanelLogic;

    /// <summary>
    /// Listeners are added each time this runs, so a second call would deliver every input change
    /// to the state twice.
    /// </summary>
    private void InitUI()
    {
        SetLogonGroupState(false);
        RegisterBtn();
        // The verification code reaches the state on every keystroke, but the account only when
        // editing ends.
        IF_VerificationCode.onValueChanged.AddListener(a => InputVerificationCode(a));
        IF_Account        .onEndEdit         .AddListener(a => InputAccount        (a));
        Toggle_AgreeTreaty.onValueChanged    .AddListener(a => ToggleAgreeTreaty   (a));

        SetRepairToolCGState(false);

    }

    private void InputVerificationCode(string _code)
    {
        state.SetVerificationCode(_code);
    }



    public void SetRightAndLogonState(bool _isActive = true)
    {
        CG_RightAndLogon.SetCGState(_isActive);
    }

    /// <summary>
    /// Assigning InputField.text raises onValueChanged, so this value also reaches
    /// state.SetVerificationCode through the InitUI listener.
    /// </summary>
    public void SetInputVerificationCode(string _code)
    {
        IF_VerificationCode.text = _code;
    }

    /// <summary>
    /// Calling SetLastLoginAccountTxt with no argument clears the last-login account text. Clearing
    /// IF_Account does not raise onEndEdit, so the state is not told.
    /// </summary>
    public void SetTxt()
    {

        SetLastLoginAccountTxt();
        Txt_OtherLogon.text = "其他登录";
        Txt_LastLogin.text = "上次登录";
        Txt_Resend.text = "重新发送";
        IF_Account.text = null;
    }

    /// <summary>
    /// Each button is bound to one GameAction through the game-state manager. The three login
    /// buttons share GameAction.LogOnModeType and differ only in the LogOnModeType argument.
    /// </summary>
    private void RegisterBtn()
    {
        Btn_CloseNotice.onClick.AddListener(OnBtnCloseNoticeClick);
        UIKit.RegisterBtn(GameStateManager, Btn_ReLogin,          GameAction.BtnReLogin);
        UIKit.RegisterBtn(GameStateManager, Btn_GoHomeState,      GameAction.GoHomeState);
        UIKit.RegisterBtn(GameStateManager, Btn_NextStep,         GameAction.LoginNextStep);
        UIKit.RegisterBtn(GameStateManager, Btn_Resend,           GameAction.Resend);
        UIKit.RegisterBtn(GameStateManager, Btn_OtherLogon,       GameAction.OtherLogon);
        UIKit.RegisterBtn(GameStateManager, Btn_LocalDataLogon,   GameAction.LogToHomePage);
        UIKit.RegisterBtn(GameStateManager, Btn_ReturnLogonGroup, GameAction.ReturnLogonGroup);
        UIKit.RegisterBtn(GameStateManager, Btn_CloseLogonGroup,  GameAction.CloseLogonGroup);
        UIKit.RegisterBtn(GameStateManager, Btn_OpenLogonGroup,   GameAction.OpenLogonGroup);
        UIKit.RegisterBtn(GameStateManager, Btn_LoginAge,         GameAction.LoginAge);

        UIKit.RegisterBtn(GameStateManager, Btn_QQLogin,      GameAction.LogOnModeType, LogOnModeType.QQLogin);
        UIKit.RegisterBtn(GameStateManager, Btn_WechatLogin,  GameAction.LogOnModeType, LogOnModeType.WechatLogin);
        UIKit.RegisterBtn(GameStateManager, Btn_VisitorLogin, GameAction.LogOnModeType, LogOnModeType.VisitorLogin);

        UIKit.GetListItems(out Btn_RightTopGroup, RightTopBtnGroup);
        for (int i = 0; i < Btn_RightTopGroup.Length; i++)
        {
            Btn_RightTopGroup[i].RegisterClick(GameStateManager, GameAction.MainRightBtnGroup, (LogOnRightTopBtn)i);
        }

        // This runs before InitUI adds the toggle listener, so resetting the toggle here does not
        // reach the state.
        Toggle_AgreeTreaty.isOn = false;
    }
    private void OnBtnCloseNoticeClick()
    {
        NoticePanel.SetActive(false);   
    }

    private void InputAccount(string _account)
    {
        state.SetAccount(_account);
    }

    private void ToggleAgreeTreaty(bool _isOn)
    {
        state.SetAgreeTreatyIsOn(_isOn);
    }

    /// <summary>
    /// Setting Toggle.isOn raises onValueChanged when the value changes, which forwards it to
    /// state.SetAgreeTreatyIsOn.
    /// </summary>
    public void SetAgreeTreatyState(bool _isActive = true)
    {
        Toggle_AgreeTreaty.isOn = _isActive;
    }

    public void SetIFAccountTxt(string _text)
    {
        IF_Account.text = _text;
    }


    public void SetRepairToolCGState(bool _isActive = true)
    {
        RepairToolGroupLogic.SetPanelActive(_isActive);
    }

    public BubbleTipsPanelLogic GetBubbleTips()
    {
        return BubbleTipsPanelLogic;
    }

    /// <summary>
    /// Hides the logon group whatever _isActive is.
    /// </summary>
    public void CloseLogonGroupState(bool _isActive = true)
    {
        SetLogonGroupState(false);
    }
    public void SetLogonGroupState(bool _isActive = true)
    {
        LogonGroup.SetActive(_isActive);
    }

    public void SetCompanyLogoState(bool _isActive = true)
    {
        CompanyLogo.SetActive(_isActive);
    }

    public void SetVerificationCodePanelState(bool _isActive = true)
    {
        VerificationCodePanel.SetActive(_isActive);
    }

    public void SetLogonMenuState(bool _isActive = true)
    {
        LogonMenu.SetActive(_isActive);
    }

    public void SetAuthenticationState(bool _isActive = true)
    {
        Authentication.SetActive(_isActive);
    }
    public void SetNoLocalDataPanelState(bool _isActive = true)
    {
        NoLocalDataPanel.SetActive(_isActive);
    }


    /// <summary>
    /// The return button is shown with the local-data panel and hidden with it.
    /// </summary>
    public void SetHaveLocalDataPanelState(bool _isActive = true)
    {
        SetBtnReturnLogonGroupState(_isActive);       
        HaveLocalDataPanel.SetActive(_isActive);
    }

    /// <summary>
    /// Shows the login menu with the no-local-data panel. Hiding the local-data panel also hides
    /// the return button.
    /// </summary>
    public void OpenLogonGroupState()
    {
        SetLogonGroupState(true);
        SetLogonMenuState(true);
        SetCompanyLogoState(true);
        SetBtnReturnLogonGroupState(false);
        SetNoLocalDataPanelState(true);
        SetHaveLocalDataPanelState(false);
        SetVerificationCodePanelState(false);
        AuthenticationPanelLogic.SetPanelActive(false);

    }
    /// <summary>
    /// The return button is hidden first, but the last call, SetHaveLocalDataPanelState(true),
    /// shows it again. The result is the local-data panel with the return button visible.
    /// </summary>
    public void OpenSwitchLoginAccountState()
    {
        SetLogonMenuState(true);
        SetLogonGroupState(true);
        SetCompanyLogoState(true);
        SetBtnReturnLogonGroupState(false);
        SetNoLocalDataPanelState(false);
        SetVerificationCodePanelState(false);
        AuthenticationPanelLogic.SetPanelActive(false);
        SetHaveLocalDataPanelState(true);
    }

    /// <summary>
    /// Swaps only the inner panels. LogonGroup and LogonMenu keep their current visibility, and the
    /// return button ends hidden.
    /// </summary>
    public void OpenVerificationCodePanel()
    {

        SetCompanyLogoState(false);      
        SetBtnReturnLogonGroupState(false);
        SetNoLocalDataPanelState(false);
        SetHaveLocalDataPanelState(false);
        SetVerificationCodePanelState(true);
    }



    /// <summary>
    /// Keeps the group visible but hides the login menu, so the authentication tips appear in its
    /// place.
    /// </summary>
    public void OpenAuthenticationPanel()
    {

        SetLogonGroupState(true);
        SetLogonMenuState(false);
        AuthenticationPanelLogic.OpenAuthenticationTips(true);


    }

    public void SetBtnReturnLogonGroupState(bool _isActive = true)
    {
        Btn_ReturnLogonGroup.gameObject.SetActive(_isActive);
    }


    public void SetLastLoginAccountTxt(string _text = null)
    {
        Txt_LastLoginAccount.text = _text;
    }


    public void SetSendOutTipsTxt(string _text = null)
    {
        Txt_SendOutTips.text = _text;
    }


    public void SetSendOutTimeTxt()
    {
        // "f0" rounds to whole seconds, so 59.6 remaining shows as "60s".
        Txt_SendOutTime.text = $"{ResendTime.ToString("f0")}s";
    }

    /// <summary>
    /// Starts the countdown from _seconds. A value of zero or less starts nothing, because OnUpdate
    /// only counts while the value is above zero.
    /// </summary>
    public void SetResendTime(int _seconds)
    {
        ResendTime = _seconds;
    }


    /// <summary>
    /// After SetResendTime(60), each frame subtracts Time.deltaTime and rewrites the label. On the
    /// frame it reaches zero or below, the label is cleared and ResendTimeCompletion is called. It
    /// is called once, because later frames fail the &gt; 0 check until a new time is set.
    /// </summary>
    public override void OnUpdate()
    {
        if (ResendTime > 0)
        {
            ResendTime -= Time.deltaTime;
            SetSendOutTimeTxt();

            if (ResendTime <= 0)
            {
                Txt_SendOutTime.text = null;
                state.ResendTimeCompletion();
            }
        }


        // Checked every frame, independent of the countdown. It goes through
        // GameStateManager.LogOnState rather than the stored state field.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            GameStateManager.LogOnState.ShowExitTipsPanel();
        }
    }


    public  AuthenticationPanelLogic GetAuthenticationPanel()
    {
        return AuthenticationPanelLogic;
    }

    public void SetLoadingAnimState(bool _isActive = true)
    {
        LoadingAnim.SetActive(_isActive);
    }

    public void SetGoHomeBtnState(bool _isActive = true)
    {
    }
    public void SetReLoginState(bool _isActive = true)
    {
    }

    public void SetNotice(string notice)
    {
        Txt_Notice.text = notice;
        
    }


    /// <summary>
    /// Lookups are by object name under Parent. A missing name leaves a field unset, or throws
    /// where .gameObject or .transform is read straight away.
    /// </summary>
    public override void IniBindUI()
    {
        Debug.LogError("IniBindUI LogOnUIControllerlogic");

        // AuthenticationPanel is looked up twice: here for the panel logic's parent, and again
        // below for the Authentication object.
        var AuthenticationGroup = SingletonX<UIUtils>.getInstance.FindFunc(Parent, "AuthenticationPanel");

        AuthenticationPanelLogic = new AuthenticationPanelLogic();
        AuthenticationPanelLogic.SetParent(AuthenticationGroup.gameObject);


        Toggle_AgreeTreaty        = SingletonX<UIUtils>.getInstance.FindFunc<Toggle>(Parent,"Toggle_AgreeTreaty");
        Btn_LoginAge            = SingletonX<UIUtils>.getInstance.FindFunc<GameActionButton>(Parent,"btn_LoginAge");
        Btn_QQLogin             = SingletonX<UIUtils>.getInstance.FindFunc<GameActionButton>(Parent,"btn_QQLogin");
        Btn_WechatLogin         = SingletonX<UIUtils>.getInstance.FindFunc<GameActionButton>(Parent,"btn_WechatLogin");
        Btn_VisitorLogin        = SingletonX<UIUtils>.getInstance.FindFunc<GameActionButton>(Parent,"btn_VisitorLogin");
        Btn_OpenLogonGroup      = SingletonX<UIUtils>.getInstance.FindFunc<GameActionButton>(Parent,"btn_OpenLogonGroup");
        Btn_CloseLogonGroup     = SingletonX<UIUtils>.getInstance.FindFunc<GameActionButton>(Parent,"btn_CloseLogonGroup");
        Btn_ReLogin             = SingletonX<UIUtils>.getInstance.FindFunc<GameActionButton>(Parent,"Btn_ReLogin");
        Btn_ReturnLogonGroup    = SingletonX<UIUtils>.getInstance.FindFunc<GameActionButton>(Parent,"btn_ReturnLogonGroup");
        Btn_LocalDataLogon      = SingletonX<UIUtils>.getInstance.FindFunc<GameActionButton>(Parent,"btn_LocalDataLogon");
        Btn_OtherLogon          = SingletonX<UIUtils>.getInstance.FindFunc<GameActionButton>(Parent,"btn_OtherLogon");
        Btn_Resend              = SingletonX<UIUtils>.getInstance.FindFunc<GameActionButton>(Parent,"Btn_Resend");
        Btn_NextStep            = SingletonX<UIUtils>.getInstance.FindFunc<GameActionButton>(Parent,"Btn_NextStep");
        Btn_GoHomeState         = SingletonX<UIUtils>.getInstance.FindFunc<GameActionButton>(Parent,"Btn_GoHomeState");
        RightTopBtnGroup        = SingletonX<UIUtils>.getInstance.FindFunc<Transform>       (Parent,"RightTopBtnGroup");
        BubbleTips              = SingletonX<UIUtils>.getInstance.FindFunc<RectTransform>   (Parent,"BubbleTipsPanel");


        // Needs the BubbleTips lookup just above to have succeeded, because its transform is read
        // here.
        BubbleTipsPanelLogic    = new BubbleTipsPanelLogic(BubbleTips.transform);
        Raw_PanelBG             = SingletonX<UIUtils>.getInstance.FindFunc<RawImage>        (Parent,"Raw_PanelBG");
        IF_Account              = SingletonX<UIUtils>.getInstance.FindFunc<InputField>      (Parent,"IF_Account");
        IF_VerificationCode     = SingletonX<UIUtils>.getInstance.FindFunc<InputField>      (Parent,"IF_VerificationCode");
        Txt_IndulgeGame         = SingletonX<UIUtils>.getInstance.FindFunc<Text>            (Parent,"Txt_IndulgeGame");
        Txt_Treaty              = SingletonX<UIUtils>.getInstance.FindFunc<Text>            (Parent,"txt_Treaty");
        Txt_QQLogin             = SingletonX<UIUtils>.getInstance.FindFunc<Text>            (Parent,"txt_QQLogin");
        Txt_WechatLogin         = SingletonX<UIUtils>.getInstance.FindFunc<Text>            (Parent,"txt_WechatLogin");
        Txt_VisitorLogin        = SingletonX<UIUtils>.getInstance.FindFunc<Text>            (Parent,"txt_WechatLogin");
        Txt_LastLogin           = SingletonX<UIUtils>.getInstance.FindFunc<Text>            (Parent,"Txt_LastLogin");
        Txt_LastLoginAccount    = SingletonX<UIUtils>.getInstance.FindFunc<Text>            (Parent,"Txt_LastLoginAccount");
        Txt_LocalDataLogon      = SingletonX<UIUtils>.getInstance.FindFunc<Text>            (Parent,"Txt_LastLoginAccount");
        Txt_OtherLogon          = SingletonX<UIUtils>.getInstance.FindFunc<Text>            (Parent,"txt_OtherLogon");
        Txt_SendOutTips         = SingletonX<UIUtils>.getInstance.FindFunc<Text>            (Parent,"txt_SendOutTips");
        Txt_SendOutTime         = SingletonX<UIUtils>.getInstance.FindFunc<Text>            (Parent,"txt_SendOutTime");
        Txt_Resend              = SingletonX<UIUtils>.getInstance.FindFunc<Text>            (Parent,"txt_Resend");
        RepairToolGroup = SingletonX<UIUtils>.getInstance.FindFunc<RectTransform>(Parent, "RepairToolGroup");
        RepairToolGroupLogic = new RepairToolGroupLogic();
        // The repair tool logic is parented to Parent itself rather than to the RepairToolGroup
        // transform found above.
        RepairToolGroupLogic.SetParent(Parent.gameObject);
        NoLocalDataPanel        = SingletonX<UIUtils>.getInstance.FindFunc<Transform>       (Parent, "NoLocalDataPanel").gameObject;
        LogonGroup              = SingletonX<UIUtils>.getInstance.FindFunc<RectTransform>   (Parent,"LogonGroup").gameObject;
        HaveLocalDataPanel      = SingletonX<UIUtils>.getInstance.FindFunc<RectTransform>   (Parent,"HaveLocalDataPanel").gameObject;
        CompanyLogo             = SingletonX<UIUtils>.getInstance.FindFunc<RectTransform>   (Parent,"img_CompanyLogo").gameObject;
        VerificationCodePanel   = SingletonX<UIUtils>.getInstance.FindFunc<RectTransform>   (Parent,"VerificationCodePanel").gameObject;
        LogonMenu               = SingletonX<UIUtils>.getInstance.FindFunc<RectTransform>   (Parent,"LogonMenu").gameObject;
        Authentication          = SingletonX<UIUtils>.getInstance.FindFunc<RectTransform>   (Parent,"AuthenticationPanel").gameObject;
        CG_RightAndLogon        = SingletonX<UIUtils>.getInstance.FindFunc<CanvasGroup>     (Parent,"RightAndLogon");
        LoadingAnim             = SingletonX<UIUtils>.getInstance.FindFunc<RectTransform>   (Parent,"LoadingAnim").gameObject;


        UserAgreeController = SingletonX<UIUtils>.getInstance.FindFunc<RectTransform>(Parent, "UserAgreePanel");
        // Built from the UserAgreePanel transform found on the previous line.
        UserAgreeControllerLogic = new UserAgreeControllerLogic(UserAgreeController);
        Btn_Logon = SingletonX<UIUtils>.getInstance.FindFunc<Button>(Parent, "Btn_Logon");
        Btn_CloseNotice = SingletonX<UIUtils>.getInstance.FindFunc<Button>(Parent, "Btn_CloseNotice");
        NoticePanel = SingletonX<UIUtils>.getInstance.FindFunc<RectTransform>(Parent, "NoticePanel").gameObject;
        Txt_Notice = SingletonX<UIUtils>.getInstance.FindFunc<Text>(Parent, "Txt_Notice");


    }
}
