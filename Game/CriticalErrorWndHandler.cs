/*
 * Shows a fatal error message with one OK button. ShowCriticalError also writes the text to
 * standard error, keeps it in a static field and requests the window, whose UI update copies the
 * text into the label. OK and Escape both just hide the window.
 */
using System;
using LorleTor;
using UnityEngine;

// 在記錄回呼中顯示, 那時資料表未必已載入: 文字寫在這裡
[LorleTor.WndField((int)WndType.CriticalErrorWnd)]
public class CriticalErrorWndHandler : WndHandler
{
    [AutoMapping("win/lbTitle")]
    UILabel _lbTitle;
    [AutoMapping("win/lbMsg")]
    UILabel _lbMsg;

    [AutoMapping("win/btnOK", EventCallBack = "OnClickBtnOK")]
    public UIButtonHolder _btnOK;

    static string _msg = string.Empty;

    public static void ShowCriticalError(string msg)
    {
        Console.Error.WriteLine(msg);
        // Only the latest message is kept; a second error raised before the window updates
        // replaces the first.
        _msg = msg;
        WndManager.Instance.RequestGUIShow(WndType.CriticalErrorWnd);
        WndManager.Instance.MarkUIDirty(WndType.CriticalErrorWnd);
    }

    protected override void V_OnCreate()
    {
    }

    protected override void V_OnStaticUIUpdate()
    {
        _lbTitle.text = "錯誤";
        _btnOK.Label.text = "確定";
    }

    protected override void V_OnVisible(bool visible)
    {
    }

    protected override void V_OnUIUpdate()
    {
        _lbMsg.text = _msg;
    }

    void OnClickBtnOK(EventArgObj arg)
    {
        WndManager.Instance.RequestGUIHide(WndType.CriticalErrorWnd);
    }

    public override bool OnAddToOrder()
    {
        return true;
    }

    public override bool OnEscapeClick()
    {
        OnClickBtnOK(null);
        return true;
    }
}
