/*
 * A short popup with a title and an amount. ShowText sets only the amount. Show sets the title
 * from the window's string table, clears the amount and arms a one-shot flight of the window from
 * one point to another. Both write static fields and then request the window and mark it dirty, so
 * the next UI update copies them to the labels. Each update also restarts a two-second timer,
 * which the once-per-second tick checks in order to hide the window.
 */
using LorleTor;
using UnityEngine;

[LorleTor.WndField((int)WndType.BonusEffectWnd)]
public class BonusEffectWndHandler : WndHandler
{
    public static string Text;

    [AutoMapping("win")]
    RDXTweenPositionEx _tween;
    [AutoMapping("win/lbTitle")]
    UILabel _lbTitle;
    [AutoMapping("win/lbMoney")]
    UILabel _lbMoney;

    static string _title = string.Empty;
    static Vector3 _from, _to;
    static bool _move = false;

    //自动关闭
    GameTimerSimple _autocloseTimer = new GameTimerSimple();

    public static void ShowText(string text)
    {
        Text = text;
        WndManager.Instance.RequestGUIShow(WndType.BonusEffectWnd);
        WndManager.Instance.MarkUIDirty(WndType.BonusEffectWnd);
    }

    // 由 from 飛到 to; 大小, ext 與音效不用
    public static void Show(int strID, float fromX, float fromY, int fromW, int fromH, float toX, float toY, int toW, int toH, int ext, bool sound)
    {
        _title = GetWndString(WndType.BonusEffectWnd, strID);
        Text = string.Empty;
        _from = new Vector3(fromX, fromY, 0f);
        _to = new Vector3(toX, toY, 0f);
        _move = true;
        WndManager.Instance.RequestGUIShow(WndType.BonusEffectWnd);
        WndManager.Instance.MarkUIDirty(WndType.BonusEffectWnd);
    }

    protected override void V_OnCreate()
    {
        _autocloseTimer.Init(2f, false);
    }

    protected override void V_OnStaticUIUpdate()
    {
    }

    protected override void V_OnVisible(bool visible)
    {
        if (!visible)
        {
            // Hiding clears only the title; Text stays until the next Show or ShowText.
            _title = string.Empty;
        }
    }

    protected override void V_OnUIUpdateOneSec()
    {
        if (_autocloseTimer.IsTimeOut())
        {
            WndManager.Instance.RequestGUIHide(WndType.BonusEffectWnd);
        }
    }

    protected override void V_OnUIUpdate()
    {
        _lbTitle.text = _title;
        _lbMoney.text = Text;
        if (_move)
        {
            // _move is cleared at once, so later updates, such as those from ShowText, relabel the
            // window without restarting the flight.
            _move = false;
            _tween.from = _from;
            _tween.to = _to;
            _tween.ResetToBeginning();
            _tween.PlayForward();
        }
        _autocloseTimer.Reset();
    }
}
