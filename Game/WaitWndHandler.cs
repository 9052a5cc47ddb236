/*
 * Shows a waiting message with an optional timeout. Show stores the text, timeout and callback in
 * static fields and requests the window, and V_OnUIUpdate copies the text to the label. The
 * one-second hook hides the window once the timeout has passed.
 */
using System;
using LorleTor;
using UnityEngine;

[LorleTor.WndField((int)WndType.WaitWnd)]
public class WaitWndHandler : WndHandler
{
    [AutoMapping("lbText")]
    public UILabel _lbText;

    static int _timeout = 0;
    static DateTime _time;
    static Action<int> _callback;
    static string _text;

    /// <summary>
    /// A timeout of 0 or less never expires, so the window stays up until Show(false) hides it.
    /// </summary>
    public static void Show(bool show, string text = "",int timeout = 0 , Action<int> callback=null)
    {
        if (show)
        {
            _timeout = timeout;
            _time = ALVARIODateTime.Now;
            _callback = callback;
            _text = text;
            WndManager.Instance.RequestGUIShow(WndType.WaitWnd);
        }
        else
            WndManager.Instance.RequestGUIHide(WndType.WaitWnd);
    }

    protected override void V_OnCreate()
    {

    }
    protected override void V_OnStaticUIUpdate()
    {

    }

    protected override void V_OnVisible(bool visible)
    {
    }

    protected override void V_OnUIUpdateOneSec()
    {
        if (_timeout > 0)
        {
            TimeSpan elapsed = ALVARIODateTime.Now - _time;
            double elapsedMs = elapsed.TotalMilliseconds;
            if (elapsedMs > _timeout)
            {
                if (_callback != null)
                    _callback((int)elapsedMs);
                _timeout = 0;
                RequestGUIHide(WndType.WaitWnd);
            }
        }
    }

    protected override void V_OnUIUpdate()
    {
             _lbText.text = _text;
    }


    public override bool OnAddToOrder()
    {
        return true;
    }
}
