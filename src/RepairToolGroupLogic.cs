/*
 * Runs the repair-tool panel of the log-on state. BindUI looks up four buttons, a CanvasGroup and
 * eight labels by name under Parent. InitData then links each button to its own GameAction on the
 * state and writes fixed label texts. Visibility goes through the CanvasGroup instead of the base
 * panel switch, and UpdateData does nothing.
 */
using UnityEngine;
using UnityEngine.UI;
using IxneTia.XGame;
using IxneTia.XGame.States;
using IxneTia.XGame.UI;

public class RepairToolGroupLogic : BaseSubPanelLogic<LogOnState>
{
    /// <summary>
    /// 自助修复
    /// </summary>
    private GameActionButton BtnRepair;
    /// <summary>
    /// 清除缓存
    /// </summary>
    private GameActionButton BtnClearCache;
    /// <summary>
    /// 上传日志
    /// </summary>
    private GameActionButton BtnReportLog;
    /// <summary>
    /// 关闭按钮
    /// </summary>
    private GameActionButton BtnClose;

    /// <summary>
    /// Looked up as 'RepairToolGroup'; SetPanelActive works only through this field, so BindUI must
    /// have run before the panel is shown or hidden.
    /// </summary>
    private CanvasGroup CG_Panel;

    private Text Txt_EditionNum;
    private Text Txt_Title;
    private Text Txt_Repair;
    private Text Txt_ClearCache;
    private Text Txt_ReportLog;
    private Text Txt_BtnRepair;
    private Text Txt_BtnClearCache;
    private Text Txt_BtnReportLog;

    /// <summary>
    /// Needs BindUI to have run first: the buttons and labels used here come only from those
    /// lookups, because the fields are private and not serialized.
    /// </summary>
    protected override void InitData()
    {
        state.RegisterBtn(BtnRepair, GameAction.BtnRepair);
        state.RegisterBtn(BtnClearCache, GameAction.ClearCache);
        state.RegisterBtn(BtnReportLog, GameAction.ReportLog);
        state.RegisterBtn(BtnClose, GameAction.CloseRepairTool);
        Txt_EditionNum.text = "版本号123456789";
        Txt_Title.text = "工具修复";
        Txt_Repair.text = "自助修复";
        Txt_ClearCache.text = "清除缓存";
        Txt_ReportLog.text = "上传日志";
        Txt_BtnRepair.text = "自助修复";
        Txt_BtnClearCache.text = "清除缓存";
        Txt_BtnReportLog.text = "上传日志";
    }

    public override void UpdateData()
    {

    }

    /// <summary>
    /// Shows or hides the panel through its CanvasGroup. Gameobj is the whole log-on screen, so the
    /// base SetPanelActive must not be used here.
    /// </summary>
    public override void SetPanelActive(bool _isActive = true)
    {
        CG_Panel.SetCGState(_isActive);
    }

    public override void BindUI()
    {
        BtnRepair = UIUtils.getInstance.FindFunc<GameActionButton>(Parent, "Btn_Repair");
        BtnClearCache = UIUtils.getInstance.FindFunc<GameActionButton>(Parent, "Btn_ClearCache");
        BtnReportLog = UIUtils.getInstance.FindFunc<GameActionButton>(Parent, "Btn_ReportLog");
        // Lookup names differ in case: 'btn_Close' against 'Btn_' for the other buttons, and
        // 'Txt_BtnReportLog' below against 'txt_' for the other labels; each string must match the
        // hierarchy as written.
        BtnClose = UIUtils.getInstance.FindFunc<GameActionButton>(Parent, "btn_Close");
        CG_Panel = UIUtils.getInstance.FindFunc<CanvasGroup>(Parent, "RepairToolGroup");

        Txt_EditionNum = UIUtils.getInstance.FindFunc<Text>(Parent, "txt_EditionNum");
        Txt_Title = UIUtils.getInstance.FindFunc<Text>(Parent, "txt_Title");
        Txt_Repair = UIUtils.getInstance.FindFunc<Text>(Parent, "txt_Repair");
        Txt_ClearCache = UIUtils.getInstance.FindFunc<Text>(Parent, "txt_ClearCache");
        Txt_ReportLog = UIUtils.getInstance.FindFunc<Text>(Parent, "txt_ReportLog");
        Txt_BtnRepair = UIUtils.getInstance.FindFunc<Text>(Parent, "txt_BtnRepair");
        Txt_BtnClearCache = UIUtils.getInstance.FindFunc<Text>(Parent, "txt_BtnClearCache");
        Txt_BtnReportLog = UIUtils.getInstance.FindFunc<Text>(Parent, "Txt_BtnReportLog");
    }
}
