/*
 * Shows a text bubble. SetTips writes the same text into two labels and moves the bubble back to
 * local zero. It then passes the canvas group to UIKit.SetCGState with true and tweens the bubble
 * toward TargetPos over EndTime seconds, passing false when the tween completes. Only the
 * Transform constructor binds the labels and the canvas group, so SetTips needs an instance built
 * that way.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class BubbleTipsPanelLogic {
    private Text Txt_BubbleTips;
    private Text Txt_Tips;
    private GameObject BubbleTips;
    private CanvasGroup CG_Tips;
    private Tween TipsTween;
    public Transform Parent;
    private float EndTime;//气泡显示时间
    /// <summary>
    /// End point of the rise, relative to the bubble's own parent. For example, SetTips(text, 2)
    /// moves the bubble from (0,0,0) to (0,50,0) over 2 seconds.
    /// </summary>
    private Vector3 TargetPos = new Vector3(0, 50,0);
    public BubbleTipsPanelLogic()
    {
    }
    public BubbleTipsPanelLogic(Transform transform)
    {
        Parent = transform;
        Bind();
        Start();
    }

    private void Start()
    {
        CG_Tips = Parent.GetComponent<CanvasGroup>();
        UIKit.SetCGState(CG_Tips,false);
    }
    public void SetTips(string _tips)
    {
        EndTime = 1;
        SetBubbleTips(_tips);
    }
    public void SetTips(string _tips,float time)
    {
        EndTime = time;
        SetBubbleTips(_tips);
    }
    private void SetBubbleTips(string _tips )
    {
        // DOKill only stops tweens whose target is Parent. The position tween built with
        // DOTween.To has no target, so SetTweenState still kills it separately.
        Parent.DOKill(false);//先杀掉之前的
        Txt_Tips.text = Txt_BubbleTips.text = _tips ;
        BubbleTips.transform.localPosition = Vector3.zero;
        UIKit.SetCGState(CG_Tips, true);
        SetTweenState();
    }
    /// <summary>
    /// 设置动画状态
    /// </summary>
    private void SetTweenState()
    {
        // Kill(false) skips OnComplete, so an older tween cannot pass false while the new text is
        // showing.
        KillTween();
        UpdateState();
    }
    /// <summary>
    /// 更新动画状态
    /// </summary>
    public void UpdateState()
    {
        TipsTween = DOTween.To(() => BubbleTips.transform.localPosition, position => { BubbleTips.transform.localPosition = position; }, TargetPos, EndTime).OnComplete(()=> 
        {
             KillTween();
             UIKit.SetCGState(CG_Tips, false);
        });
    }
    /// <summary>
    /// kill动画
    /// </summary>
    private void KillTween()
    {
        if(TipsTween!=null)
        {
              TipsTween.Kill(false);
        }
    }
    public void Bind()
    {
        Txt_BubbleTips = UIUtils.getInstance.FindFunc<Text>(Parent, "txt_BubbleTips");
        Txt_Tips = UIUtils.getInstance.FindFunc<Text>(Parent, "txt_tips");
        BubbleTips = UIUtils.getInstance.FindFunc<RectTransform>(Parent, "BubbleTips").gameObject;
    }
}
