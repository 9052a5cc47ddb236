/*
 * Shows a VIP level-up card for the level held in the static VipLevelUPLevel, where a non-zero
 * value means a level-up is pending. Each UI update fills the card from that level's data, plays a
 * sound, tweens the panel in and starts a 5-second auto-close timer. The timer or the close button
 * reverses the tween and sets _tweenState to 3. When the tween finishes in that state, the window
 * hides and clears the pending level.
 */
using LorleTor;
using UnityEngine;

[LorleTor.WndField((int)WndType.VipLevelUpWnd)]
public class VipLevelUpWndHandler : WndHandler
{
    public static int VipLevelUPLevel = 0;

    [AutoMapping("back/lbInfo1")]
    UILabel _lbInfo1;
    [AutoMapping("back/lbInfo2")]
    UILabel _lbInfo2;
    [AutoMapping("back/lbInfo3")]
    UILabel _lbInfo3;
    [AutoMapping("back/lbInfo4")]
    UILabel _lbInfo4;

    [AutoMapping("back/sprCard")]
    UISprite _sprCard;

    [AutoMapping("back/btnClose", EventCallBack = "OnClickBtnClose")]
    public UIButtonHolder _btnClose;
    [AutoMapping("back/btnShare", EventCallBack = "OnClickBtnShare")]
    public UIButtonHolder _btnShare;

    [AutoMapping("back")]
    RDXTweenPositionEx _tween;

    /// <summary>
    /// Set to 1 while opening and 3 while closing; onFinish reads it to tell the two tween ends
    /// apart. It is static, so its value is shared rather than held per window instance.
    /// </summary>
    static int _tweenState = 0;

    //自动关闭
    GameTimerSimple _autocloseTimer = new GameTimerSimple();

    public static void CheckVipLevelUp()
    {
        if (VipLevelUPLevel != 0)
        {
            WndManager.Instance.RequestGUIShow(WndType.VipLevelUpWnd);
        }
    }

    protected override void V_OnCreate()
    {
        _autocloseTimer.Init(5f, true);
        _autocloseTimer.Enabled = false;

        _tween.SetOnFinished(onFinish);
    }

    protected override void V_OnStaticUIUpdate()
    {
        _lbInfo1.text = GetWndString(WndType.VipLevelUpWnd, 1);
        _lbInfo3.text = GetWndString(WndType.VipLevelUpWnd, 3);
    }

    protected override void V_OnVisible(bool visible)
    {
    }

    protected override void V_OnUIUpdateOneSec()
    {
        if (_autocloseTimer.IsTimeOut())
        {
            _autocloseTimer.Enabled = false;
            _tween.PlayReverse();
            _tweenState = 3;
        }
    }

    protected override void V_OnUIUpdate()
    {
        // Reset here before ProcessEffect, which sets it to 1 when there is a level to show.
        _tweenState = 0;
        ProcessEffect();
    }

    private void ProcessEffect()
    {
        if (VipLevelUPLevel != 0)
        {
            VipLevelGameData levelGD = MainMono.ClientM.GDM.GetVipLevelData(VipLevelUPLevel);
            if (levelGD != null)
            {
                _lbInfo2.text = string.Format(GetWndString(WndType.VipLevelUpWnd, 2), levelGD.vipName);
                _lbInfo4.text = string.Format(GetWndString(WndType.VipLevelUpWnd, 4), levelGD.levelUpBonusMoney);
                _sprCard.spriteName = levelGD.iconName;

            }

            SoundManager.Instance.PlaySound("LevelUp", SoundManager.EChannelType.Normal);
            // Restarting from the beginning replays the entrance on every update, and Reset
            // restarts the 5 s countdown.
            _tween.ResetToBeginning();
            _tween.PlayForward();
            _tweenState = 1;
            _autocloseTimer.Enabled = true;
            _autocloseTimer.Reset();
        }
        else
        {
            // With nothing pending, the window hides instead of showing an empty card.
            WndManager.Instance.RequestGUIHide(WndType.VipLevelUpWnd);
        }
    }

    void onFinish()
    {
        if (_tweenState == 3)
        {
            WndManager.Instance.RequestGUIHide(WndType.VipLevelUpWnd);
            VipLevelUPLevel = 0;
        }
        else
        {
            // On a forward finish, only the close button's label is re-anchored, and the window
            // stays open.
            _btnClose.Label.ResetAndUpdateAnchors();
        }
    }

    void OnClickBtnShare(LorleTor.EventArgObj arg)
    {
    }

    void OnClickBtnClose(EventArgObj arg)
    {
        _tween.PlayReverse();
        _tweenState = 3;
    }

    public override bool OnAddToOrder()
    {
        return true;
    }
}
