using IxneTia.GameEventSystem;
using IxneTia.XGame.GameState;
using IxneTia.XGame.States;

/// <summary>
/// The loading screen, opened over the screen that asked for it. It goes back to that screen when
/// the bar is full.
/// </summary>
public class LoadingState : BaseGameState
{
    private LoadingUIControllerLogic controller;
    private LoadingStateData LoadingData;

    public LoadingState(XGGameStateManager stateManager)
        : base(stateManager, StatesData.GameStates.LoadingState)
    {
    }

    public override void OnLoad(BaseGameState previousState, object data)
    {
        base.OnLoad(previousState, data);
        LoadingData = data as LoadingStateData;
        controller = new LoadingUIControllerLogic(this);
        controller.Init(this);
    }

    /// <summary>
    /// Goes back to the screen below; for the log-on it then tells LogOnState to initialise.
    /// </summary>
    public void LoadComplete()
    {
        ChangeState(null);
        if (LoadingData.LoadingType == LoadingType.LogOn)
        {
            GameEventDispatcher.Inst.dispatchEvent(GameEventID.U_LogOnInit);
        }
    }
}
