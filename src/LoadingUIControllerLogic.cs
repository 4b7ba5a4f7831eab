/*
 * Drives a loading bar that fills itself over time and reports completion. IniBindUI finds the
 * slider, label and background under Parent. Init keeps the LoadingState and resets the slider to
 * 0–100, so IniBindUI must run first. Each OnUpdate then advances CurValue and passes it to
 * SetLoadingValue, which calls state.LoadComplete once the bar is full.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using IxneTia.XGame.States;
using IxneTia.XGame.UI.Controllers;

/// <summary>
/// 加载界面逻辑
/// </summary>
public class LoadingUIControllerLogic : UIControllerLogic
{
    LoadingState state;
    Slider Slider_Loading;
    Text Txt_Loading;
    RawImage raw_BG;

    /// <summary>
    /// Progress in slider units (0–100), kept apart from Slider_Loading.value and advanced only by
    /// TestSlider.
    /// </summary>
    float CurValue = 0;
    /// <summary>
    /// The value is cast to int before formatting, so 42.7 shows as "42%".
    /// </summary>
    const string LoadingNum = "{0}%";
    public LoadingUIControllerLogic(BaseGameState state) : base(state)
    {
        Debug.LogError("LoadingUIControllerLogic 构造函数");
    }

    internal void Init(LoadingState _state)
    {
        this.state = _state;
        InitSlider();
    }



    private void InitSlider()
    {
        Slider_Loading.minValue = 0;
        Slider_Loading.maxValue = 100;
        CurValue = Slider_Loading.value = 0;
    }

    public void SetLoadingValue(float _value)
    {
        Slider_Loading.value = _value;
        Txt_Loading.text = string.Format(LoadingNum, (int)_value);

        // Checked against the slider's own value, so a pass above 100 still counts as full.
        if (Slider_Loading.value >= Slider_Loading.maxValue)
        {
            state.LoadComplete();
        }
    }
    private void TestSlider()
    {
        // Once CurValue reaches 100 this branch stops, so LoadComplete fires on one frame per
        // Init.
        if (CurValue < Slider_Loading.maxValue)
        {
            CurValue += Time.deltaTime * 10;
            // Between 10 and 80 each frame also adds 10–20 at random, so from 12 the bar can jump
            // to about 27 in one frame.
            if (CurValue > 10 && CurValue < 80)
            {
                CurValue += UnityEngine.Random.Range(10f, 20f);
            }

            SetLoadingValue(CurValue);
        }
    }
    public override void OnUpdate()
    {
        TestSlider();
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
        state = null;
        Slider_Loading = null;
        Txt_Loading = null;
        raw_BG = null;
    }

    public override void IniBindUI()
    {
        Slider_Loading = SingletonX<UIUtils>.getInstance.FindFunc<Slider>(Parent, "Slider_Loading");
        Txt_Loading = SingletonX<UIUtils>.getInstance.FindFunc<Text>(Parent, "txt_Loading");
        raw_BG = SingletonX<UIUtils>.getInstance.FindFunc<RawImage>(Parent, "Raw_PanelBG");
    }
}
