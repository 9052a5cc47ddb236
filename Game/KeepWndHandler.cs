/*
 * Dialog where the player picks a number of hours from 0 to 24, sees the charge and end time, and
 * sends the choice to the server. The add and decrease buttons change _keepHour and mark the
 * window dirty. V_OnUIUpdateOneSec also marks it dirty, so the shown end time follows the clock.
 * V_OnUIUpdate recomputes the labels from _keepHour and the player's VIP data, and confirming
 * sends the hours in a keep request, then hides the window.
 */
using System;
using LorleTor;
using UnityEngine;

[LorleTor.WndField(21)]
public class KeepWndHandler : WndHandler
{
    
    [AutoMapping("win/btnDec", "OnClickDec")]
    public UIButtonHolder btnDec = null;
    [AutoMapping("win/btnAdd", "OnClickAdd")]
    public UIButtonHolder btnAdd = null;
    [AutoMapping("win/btnOk", "OnClickOk")]
    public UIButtonHolder btnTopUp = null;
    [AutoMapping("win/btnNo", "OnClickClose")]
    public UIButtonHolder btnClose = null;

    [AutoMapping("win/title/lbTitle")]
    public UILabel lbTitle = null;
    [AutoMapping("win/lbTip")]
    public UILabel lbTip = null;

    [AutoMapping("win/sprVipIcon")]
    public UISprite sprVipIcon = null;

    [AutoMapping("win/lbInfo1Title")]
    public UILabel lbInfo1Title = null;
    [AutoMapping("win/lbInfo1Value")]
    public UILabel lbInfo1Value = null;

    [AutoMapping("win/lbInfo2Title")]
    public UILabel lbInfo2Title = null;
    [AutoMapping("win/lbInfo2Value1")]
    public UILabel lbInfo2Value1 = null;
    [AutoMapping("win/lbInfo2Value2")]
    public UILabel lbInfo2Value2 = null;

    [AutoMapping("win/lbInfo3Title")]
    public UILabel lbInfo3Title = null;
    [AutoMapping("win/lbInfo3Value")]
    public UILabel lbInfo3Value = null;

    [AutoMapping("win/lbInfo4Title")]
    public UILabel lbInfo4Title = null;
    [AutoMapping("win/lbInfo4Value")]
    public UILabel lbInfo4Value = null;

    /// <summary>
    /// Hours chosen, kept between 0 and 24 by OnClickDec and OnClickAdd.
    /// </summary>
    int _keepHour = 0;

    public KeepWndHandler()
    {
    }

    protected override void V_OnCreate()
    {
        
    }

    protected override void V_OnStaticUIUpdate()
    {
        btnTopUp.Label.text = "包檯";
        btnClose.Label.text = "取消";
        lbTitle.text = "包檯保留";

        lbInfo1Title.text = "計費包檯時間";
        lbInfo2Title.text = "免費保留時間";
        lbInfo3Title.text = "包檯到期時間";
        lbInfo4Title.text = "共計收費";

        lbTip.text = "*包檯取回後，包檯自動結束*";
    }

    protected override void V_OnUIUpdateOneSec()
    {
        WndManager.Instance.MarkUIDirty((uint)WndType);
    }

    protected override void V_OnUIUpdate()
    {
        var vipData = MainMono.ClientM.GDM.GetVipLevelData(GlobalPlayData.Instance.MainPlayerData.VipLevel);

        // The value labels are updated only when VIP data exists for the player's level.
        if (vipData != null)
        {
            // End time is now plus the paid hours plus the VIP bonus minutes: 2 hours with a 30
            // minute bonus gives now + 150 minutes.
            DateTime time = DateTime.Now.AddMinutes(_keepHour * 60 + vipData.keepTimeBonus);
            lbInfo1Value.text = _keepHour + "小時";
            // A bonus of up to 30 is shown in minutes; a larger one is rounded up to whole hours,
            // so 90 minutes becomes 2.
            if (vipData.keepTimeBonus <= 30)
            {
                lbInfo2Value1.text = vipData.keepTimeBonus + "分鐘";
            }
            else
            {
                lbInfo2Value1.text = (vipData.keepTimeBonus / 60f).CeilToInt() + "小時";
            }
            
            lbInfo2Value2.text = vipData.vipName;

            // The charge is 3000 per paid hour, and the bonus time is not charged; 3 hours cost
            // 9000.
            lbInfo4Value.text = _keepHour*3000 + "遊戲幣";

            lbInfo3Value.text = string.Format("{0:yyyy-MM-dd HH:mm}", time);
            sprVipIcon.spriteName = vipData.iconName;
        }
    }

    protected override void V_OnVisible(bool visible)
    {
    }

    void OnClickDec(EventArgObj arg)
    {
        _keepHour--;
        // Clamped at 0 so repeated presses cannot go negative.
        if (_keepHour < 0)
        {
            _keepHour = 0;
        }

        WndManager.Instance.MarkUIDirty((uint)WndType);
    }

    void OnClickAdd(EventArgObj arg)
    {
        _keepHour++;
        // Clamped at 24, the upper limit of the range.
        if (_keepHour > 24)
        {
            _keepHour = 24;
        }

        WndManager.Instance.MarkUIDirty((uint)WndType);
    }

    void OnClickOk(EventArgObj arg)
    {
        protocolMap.CMD_REQ_KEEP_ARG arg2 = new protocolMap.CMD_REQ_KEEP_ARG();
        arg2.Hours = _keepHour;
        // Hours are sent as chosen, 0 included, and the window hides without waiting for a reply.
        MainMono.ClientM.Send((uint)protocolMap.CMD.KEEP_REQ, arg2);

        WndManager.Instance.RequestGUIHide((uint)WndType);
    }

    void OnClickClose(EventArgObj arg)
    {
        WndManager.Instance.RequestGUIHide((uint)WndType);
    }

    public override bool OnAddToOrder()
    {
        return true;
    }

    public override bool OnEscapeClick()
    {
        // Escape acts like the cancel button and reports the key as handled.
        OnClickClose(null);
        return true;
    }
}
