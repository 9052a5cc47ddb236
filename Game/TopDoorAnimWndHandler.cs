/*
 * Plays a two-panel door animation over the UI. The static Show and Close set a flag and ask
 * WndManager to show and refresh this window, and V_OnUIUpdate reads whichever flag is set and
 * starts the HOTween tweens. On opening, the panels slide in, and the caller's callback runs when
 * the right panel's tween completes. On closing, they slide out, and the window hides itself when
 * the right panel finishes. The flags and the callback are static, so they must be set before the
 * window reacts.
 */
using System;
using LorleTor;
using Holoville.HOTween;
using UnityEngine;


[LorleTor.WndField((int)WndType.TopDoorAnimWnd)]
public class TopDoorAnimWndHandler : WndHandler
{
    public delegate void deleOnFinish();

    public static Boolean AnimStart = false;
    public static Boolean AnimClose = false;
    /// <summary>
    /// Held statically and replaced by each Show; Close leaves it unchanged, and OnShowFinish
    /// invokes it only when it is non-null.
    /// </summary>
    static deleOnFinish _onFinish;

    [AutoMapping("BackDoorAnim/Left")]
    UISprite _sprLeft = null;
    [AutoMapping("BackDoorAnim/Right")]
    UISprite _sprRight = null;
    [AutoMapping("BackSel")]
    UISprite _sprBackSel = null;

	public static void Show(deleOnFinish onFinish = null)
    {
        TopDoorAnimWndHandler.AnimStart = true;
        _onFinish = onFinish;
        WndManager.Instance.RequestGUIShow(WndType.TopDoorAnimWnd);
        WndManager.Instance.MarkUIDirty(WndType.TopDoorAnimWnd);
    }
    
    
    public static void Close()
    {
        TopDoorAnimWndHandler.AnimClose = true;
        WndManager.Instance.RequestGUIShow(WndType.TopDoorAnimWnd);
        WndManager.Instance.MarkUIDirty(WndType.TopDoorAnimWnd);
    }

    protected override void V_OnCreate()
    {
    }

    protected override void V_OnStaticUIUpdate()
    {
    }

    protected override void V_OnUIUpdate()
    {
        if (TopDoorAnimWndHandler.AnimStart)
        {
            // Clearing the flag stops a later refresh from restarting the tween. The panels start
            // off-screen at ±650 and meet near the centre at ±15 over 0.5 s.
            TopDoorAnimWndHandler.AnimStart = false;
            _sprLeft.transform.localPosition = new Vector3(-650, 0, 0);
            TweenParms parms = new TweenParms().Prop("localPosition", new Vector3(15, 0, 0));
            HOTween.To(_sprLeft.transform, 0.5f, parms);
            _sprRight.transform.localPosition = new Vector3(650, 0, 0);
            parms = new TweenParms().Prop("localPosition", new Vector3(-15, 0, 0));
            // Only the right panel's tween carries the completion callback; both panel tweens last
            // the same 0.5 s.
            parms.OnComplete(OnShowFinish);
            HOTween.To(_sprRight.transform, 0.5f, parms);

            parms = new TweenParms().Prop("alpha", 0.56f);
            HOTween.To(_sprBackSel, 0.2f, parms);
        }
        if(TopDoorAnimWndHandler.AnimClose)
        {
            TopDoorAnimWndHandler.AnimClose = false;

            TweenParms parms = new TweenParms().Prop("localPosition", new Vector3(-650, 0, 0));
            HOTween.To(_sprLeft.transform, 0.5f, parms);

            parms = new TweenParms().Prop("localPosition", new Vector3(650, 0, 0));
            parms.OnComplete(OnCloseFinish);

            HOTween.To(_sprRight.transform, 0.5f, parms);

            parms = new TweenParms().Prop("alpha", 0);
            HOTween.To(_sprBackSel, 0.2f, parms);
        }
    }

    void OnShowFinish()
    {
        if (_onFinish != null)
        {
            _onFinish();
        }
    }

    void OnCloseFinish()
    {
        WndManager.Instance.RequestGUIHide(WndType.TopDoorAnimWnd);
    }


    protected override void V_OnVisible(bool visible)
    {
        _sprBackSel.alpha = 0;
    }
}
