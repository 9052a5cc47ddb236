/*
 * GM panel that shows seven world fill rates held in static fields, plus a button that asks the
 * server for an odds pattern. The rates are gathered in the same order as RateNames and written
 * one per label, each as its name, a space and the value.
 */
using System.Collections.Generic;
using LorleTor;
using protocolMap;

// GM 面板: 世界水位, 要求一個賠率盤面
[LorleTor.WndField((int)CWnd.EType.GM)]
public class GMWndHandler : WndHandler
{
    public static float GMWorldFillRate, GMWorldFillRateBigJP, GMWorldFillRateSmallJP, GMWorldFillRateByBet,
        GMWorldFillRateFever, GMWorldFillRateMachine, GMWorldFillRatePersonal;

    static readonly string[] RateNames = { "世界", "大彩金", "小彩金", "押注", "Fever", "機台", "個人" };

    [AutoMapping("win/lbRate", null, 7)]
    public List<UILabel> lbRates = null;
    [AutoMapping("win/btnOddsPattern", "OnClickOddsPattern")]
    public UIButtonHolder btnOddsPattern = null;
    [AutoMapping("win/btnClose", "OnClickClose")]
    public UIButtonHolder btnClose = null;

    /// <summary>
    /// Showing and hiding both go through the window manager; the close button and Escape call this
    /// with false.
    /// </summary>
    public static void ShowGMPanel(bool show = true)
    {
        if (show)
            WndManager.Instance.RequestGUIShow((int)CWnd.EType.GM);
        else
            WndManager.Instance.RequestGUIHide((int)CWnd.EType.GM);
    }

    protected override void V_OnCreate()
    {
    }

    protected override void V_OnStaticUIUpdate()
    {
        btnOddsPattern.Label.text = "賠率盤面";
        btnClose.Label.text = "關閉";
    }

    protected override void V_OnUIUpdate()
    {
        // This order must match RateNames and the labels. lbRates needs at least seven entries,
        // one per rate.
        float[] rates = { GMWorldFillRate, GMWorldFillRateBigJP, GMWorldFillRateSmallJP, GMWorldFillRateByBet,
            GMWorldFillRateFever, GMWorldFillRateMachine, GMWorldFillRatePersonal };
        for (int i = 0; i < rates.Length; i++)
            lbRates[i].text = RateNames[i] + " " + rates[i];
    }

    protected override void V_OnVisible(bool visible)
    {
    }

    void OnClickOddsPattern(EventArgObj arg)
    {
        MainMono.ClientM.Send((uint)GMCmdDefine.GM_GET_ODDS_PATTERN, new CMD_GM_REQ_GET_ODDS_PATTERN_ARG(), false);
    }

    void OnClickClose(EventArgObj arg)
    {
        ShowGMPanel(false);
    }

    public override bool OnAddToOrder()
    {
        return true;
    }

    public override bool OnEscapeClick()
    {
        OnClickClose(null);
        return true;
    }
}
