/*
 * Shows queued message boxes one at a time. MsgBox adds a request to a static queue and asks the
 * window manager to show this window. When the window becomes visible, ProcessMsg takes the next
 * request, fills the labels and buttons, and plays the tween forward. A button press records the
 * choice in _tweenState and plays the tween backward. When that tween finishes, onFinish calls
 * ProcessMsg again, which runs the chosen callback and then either shows the next queued box or
 * hides the window once the queue is empty. All queue and state fields are static, so every
 * instance shares them.
 */
using LorleTor;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using protocol;
using protocolMap;

[LorleTor.WndField((int)EWNDTYPE.EWT_MESSAGE_BOX)]
public class MsgBoxWndHandler:WndHandler 
{
    //上下tween進入後  等待指令進入下個狀態
    public delegate void MsgEventCallBack();
    /// <summary>
    /// Holds the closed box's ExtValue only while its callback runs. MsgBox resets it to 0, so a
    /// callback that opens another box should read it before doing so.
    /// </summary>
    public static int CurrentExtValue = 0;

    public class CMsgBoxInfo
    {
        public string MsgTitle;
        public string MsgString;
        public string MsgOkString;
        public MsgBoxWndHandler.MsgEventCallBack MsgOkCallBack;
        public string MsgNoString;
        public MsgBoxWndHandler.MsgEventCallBack MsgNoCallBack;
        public int ExtValue;
    }

    #region static Var
    /// <summary>
    /// The value is 0 after the window becomes visible, 1 once a box has started its forward tween,
    /// 2 after OK and 3 after cancel. Only 2 and 3 make a finished tween call ProcessMsg.
    /// </summary>
    private static int _tweenState = 0;
    private static Queue<MsgBoxWndHandler.CMsgBoxInfo> _msgBoxInfoQueue = new Queue<MsgBoxWndHandler.CMsgBoxInfo>();
    /// <summary>
    /// The box on screen. ProcessMsg reads its callbacks before replacing it with the next request.
    /// </summary>
    private static MsgBoxWndHandler.CMsgBoxInfo _msgBoxInfoCurrent = null;
    /// <summary>
    /// True from a MsgBox call until ProcessMsg finds the queue empty and hides the window.
    /// </summary>
    private static bool _isMsgBoxRunning = false;
    #endregion

    #region public interface
    public static bool IsMsgBoxRunning
    {
        get
        {
            return _isMsgBoxRunning;
        }
    }

    public static void MsgBox(string title, string msg,string msgOk, string msgNo = null, MsgBoxWndHandler.MsgEventCallBack callBackOk = null, MsgBoxWndHandler.MsgEventCallBack callBackNo = null, int extValue = 0)
    {
        CurrentExtValue = 0;
        MsgBoxWndHandler.CMsgBoxInfo addInfo = new MsgBoxWndHandler.CMsgBoxInfo();
        addInfo.MsgTitle = title;
        addInfo.MsgString = msg;
        addInfo.MsgOkString = msgOk;
        addInfo.MsgNoString = msgNo;
        addInfo.MsgOkCallBack = callBackOk;
        addInfo.MsgNoCallBack = callBackNo;
        addInfo.ExtValue = extValue;
        // Boxes added while one is on screen wait here. ProcessMsg takes the next one after the
        // current box closes.
        _msgBoxInfoQueue.Enqueue(addInfo);
        _isMsgBoxRunning = true;
        WndManager.Instance.RequestGUIShow((int)EWNDTYPE.EWT_MESSAGE_BOX);
    }
    #endregion

    #region Click Event
    [LorleTor.AutoMapping("win/btnCancel", "OnClickBtnNo")]
    public UIButtonHolder _btnNo;

    [LorleTor.AutoMapping("win/btnOK", "OnClickBtnOk")]
    public UIButtonHolder _btnOk;

    void OnClickBtnNo(EventArgObj arg)
    {
        _tweenState = 3; // before the reverse, which ends at once when the box is still at its start
        _tween.PlayReverse();
    }


    void OnClickBtnOk(EventArgObj arg)
    {
        // The OK callback does not run here; it runs in onFinish once the reverse tween completes.
        _tweenState = 2;
        _tween.PlayReverse();
    }
#endregion

    #region Position Variable
    /// <summary>
    /// With two buttons, cancel sits at x -112 and OK at x 112. A single OK button moves to x 0 on
    /// the same row.
    /// </summary>
    Vector3 _btnNOPos1 = new Vector3(-112,-158,0);
    Vector3 _btnOKPos1 = new Vector3(112, -158, 0);
    Vector3 _btnOKPos2 = new Vector3(0, -158, 0);
    #endregion
    
