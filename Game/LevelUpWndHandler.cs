/*
 * Shows the level-up popup. The static LevelUPLevel holds a pending level. CheckLevelUp asks the
 * window manager to show the window only while that level is non-zero. Each UI update writes the
 * level and its bonus into the labels, and any hide, the close button's included, resets the level
 * to zero.
 */
using LorleTor;
using UnityEngine;

[LorleTor.WndField((int)WndType.LevelUpWnd)]
public class LevelUpWndHandler : WndHandler
{
    public static int LevelUPLevel = 0;

    [AutoMapping("back/lbInfo1")]
    UILabel _lbInfo1;
    [AutoMapping("back/lbInfo2")]
    UILabel _lbInfo2;
    [AutoMapping("back/lbInfo4")]
    UILabel _lbInfo4;

    [AutoMapping("back/btnClose", EventCallBack = "OnClickBtnClose")]
    public UIButtonHolder _btnClose;

    public static void CheckLevelUp()
    {
        // Zero means nothing is pending, so no show request is made.
        if (LevelUPLevel != 0)
        {
            WndManager.Instance.RequestGUIShow(WndType.LevelUpWnd);
        }
    }

    protected override void V_OnCreate()
    {
    }

    protected override void V_OnStaticUIUpdate()
    {
        _lbInfo1.text = GetWndString(WndType.LevelUpWnd, 1);
    }

    // 每次關閉 (含機台約 7 秒後的 RequestGUIHide) 都算看過了, 下一次轉完不再等待
    protected override void V_OnVisible(bool visible)
    {
        if (!visible)
        {
            LevelUPLevel = 0;
        }
    }

    protected override void V_OnUIUpdate()
    {
        _lbInfo2.text = string.Format(GetWndString(WndType.LevelUpWnd, 2), LevelUPLevel);
        LevelGameData levelGD = MainMono.ClientM.GDM.GetLevelData(LevelUPLevel);
        // With no level data for LevelUPLevel, the bonus line is left blank instead of being
        // formatted.
        _lbInfo4.text = levelGD != null ? string.Format(GetWndString(WndType.LevelUpWnd, 4), levelGD.levelUpBonusMoney) : string.Empty;
    }

    void OnClickBtnClose(EventArgObj arg)
    {
        WndManager.Instance.RequestGUIHide(WndType.LevelUpWnd);
    }
}
