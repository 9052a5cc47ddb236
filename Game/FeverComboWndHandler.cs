/*
 * Pops up the current combo count. ShowCombo stores the count statically and requests the window.
 * Each UI update formats it with the window's string 1 and restarts a two-second timer, and the
 * once-per-second tick hides the window once that timer runs out.
 */
using LorleTor;
using UnityEngine;

[LorleTor.WndField((int)WndType.FeverComboWnd)]
public class FeverComboWndHandler : WndHandler
{
    [AutoMapping("lbCombo")]
    UILabel _lbCombo;

    static int _combo;

    //自动关闭
    GameTimerSimple _autocloseTimer = new GameTimerSimple();

    public static void ShowCombo(int combo)
    {
        _combo = combo;
        WndManager.Instance.RequestGUIShow(WndType.FeverComboWnd);
        WndManager.Instance.MarkUIDirty(WndType.FeverComboWnd);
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
    }

    protected override void V_OnUIUpdateOneSec()
    {
        if (_autocloseTimer.IsTimeOut())
        {
            WndManager.Instance.RequestGUIHide(WndType.FeverComboWnd);
        }
    }

    protected override void V_OnUIUpdate()
    {
        _lbCombo.text = string.Format(GetWndString(WndType.FeverComboWnd, 1), _combo);
        // Each new combo restarts the countdown, so the popup stays up while combos keep coming.
        _autocloseTimer.Reset();
    }
}
