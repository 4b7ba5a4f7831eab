/*
 * Boot-level tests driving Launch through PlayerLoop frames: the loading screen and its progress,
 * the switch to the log-on state, the overlay flag read from the state table, a missing data
 * table, the state stack's action routing and quit, and one action per button per frame.
 */
using System.IO;
using IxneTia.XGame.States;
using UnityEngine;
using UnityEngine.Rendering.Universal;
using UnityEngine.UI;
using Xunit;

public class StartUpTests
{
    [Fact]
    public void LaunchLoadsThenOpensAnInitialisedLogOnScreen()
    {
        Game.Boot();
        Game.Frames(10);

        Assert.IsType<LoadingState>(Game.States.CurrentState);
        Assert.True(Game.Shown("Loading"));
        Assert.False(Game.Shown("LogOn"));
        float early = Game.Get<Slider>("Slider_Loading").value;
        Game.Frames(5);
        // The slider must grow between frame 10 and frame 15, so progress moves each frame.
        Assert.True(Game.Get<Slider>("Slider_Loading").value > early);

        Game.Frames(300);

        Assert.IsType<LogOnState>(Game.States.CurrentState);
        // Once the state is LogOnState, the Loading object is destroyed, not just hidden.
        Assert.Null(Game.Find("Loading"));
        Assert.True(Game.Shown("LogOn"));
        Assert.Equal("上次登录", Game.Text("Txt_LastLogin"));
        Assert.Equal("其他登录", Game.Text("txt_OtherLogon"));
        Assert.True(Game.Get<Toggle>("Toggle_AgreeTreaty").isOn);
        Assert.False(Game.Shown("LoadingAnim"));
        Assert.Equal(CameraRenderType.Base, Game.Get<Camera>("UICamera").GetUniversalAdditionalCameraData().renderType);
    }

    [Fact]
    public void AnOverlayScreenIsDestroyedWithItsState()
    {
        var assets = Game.CopyAssets();
        var table = Path.Combine(assets, "StreamingAssets", "DataTable", "GameStateConfig.json");
        // Only Loading's IsOverLayUI is flipped in a copy of the assets. The search text must
        // match the JSON exactly, with no spaces.
        File.WriteAllText(table, File.ReadAllText(table).Replace("\"Name\":\"Loading\",\"IsOverLayUI\":false", "\"Name\":\"Loading\",\"IsOverLayUI\":true"));

        Game.Boot(assets: assets);
        Game.Frames(10);
        Assert.True(Game.Shown("Loading"));
        Game.Frames(300);

        Assert.IsType<LogOnState>(Game.States.CurrentState);
        Assert.Null(Game.Find("Loading"));
    }

    [Fact]
    public void AMissingTableKeepsTheGameAsleep()
    {
        var assets = Game.CopyAssets();
        File.Delete(Path.Combine(assets, "StreamingAssets", "DataTable", "PiecemealData.json"));

        Game.Boot(assets: assets);
        Game.Frames(50);

        // With one table gone, start-up never sets OnUpdate and leaves MainCanvas with no
        // children.
        Assert.Null(Launch.OnUpdate);
        Assert.Equal(0, GameObject.Find("MainCanvas").transform.childCount);
    }

    [Fact]
    public void TheTopScreenPassesOnActionsTheLastCannotGoBackAndClosingAllQuits()
    {
        Game.Boot();
        Game.Frames(10);
        Assert.IsType<LoadingState>(Game.States.CurrentState);

        // During loading, OtherLogon is still handled and reports true, opening LogonGroup.
        Assert.True(Game.States.FireAction(GameAction.OtherLogon, null));
        Assert.True(Game.Find("LogonGroup").activeSelf);

        Game.Frames(300);
        bool quit = false;
        System.Action onQuit = () => quit = true;
        Application.quitting += onQuit;
        // Return with only LogOnState active neither removes it nor quits.
        Game.States.FireAction(GameAction.Return, null);
        Application.quitting -= onQuit;
        Assert.IsType<LogOnState>(Game.States.CurrentState);
        Assert.Single(Game.States.ActiveStates);
        Assert.False(quit);

        // The manager is captured first, because its ActiveStates is read after everything closes.
        var states = Game.States;
        Application.quitting += onQuit;
        // Closing all states with no next state quits the application and destroys the log-on
        // screen.
        states.CloseAllAndChangeState(null, null);
        Application.quitting -= onQuit;
        Assert.True(quit);
        Assert.Empty(states.ActiveStates);
        Assert.Null(Game.Find("LogOn"));
    }

    [Fact]
    public void AButtonFiresItsActionOncePerFrame()
    {
        Game.BootToLogOn();

        Game.Touch("btn_OtherLogon");
        Game.Touch("btn_CloseLogonGroup");
        // Two touches within one frame: the close is ignored, so the group opened by the first
        // touch stays shown.
        Assert.True(Game.Shown("LogonGroup"));

        Game.Frames(1);
        Game.Touch("btn_CloseLogonGroup");
        // After a frame has run, the same close touch works.
        Assert.False(Game.Shown("LogonGroup"));
    }
}
