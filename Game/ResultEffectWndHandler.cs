/*
 * Shows a one-off result banner. ShowEffect stores the effect type, amount, variant index and end
 * callback in static fields, then asks the window manager to hide and reshow the window, whose UI
 * update reads those fields. The window closes from the OK button or once the timer has run out,
 * checked in the once-per-second update, and hiding runs the stored callback.
 */
using System;
using LorleTor;
using UnityEngine;

[LorleTor.WndField((int)WndType.ResultEffectWnd)]
public class ResultEffectWndHandler : WndHandler
{
    public enum EResultEffectType { FULL_BOARD, BIG_JP, SMALL_JP, FEVER }

    [AutoMapping("win/lbTitle")]
    UILabel _lbTitle;
    [AutoMapping("win/lbMoney")]
    UILabel _lbMoney;

    [AutoMapping("win/btnOK", EventCallBack = "OnClickBtnOK")]
    public UIButtonHolder _btnOK;

    static EResultEffectType _type;
    static ulong _money;
    static int _extIndex;
    static Action _onEnd;

    //自动关闭
    GameTimerSimple _autocloseTimer = new GameTimerSimple();

    // 效果關閉時才回呼 onEnd; 前一個效果還在時先結束它
    public static void ShowEffect(EResultEffectType type, ulong money, int extIndex, Action onEnd)
    {
        WndManager.Instance.RequestGUIHide(WndType.ResultEffectWnd);
        _type = type;
        _money = money;
        _extIndex = extIndex;
        _onEnd = onEnd;
        WndManager.Instance.RequestGUIShow(WndType.ResultEffectWnd);
    }

    protected override void V_OnCreate()
    {
        _autocloseTimer.Init(3f, false);
    }

    protected override void V_OnStaticUIUpdate()
    {
    }

    protected override void V_OnVisible(bool visible)
    {
        if (visible)
        {
            _autocloseTimer.Reset();
        }
        else if (_onEnd != null)
        {
            // The callback is taken and cleared before it runs, so it fires once per effect and
            // may call ShowEffect again without its new callback being wiped.
            Action onEnd = _onEnd;
            _onEnd = null;
            onEnd();
        }
    }

    protected override void V_OnUIUpdateOneSec()
    {
        if (_autocloseTimer.IsTimeOut())
        {
            WndManager.Instance.RequestGUIHide(WndType.ResultEffectWnd);
        }
    }

    // 字串: 類型 * 20 + extIndex + 1 (全盤 13 組, 大獎, 小獎, FEVER 1-3)
    protected override void V_OnUIUpdate()
    {
        // For example BIG_JP (1) with extIndex 0 reads string 21, and FEVER (3) with extIndex 2
        // reads string 63.
        _lbTitle.text = GetWndString(WndType.ResultEffectWnd, (int)_type * 20 + _extIndex + 1);
        // A zero amount leaves the label blank.
        _lbMoney.text = _money > 0 ? string.Format("{0:n0}", _money) : string.Empty;
    }

    void OnClickBtnOK(EventArgObj arg)
    {
        WndManager.Instance.RequestGUIHide(WndType.ResultEffectWnd);
    }
}
