/*
 * Plays the log-on screen end to end through Game: each test boots to the log-on screen, clicks
 * objects by name, and reads back their shown state, texts, CanvasGroup alphas, files and
 * LogOnState fields. Tips are checked as a bubble panel at full alpha with the same text in both
 * tip labels.
 */
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LogOnTests
{
    private static LogOnState State => Game.States.LogOnState;

    private static bool TipShown(string text) =>
        Game.Get<CanvasGroup>("BubbleTipsPanel").alpha == 1 && Game.Text("txt_tips") == text && Game.Text("txt_BubbleTips") == text;

    [Fact]
    public void TheAgreementIsAskedUntilAgreedAndExitQuits()
    {
        // The data folder is kept so that a second boot sees the agreement saved by the first.
        var data = Game.NewFolder();
        Game.BootToLogOn(data);
        Assert.True(Game.Shown("UserAgreePanel"));
        Assert.True(Game.Shown("FixedPanel"));

        Game.Click("Btn_PrivacyAgreementContent_0");
        Assert.True(Game.Shown("Pnl_PrivacyAgreement"));
        // Opening the privacy text hides FixedPanel, and Btn_Back restores it and hides itself.
        Assert.False(Game.Shown("FixedPanel"));
        Game.Click("Btn_Back");
        Assert.True(Game.Shown("FixedPanel"));
        Assert.False(Game.Shown("Btn_Back"));

        Game.Click("Btn_Disagree");
        // Disagreeing swaps FixedPanel for FixedPanel2, and the user-agreement text returns there
        // too.
        Assert.True(Game.Shown("FixedPanel2"));
        Game.Click("Btn_UserAgreementContent_1");
        Assert.True(Game.Shown("Pnl_UserAgreement"));
        Game.Click("Btn_Back");
        Assert.True(Game.Shown("FixedPanel2"));
        Assert.False(Game.Shown("FixedPanel"));

        Game.Click("Btn_Agree_1");
        Assert.False(Game.Shown("UserAgreePanel"));
        // Agreeing writes "Agree":true to tmp/Config/Config.txt under persistentDataPath. The
        // reboot on the same folder skips the panel, while the later fresh folder shows it again.
        Assert.Contains("\"Agree\":true", File.ReadAllText(Path.Combine(data, "tmp", "Config", "Config.txt")));

        Game.BootToLogOn(data);
        Assert.False(Game.Shown("UserAgreePanel"));

        Game.BootToLogOn();
        bool quit = false;
        System.Action onQuit = () => quit = true;
        Application.quitting += onQuit;
        Game.Click("Btn_Disagree");
        var log = new StringWriter();
        var stderr = System.Console.Error;
        // Standard error is redirected around the exit click, so any exception logged while
        // quitting can be checked. It is restored before the asserts so that a failure does not
        // leave it redirected.
        System.Console.SetError(log);
        Game.Click("Btn_Exit");
        System.Console.SetError(stderr);
        Application.quitting -= onQuit;
        Assert.True(quit);
        Assert.DoesNotContain("Exception", log.ToString());
    }

    [Fact]
    public void ModeButtonsTipAndTheToggleReachesTheState()
    {
        Game.BootToLogOn();
        // The agreement toggle starts on, and one click turns LogOnState's flag off.
        Assert.True(State.IsAgreeTreaty);

        Game.Click("btn_WechatLogin");
        Assert.True(TipShown("功能未做"));

        Game.Click("Toggle_AgreeTreaty");
        Assert.False(State.IsAgreeTreaty);
    }

    [Fact]
    public void ABubbleTipRisesThenHidesAndANewTipStartsAgain()
    {
        Game.BootToLogOn();
        var bubble = Game.Find("BubbleTips").transform;

        Game.Click("btn_QQLogin");
        Game.Frames(14);
        // The bubble rises 50/30 per frame: Click's own frame plus 14 more makes 15 frames, and 15
        // × 50/30 = 25.
        Assert.Equal(25f, bubble.localPosition.y, 0.01);

        Game.Click("Btn_Explain");
        Assert.True(TipShown("General_Tips_17"));
        // A new tip restarts the rise, so one frame after the click y is 50/30, about 1.67.
        Assert.Equal(50f / 30, bubble.localPosition.y, 0.01);
        Game.Frames(28);
        Assert.True(TipShown("General_Tips_17"));

        Game.Frames(1);
        Assert.Equal(50f, bubble.localPosition.y, 0.01);
        // The tip is still shown 29 frames after the click and is hidden on the 30th, with the
        // bubble at 50 and alpha 0.
        Assert.Equal(0, Game.Get<CanvasGroup>("BubbleTipsPanel").alpha);
    }

    [Fact]
    public void TheFileButtonOpensTheRepairToolWhoseButtonsWork()
    {
        Game.BootToLogOn();
        var panel = Game.Get<CanvasGroup>("RepairToolGroup");
        Assert.Equal(0, panel.alpha);
        Assert.Equal("清除缓存", Game.Text("txt_BtnClearCache"));

        Game.Click("Btn_File");
        Assert.Equal(1, panel.alpha);
        Game.Click("Btn_ClearCache");
        Assert.True(TipShown("已经删除本地数据,请重新打开"));
        Game.Click("btn_Close");
        Assert.Equal(0, panel.alpha);

        Game.Click("Btn_Repair");
        // Repair shows the same tip as clearing the cache and leaves the log-on screen up.
        Assert.True(TipShown("已经删除本地数据,请重新打开"));
        Assert.True(Game.Shown("LogOn"));
    }

    [Fact]
    public void PhoneLogOnChecksTheAccountAndCountsDownTheResend()
    {
        Game.BootToLogOn();
        Game.Click("btn_OtherLogon");
        var account = Game.Get<InputField>("IF_Account");

        Game.Click("Btn_NextStep");
        Assert.True(TipShown("Log_UI_01"));
        account.text = "12345";
        // Setting text does not raise onEndEdit, so the test raises it as ending an edit would.
        account.onEndEdit.Invoke(account.text);
        Game.Click("Btn_NextStep");
        Assert.True(TipShown("Log_UI_24"));
        // Five digits give a different tip from an empty account, and the code panel stays closed.
        Assert.False(Game.Shown("VerificationCodePanel"));

        account.text = "13800138000";
        account.onEndEdit.Invoke(account.text);
        Game.Click("Btn_NextStep");
        Assert.True(Game.Shown("VerificationCodePanel"));
        Assert.False(Game.Shown("btn_ReturnLogonGroup"));
        Assert.Equal("发送至13800138000", Game.Text("txt_SendOutTips"));
        Assert.Equal("60s", Game.Text("txt_SendOutTime"));
        Assert.Equal("重新发送", Game.Text("txt_Resend"));

        Game.Frames(900);
        // Click's frame plus 900 frames takes the text from 60s to 30s, which is 30 frames per
        // second.
        Assert.Equal("30s", Game.Text("txt_SendOutTime"));
        Game.Frames(905);
        // The further 905 frames pass the 1800-frame mark, and the text empties. Closing and
        // reopening the group hides the code panel, and the next step restarts at 60s.
        Assert.Equal("", Game.Text("txt_SendOutTime"));
        Game.Click("btn_CloseLogonGroup");
        Game.Click("btn_OtherLogon");
        Assert.False(Game.Shown("VerificationCodePanel"));
        Game.Click("Btn_NextStep");
        Assert.Equal("60s", Game.Text("txt_SendOutTime"));

        var code = Game.Get<InputField>("IF_VerificationCode");
        code.text = "0427";
        var verification = typeof(LogOnState).GetField("verification", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        // The private verification field follows the text directly, with no onEndEdit: "0427"
        // parses to 427, and an empty text gives 0.
        Assert.Equal(427, verification.GetValue(State));
        code.text = "";
        Assert.Equal(0, verification.GetValue(State));
    }

    [Fact]
    public void OtherLogOnOpensTheGroupAndCloseHidesIt()
    {
        Game.BootToLogOn();
        Assert.False(Game.Shown("LogonGroup"));

        Game.Click("btn_OtherLogon");
        Assert.True(Game.Shown("NoLocalDataPanel"));
        Assert.False(Game.Shown("btn_ReturnLogonGroup"));
        Assert.False(Game.Shown("AuthenticationPanel"));
        Game.Click("btn_CloseLogonGroup");
        Assert.False(Game.Shown("LogonGroup"));
    }

    [Fact]
    public void TheRealNamePanelOpensItsFormAndEachWayOutClosesTheGroup()
    {
        Game.BootToLogOn();
        // The controller is cast so the test can open the real-name panel directly, since no click
        // on this screen reaches it.
        var controller = (LogOnUIControllerLogic)State.UIControllerLogic;

        foreach (var wayOut in new[] { "btn_RealNameWrite", "btn_CloseRealNameWrite", "Btn_CloseAuthentication" })
        {
            controller.OpenAuthenticationPanel();
            Assert.True(Game.Shown("AuthenticationTips"));
            Assert.False(Game.Shown("LogonMenu"));
            // The close button on the tips is used directly; the other two ways out first open the
            // identity form.
            if (wayOut != "Btn_CloseAuthentication")
            {
                Game.Click("Btn_OpenAuthentication");
                Assert.True(Game.Shown("IdentityAuthentication"));
                Assert.False(Game.Shown("AuthenticationTips"));
            }
            Game.Click(wayOut);
            Assert.False(Game.Shown("LogonGroup"));
        }
        Assert.Equal("未实名账号不可体验游戏，请尽快登记实名信息", Game.Text("txt_RealNameWriteTips"));
        Assert.Equal("暂时跳过", Game.Text("txt_CloseRealNameWrite"));
    }
}
