using System;
using System.Text;
using UnityEngine;

/// <summary>
/// Id is the key used by GameStateConfigMgr.Dic_Datas.
/// </summary>
[System.Serializable]
public class GameStateConfig
{
    /// <summary>
    /// 枚举
    /// </summary>
    public int Id;

    public string GameState;

    /// <summary>
    /// 场景
    /// </summary>
    public string SceneUri;

    /// <summary>
    /// 控制器（控制面板加载 并关联 数据点击)  面板资源和监听通过控制器绑定
    /// </summary>
    public string ControllerUri;

    /// <summary>
    /// 模式(战役，夺旗，演习)
    /// </summary>
    public string Mode;

    /// <summary>
    /// 状态描述
    /// </summary>
    public string Name;

    /// <summary>
    /// 是否能叠加面板
    /// </summary>
    public bool IsOverLayUI;

    /// <summary>
    /// 当前状态的主城界面 目前当前界面倒退时使用（custle，hero3D）
    /// </summary>
    public bool IsHomeUI;

    /// <summary>
    /// 是否包含横屏的UI
    /// </summary>
    public bool IsFullScreen;

    /// <summary>
    /// Has a side effect: every call also writes the line to the Unity log, so calling it in a loop
    /// or in string interpolation floods the log.
    /// </summary>
    public override string ToString()
    {
        StringBuilder str = new StringBuilder();

        // Fields are joined with commas in declaration order, e.g. "1,Login,...,False,True,False";
        // a comma inside a string field makes the line ambiguous to split.
        str.Append(string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8}", Id, GameState, SceneUri, ControllerUri, Mode, Name,
            IsOverLayUI, IsHomeUI, IsFullScreen));
        Debug.Log(str.ToString());

        return str.ToString();
    }

}
