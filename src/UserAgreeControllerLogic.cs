/*
 * Builds the two-step user agreement dialog on a panel. SetParent wraps the panel's GameObject in
 * prop and calls BindUI, which registers four sub-panels, binds the buttons and then calls Start
 * to wire the clicks. Step 1 shows FixedPanel. Disagree there moves to step 2 on FixedPanel2,
 * where Exit fires OnDisagree. Agree on either step fires OnAgree. The content buttons open the
 * privacy or user agreement page over both steps, and Back returns to whichever step _curStep
 * records.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using IxneTia.XGame.States;

/// <summary>
/// 用户协议 程序化
/// </summary>
public class UserAgreeControllerLogic : CommonControllerLogic
{

    /// <summary>
    /// Created in SetParent and holds the panels and buttons looked up by name.
    /// </summary>
    public CommonUIScriptsLogic prop;

    /// <summary>
    /// Set by the owner; LogOnState sets them to save the config or quit. Both are invoked with ?.,
    /// so an unset callback makes the click do nothing.
    /// </summary>
    public UnityAction OnAgree;
    public UnityAction OnDisagree;

    private int _curStep; //1-协议 2-弹窗协议


    /// <summary>
    /// This constructor leaves Parent and prop unset until SetParent is called.
    /// </summary>
    public UserAgreeControllerLogic()
    {

    }
    public UserAgreeControllerLogic(Transform transform) : base(transform)
    {
    }

    public override void SetParent(Transform transform)
    {
        Parent = transform;
        prop = new CommonUIScriptsLogic(transform.gameObject);

        // BindUI has to run after prop is created, because it adds the four panels to prop.GOs
        // and then binds the buttons.
        BindUI();
    }

    public override void BindUI()
    {
        // Start reads these four panels back through prop.GetGameObject by the same names.
        prop.GOs.Add(SingletonX<UIUtils>.getInstance.FindFunc<RectTransform>(Parent, "FixedPanel").gameObject);
        prop.GOs.Add(SingletonX<UIUtils>.getInstance.FindFunc<RectTransform>(Parent, "FixedPanel2").gameObject);
        prop.GOs.Add(SingletonX<UIUtils>.getInstance.FindFunc<RectTransform>(Parent, "Pnl_PrivacyAgreement").gameObject);
        prop.GOs.Add(SingletonX<UIUtils>.getInstance.FindFunc<RectTransform>(Parent, "Pnl_UserAgreement").gameObject);

        prop.BindBtnComs();

        Start();
    }

 

    private void Start()
    {
        // Every bind restarts at step 1.
        _curStep = 1;

        Button Btn_Disagree = prop.GetButtonCommon("Btn_Disagree");
        Button Btn_Agree0 = prop.GetButtonCommon("Btn_Agree_0");
        Button Btn_PrivacyAgreementContent_0 = prop.GetButtonCommon("Btn_PrivacyAgreementContent_0");
        Button Btn_UserAgreementContent_0 = prop.GetButtonCommon("Btn_UserAgreementContent_0");

        Button Btn_Exit = prop.GetButtonCommon("Btn_Exit");
        Button Btn_Agree_1 = prop.GetButtonCommon("Btn_Agree_1");
        Button Btn_PrivacyAgreementContent = prop.GetButtonCommon("Btn_PrivacyAgreementContent_1");
        Button Btn_UserAgreementContent_1 = prop.GetButtonCommon("Btn_UserAgreementContent_1");
        Button Btn_Back = prop.GetButtonCommon("Btn_Back");


        GameObject FixedPanel = prop.GetGameObject("FixedPanel");
        GameObject FixedPanel2 = prop.GetGameObject("FixedPanel2");

        GameObject Pnl_PrivacyAgreement = prop.GetGameObject("Pnl_PrivacyAgreement");
        GameObject Pnl_UserAgreement = prop.GetGameObject("Pnl_UserAgreement");

        // Each button is cleared before its listener is added, so calling BindUI again does not
        // double any handler.
        Btn_Disagree.onClick.RemoveAllListeners();
        Btn_Disagree.onClick.AddListener(() =>
        {
            // Disagree does not quit; it only moves to the second panel, and OnDisagree fires only
            // from Btn_Exit there.
            _curStep = 2;
            FixedPanel.gameObject.SetActive(false);
            FixedPanel2.gameObject.SetActive(true);
        });


        Btn_Agree0.onClick.RemoveAllListeners();
        Btn_Agree0.onClick.AddListener(() =>
        {
            OnAgree?.Invoke();
        });


        Btn_Exit.onClick.RemoveAllListeners();
        Btn_Exit.onClick.AddListener(() =>
        {
            OnDisagree?.Invoke();
        });

        Btn_Agree_1.onClick.RemoveAllListeners();
        Btn_Agree_1.onClick.AddListener(() =>
        {
            OnAgree?.Invoke();
        });


        Btn_Back.onClick.RemoveAllListeners();
        Btn_Back.onClick.AddListener(() =>
        {
            Btn_Back.gameObject.SetActive(false);
            Pnl_PrivacyAgreement.gameObject.SetActive(false);
            Pnl_UserAgreement.gameObject.SetActive(false);

            // Restores the panel for the current step: after Disagree sets step 2, opening a page
            // and pressing Back shows FixedPanel2.
            FixedPanel.gameObject.SetActive(_curStep == 1);
            FixedPanel2.gameObject.SetActive(_curStep == 2);
        });

        //===================== 进入隐私协议
        Btn_PrivacyAgreementContent_0.onClick.RemoveAllListeners();
        // The content buttons on both steps behave alike: they show the page and Back, and hide
        // both fixed panels.
        Btn_PrivacyAgreementContent_0.onClick.AddListener(() =>
        {
            Pnl_PrivacyAgreement.gameObject.SetActive(true);
            Btn_Back.gameObject.SetActive(true);
            FixedPanel.gameObject.SetActive(false);
            FixedPanel2.gameObject.SetActive(false);
        });

        Btn_PrivacyAgreementContent.onClick.RemoveAllListeners();
        Btn_PrivacyAgreementContent.onClick.AddListener(() =>
        {
            Pnl_PrivacyAgreement.gameObject.SetActive(true);
            Btn_Back.gameObject.SetActive(true);
            FixedPanel.gameObject.SetActive(false);
            FixedPanel2.gameObject.SetActive(false);
        });

        //进入用户协议
        Btn_UserAgreementContent_0.onClick.RemoveAllListeners();
        Btn_UserAgreementContent_0.onClick.AddListener(() =>
        {
            Pnl_UserAgreement.gameObject.SetActive(true);
            Btn_Back.gameObject.SetActive(true);
            FixedPanel.gameObject.SetActive(false);
            FixedPanel2.gameObject.SetActive(false);
        });

        Btn_UserAgreementContent_1.onClick.RemoveAllListeners();
        Btn_UserAgreementContent_1.onClick.AddListener(() =>
        {
            Pnl_UserAgreement.gameObject.SetActive(true);
            Btn_Back.gameObject.SetActive(true);
            FixedPanel.gameObject.SetActive(false);
            FixedPanel2.gameObject.SetActive(false);
        });
    }






}