    #region Component Ref
    [AutoMapping("win/lbInfo")]
    UILabel _lbInfo;

    [AutoMapping("win/sprTitle/lbTitle")]
    UILabel _lbTitle;

    [AutoMapping("win")]
    RDXTweenPositionEx _tween;

    #endregion
    #region Base function

    protected override void V_OnCreate()
    {
        // Without this hook, the end of the reverse tween would never run the callback or advance
        // the queue.
        _tween.SetOnFinished(onFinish);
    }
    
    protected override void V_OnStaticUIUpdate()
    {
        
    }
    
    protected override void V_OnVisible(bool visible)
    {
        // The visible flag is not read. The reset to 0 means any box left in _msgBoxInfoCurrent
        // gets no callback here, and the next queued box is shown.
        _tweenState = 0;
        ProcessMsg();
    }
    
    protected override void V_OnUIUpdate()
    {
    }
        
    public override bool OnAddToOrder()
    {
        return true;
    }

    public override bool OnEscapeClick()
    {
        // Reads the box on screen, so it relies on one being shown.
        if(_msgBoxInfoCurrent.MsgNoString != null)
        {
            //cancel when there is a cancel button, otherwise ok
            OnClickBtnNo(null);
        }
        else
        {
            OnClickBtnOk(null);
        }
        return true;
    }
    #endregion

    private void ProcessMsg()
    {
        if (_msgBoxInfoCurrent != null)
        {
            //_tweenState = 2 or 3
            //tween end
            //check call back function
            if (_tweenState == 2)
            {
                if (null != _msgBoxInfoCurrent.MsgOkCallBack)
                {
                    // Set just before the call so the callback can read the value of the box that
                    // was closed.
                    CurrentExtValue = _msgBoxInfoCurrent.ExtValue;
                    _msgBoxInfoCurrent.MsgOkCallBack();
                }
            }
            else if (_tweenState == 3
                )
            {
                if (null != _msgBoxInfoCurrent.MsgNoCallBack)
                {
                    CurrentExtValue = _msgBoxInfoCurrent.ExtValue;
                    _msgBoxInfoCurrent.MsgNoCallBack();
                }
            }
        }

        //check other msgbox in queue
        if (_msgBoxInfoQueue.Count > 0)
        {
            //assignment
            _msgBoxInfoCurrent = _msgBoxInfoQueue.Dequeue();
            // The callback above runs before this dequeue, so a box that the callback queued with
            // MsgBox is shown straight away in the same call.
            _lbInfo.text = _msgBoxInfoCurrent.MsgString;
            _lbTitle.text = _msgBoxInfoCurrent.MsgTitle;
            // A null or empty OK text falls back to a fixed default label.
            if (!string.IsNullOrEmpty(_msgBoxInfoCurrent.MsgOkString))
            {
                _btnOk.Label.text = _msgBoxInfoCurrent.MsgOkString;
            }
            else
            {
                _btnOk.Label.text = "確定";
            }
            //hide cancel, show ok in center
            if (_msgBoxInfoCurrent.MsgNoString == null)
            {
                _btnNo.OwnerObj.SetActive(false);
                _btnOk.OwnerObj.transform.localPosition = _btnOKPos2;
            }
            else
            {
                _btnOk.OwnerObj.transform.localPosition = _btnOKPos1;
                _btnNo.OwnerObj.transform.localPosition = _btnNOPos1;
                _btnNo.OwnerObj.SetActive(true);
                // An empty string still shows the cancel button, but with a fixed default label;
                // only null hides the button.
                if(_msgBoxInfoCurrent.MsgNoString == string.Empty)
                {
                    _btnNo.Label.text = "取消";
                }
                else
                {
                    _btnNo.Label.text = _msgBoxInfoCurrent.MsgNoString;
                }
            }

            _tween.PlayForward();
            // Set after PlayForward, so when the forward tween finishes it sees state 1 and does
            // nothing.
            _tweenState = 1;
        }
        else
        {
            _msgBoxInfoCurrent = null;
            _isMsgBoxRunning = false;
            WndManager.Instance.RequestGUIHide((int)EWNDTYPE.EWT_MESSAGE_BOX);
        }
    }

    void onFinish()
    {
        // The forward tween also ends here; this state check keeps it from closing the box it just
        // opened.
        if (_tweenState == 2 || _tweenState == 3)
        {
            ProcessMsg();
        }
    }
}
