/*
 * Shows one announcement at a time in a single label, taking it from two static queues that any
 * code fills through AddAnnoMsg. The queues are scanned in EANNO_TYPE order, so every queued GM
 * message is shown before any normal one. A once-per-second tick counts how long the current text
 * has stood and then runs the same swap check as a regular UI update. Hints from the game data are
 * queued the first time the window becomes visible.
 */
using System.Collections.Generic;
using LorleTor;
using UnityEngine;

// 跑馬燈: GM 訊息先於一般訊息, 每則顯示約 5 秒
[LorleTor.WndField((int)WndType.AnnoWnd)]
public class AnnoWndHandler : WndHandler
{
    public enum EANNO_TYPE { GM, NORMAL }
    public enum EANNO_GROUP { GM, NORMAL }

    const int SHOW_SEC = 5;

    [AutoMapping("lbMsg")]
    UILabel _lbMsg;

    // 依 EANNO_TYPE 排隊
    static Queue<string>[] _msgs = new Queue<string>[] { new Queue<string>(), new Queue<string>() };
    int _showSec = 0;

    public static void AddAnnoMsg(string msg, EANNO_TYPE type, EANNO_GROUP group)
    {
        _msgs[(int)type].Enqueue(msg);
        WndManager.Instance.MarkUIDirty(WndType.AnnoWnd);
    }

    public static void ClearAnnoMsg()
    {
        foreach (Queue<string> msgs in _msgs)
            msgs.Clear();
        WndManager.Instance.MarkUIDirty(WndType.AnnoWnd);
    }

    protected override void V_OnCreate()
    {
    }

    protected override void V_OnStaticUIUpdate()
    {
    }

    // 登入後第一次顯示時加入提示 (hints.xml)
    protected override void V_OnVisible(bool visible)
    {
        _lbMsg.text = string.Empty;
        if (visible && !ClientManager.InitHints)
        {
            ClientManager.InitHints = true;
            for (int i = 1; i <= MainMono.ClientM.GDM.GetHintsDataMaxID(); i++)
            {
                HintsGameData hint = MainMono.ClientM.GDM.GetHintsData(i);
                if (hint != null && !string.IsNullOrEmpty(hint.text) && !(hint.shieldHide != 0 && MainMono.IsShieldEnv))
                    AddAnnoMsg(hint.text, EANNO_TYPE.NORMAL, EANNO_GROUP.NORMAL);
            }
        }
    }

    protected override void V_OnUIUpdateOneSec()
    {
        _showSec++;
        V_OnUIUpdate();
    }

    protected override void V_OnUIUpdate()
    {
        // A new message is taken when the current one has stood SHOW_SEC ticks or the label is
        // empty. When both queues run dry the label is left empty, so the next AddAnnoMsg, which
        // marks the window dirty, shows its message at once.
        if (_showSec >= SHOW_SEC || _lbMsg.text.Length == 0)
        {
            _showSec = 0;
            _lbMsg.text = string.Empty;
            foreach (Queue<string> msgs in _msgs)
            {
                if (msgs.Count > 0)
                {
                    _lbMsg.text = msgs.Dequeue();
                    break;
                }
            }
        }
    }
}
