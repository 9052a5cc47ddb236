/*
 * Shows queued server-defined events one at a time in a popup. EventDefines is the queue; while
 * RunAnim is set, V_OnUIUpdate moves its head into _currEventDefineData, fades the panel in and
 * loads that event's background picture. A button click reads the button's "action" ext value and
 * acts on it, then calls Exit. Exit fades the panel out, after which OnCompleteQuit frees the
 * texture and either sets RunAnim to show the next event or hides the window. Most actions empty
 * the queue, which ends the sequence after the current event.
 */
using System.Collections.Generic;

using UnityEngine;
using LorleTor;

using protocolMap;
using LorleTor.StructField;

using Holoville.HOTween;
using Holoville.HOTween.Core;

[LorleTor.WndField((int)GUIStatus.ShowEvent)]
public class EventWndHandler : WndHandler
{
    /// <summary>
    /// Only four button objects are mapped; button definitions past this count are not laid out.
    /// </summary>
    private const int MAX_BTN_NUM = 4;
    /// <summary>
    /// V_OnUIUpdate advances the queue only when this is true and resets it right away, so each
    /// request moves by one event.
    /// </summary>
    public static bool RunAnim = false;

    /// <summary>
    /// Pairs an event definition with its loaded background texture, so the texture can be
    /// destroyed with the event.
    /// </summary>
    public class CEventDefineData
    {
        public UnityEngine.Texture2D TexPicBG = null;
        public CEventDefine EventDefine = new CEventDefine();
    }

    public static List<CEventDefineData> EventDefines = new List<CEventDefineData>();
    public static CEventDefineData _currEventDefineData = null;
    [AutoMapping("win/btnGo", "OnClickGo", MAX_BTN_NUM)]
    private List<UIButtonHolder> _btnGoBacks;
    [AutoMapping("/")]
    private UIPanel _panel;
    [AutoMapping("win/Texture")]
    private UITexture _textureBG;
    [AutoMapping("win")]
    private GameObject _win;
    [AutoMapping("win/Loading")]
    private GameObject _loading;
    private ImageLoader _imageLoader = new ImageLoader();


    /// <summary>
    /// Frees the current texture and the texture of each queued event, then empties the queue from
    /// the front.
    /// </summary>
    public static void DestroyAllEvent()
    {
        DestroyEvent(_currEventDefineData);
        _currEventDefineData = null;
        while (EventDefines.Count > 0)
        {
            DestroyEvent(EventDefines[0]);
            EventDefines.RemoveAt(0);
        }
    }

    /// <summary>
    /// Null-safe on both the event and its texture. Nulling the field after Destroy makes a second
    /// call skip it.
    /// </summary>
    public static void DestroyEvent(CEventDefineData eventDefine)
    {
        if (eventDefine != null && eventDefine.TexPicBG != null)
        {
            GameObject.Destroy(eventDefine.TexPicBG);
            eventDefine.TexPicBG = null;
        }
    }

    private void OnClickGo(EventArgObj arg)
    {
        if (_currEventDefineData == null)
        {
            return;
        }
        // The index is checked with Between against 0 and the last button index. A button with no
        // "action" value acts as "exit".
        if (arg.EventIndex.Between(0, _currEventDefineData.EventDefine.ClientDef.BtnDefines.Count - 1))
        {
            var strAction = _currEventDefineData.EventDefine.ClientDef.BtnDefines[arg.EventIndex].GetExtValueStr("action", "exit");
            if (strAction == "exit")
            {
                Exit();
            }
            else if (strAction == "server event")
            {
                var eventName = _currEventDefineData.EventDefine.ClientDef.BtnDefines[arg.EventIndex].GetExtValueStr("eventName", string.Empty);
                if (!string.IsNullOrEmpty(eventName))
                {
                    CMD_REQ_EVENT_SERVER_EVNT_ARG eventarg = new CMD_REQ_EVENT_SERVER_EVNT_ARG();
                    eventarg.EventName = eventName;
                    eventarg.EventArg1 = _currEventDefineData.EventDefine.ClientDef.BtnDefines[arg.EventIndex].GetExtValueStr("eventArg1", string.Empty);
                    eventarg.EventArg2 = _currEventDefineData.EventDefine.ClientDef.BtnDefines[arg.EventIndex].GetExtValueStr("eventArg2", string.Empty);
                    eventarg.EventArg3 = _currEventDefineData.EventDefine.ClientDef.BtnDefines[arg.EventIndex].GetExtValueStr("eventArg3", string.Empty);
                    eventarg.EventArg4 = _currEventDefineData.EventDefine.ClientDef.BtnDefines[arg.EventIndex].GetExtValueStr("eventArg4", string.Empty);
                    eventarg.EventArg5 = _currEventDefineData.EventDefine.ClientDef.BtnDefines[arg.EventIndex].GetExtValueStr("eventArg5", string.Empty);
                    eventarg.EventArg6 = _currEventDefineData.EventDefine.ClientDef.BtnDefines[arg.EventIndex].GetExtValueStr("eventArg6", string.Empty);
                                     
                    MainMono.ClientM.Send((ushort)CLIENT_NET_COMMAND.CMD_REQ_EVENT_SERVER_EVNT, eventarg);

                    var effect = _currEventDefineData.EventDefine.ClientDef.BtnDefines[arg.EventIndex].GetExtValueStr("effect", string.Empty);
                    if (!string.IsNullOrEmpty(effect))
                    {
                        BonusEffectWndHandler.Show((int)UIStringDefine.explore_bonus, 0.0f, 0.0f, 80, 40, -168.0f, -289.0f, 120, 40, 0, true);
                    }
                }

                // Exit only starts a 0.3s fade. _currEventDefineData stays usable below, and
                // clearing the queue here still ends the sequence before OnCompleteQuit checks it.
                // The "breakEvent" value defaults to "true".
                Exit();

                var breakEvent = _currEventDefineData.EventDefine.ClientDef.BtnDefines[arg.EventIndex].GetExtValueStr("breakEvent", "true");
                if (!string.IsNullOrEmpty(breakEvent) && breakEvent == "true")
                {
                    EventDefines.Clear();
                }
            }
            else if (strAction == "open url")
            {
                // url_android takes priority; "url" is used only when it is empty. Either way the
                // popup exits and the queue is cleared.
                var url = _currEventDefineData.EventDefine.ClientDef.BtnDefines[arg.EventIndex].GetExtValueStr("url_android", string.Empty);
                if (!string.IsNullOrEmpty(url))
                {
                    Application.OpenURL(url);
                    WellaviaDebug.Log("open url:" + url);
                    Exit();
                    EventDefines.Clear();
                    return;
                }

                var url_other = _currEventDefineData.EventDefine.ClientDef.BtnDefines[arg.EventIndex].GetExtValueStr("url", string.Empty);
                if (!string.IsNullOrEmpty(url_other))
                {
                    Application.OpenURL(url_other);
                    WellaviaDebug.Log("open url:" + url_other);
                }

                Exit();
                EventDefines.Clear();
            }
            else if (strAction == "open iap")
            {
                WndManager.Instance.RequestGUIShow(GUIStatus.GridStore);
                Exit();
                EventDefines.Clear();
            }
            else if (strAction == "open fan")
            {
                MainMono.Instance.OpenFanPage();
                Exit();
                EventDefines.Clear();
            }
            else if (strAction == "open vip")
            {
                WndManager.Instance.RequestGUIShow(GUIStatus.Vip);
                Exit();
                EventDefines.Clear();
            }
        }
    }

    /// <summary>
    /// Stops any pending picture load so its callback does not land on the next event. Then it
    /// fades the panel out over 0.3s before OnCompleteQuit runs.
    /// </summary>
    private void Exit()
    {
        _imageLoader.Stop();

        TweenParms parms = new TweenParms();
        parms.Prop("alpha", 0);
        parms.OnComplete(OnCompleteQuit);
        HOTween.To(_panel, 0.3f, parms);
    }

    /// <summary>
    /// Frees the finished event's texture, then either asks for a redraw with RunAnim set to show
    /// the next event or hides the window when the queue is empty.
    /// </summary>
    private void OnCompleteQuit()
    {
        DestroyEvent(_currEventDefineData);
        _currEventDefineData = null;

        _textureBG.mainTexture = null;
        if (EventDefines.Count > 0)
        {
            RunAnim = true;
            WndManager.Instance.MarkUIDirty(GUIStatus.ShowEvent);
        }
        else
        {
            WndManager.Instance.RequestGUIHide(GUIStatus.ShowEvent);
        }        
    }

    protected override void V_OnCreate()
    {
        WellaviaDebug.Log("EventWndHandler V_OnCreate");
    }

    protected override void V_OnStaticUIUpdate()
    {
    }

    protected override void V_OnVisible(bool visible)
    {
        if (visible)
        {
            AnalyticsManager.LogScreen("Event");
        }

        // The loading indicator is hidden on every visibility change, shown or hidden.
        _loading.SetActive(false);
    }

    /// <summary>
    /// Lays out one button per definition, up to four, from its ext values. The defaults are
    /// position 0,0, size 100 by 80 and sprite base "btn007", which gives "btn007_n" and
    /// "btn007_d". Any "enable" value other than "true" disables the button.
    /// </summary>
    private void InitDynamicUIComps()
    {
        if (_currEventDefineData == null)
        {
            return;
        }
        
        int i = 0;
        for (; i < _currEventDefineData.EventDefine.ClientDef.BtnDefines.Count; ++i)
        {
            if (i < MAX_BTN_NUM)
            {
                string strEnable;
                float x = 0.0f;
                float y = 0.0f;
                int width;
                int height;
                string strSprBaseName;

                strEnable = _currEventDefineData.EventDefine.ClientDef.BtnDefines[i].GetExtValueStr("enable", "true");

                x = _currEventDefineData.EventDefine.ClientDef.BtnDefines[i].GetExtValueFloat("x",0.0f);
                y = _currEventDefineData.EventDefine.ClientDef.BtnDefines[i].GetExtValueFloat("y", 0.0f);
                width = _currEventDefineData.EventDefine.ClientDef.BtnDefines[i].GetExtValueInt("w", 100);
                height = _currEventDefineData.EventDefine.ClientDef.BtnDefines[i].GetExtValueInt("h", 80);
                strSprBaseName = _currEventDefineData.EventDefine.ClientDef.BtnDefines[i].GetExtValueStr("sprite", "btn007");

                _btnGoBacks[i].Label.text = _currEventDefineData.EventDefine.ClientDef.BtnDefines[i].Title;
                _btnGoBacks[i].OwnerObj.transform.localPosition = new Vector3(x, y, 0);
                _btnGoBacks[i].BackGround.width = width;
                _btnGoBacks[i].BackGround.height = height;
                _btnGoBacks[i].Btn.normalSprite = strSprBaseName + "_n";
                _btnGoBacks[i].Btn.pressedSprite = strSprBaseName + "_d";
                _btnGoBacks[i].OwnerObj.SetActive(true);

                if (strEnable == "true")
                {
                    _btnGoBacks[i].Btn.isEnabled = true;
                }
                else
                {
                    _btnGoBacks[i].Btn.isEnabled = false;
                }
            }
        }

        // Hides the button objects past the definition count. With four or more definitions this
        // loop does not run.
        for (i = _currEventDefineData.EventDefine.ClientDef.BtnDefines.Count; i < MAX_BTN_NUM; ++i)
        {
            _btnGoBacks[i].OwnerObj.SetActive(false);
        }
    }

    protected override void V_OnUIUpdate()
    {
        if (RunAnim)
        {
            RunAnim = false;
            DestroyEvent(_currEventDefineData);

            _currEventDefineData = null;
            if (EventDefines.Count > 0)
            {
                // Takes the head of the queue. The window stays hidden and the loading indicator
                // shows until the picture callback runs.
                _currEventDefineData = EventDefines[0];
                EventDefines.RemoveAt(0);

                _textureBG.mainTexture = null;
                _win.SetActive(false);
                _loading.SetActive(true);
                _panel.alpha = 0;
                TweenParms parms = new TweenParms();
                parms.Prop("alpha", 1);
                HOTween.To(_panel, 0.3f, parms);

                _imageLoader.Load(GlobalWndData.GetStaticContentUrl(_currEventDefineData.EventDefine.ClientDef.PicBG),
                    0.8f,
                    (url, tex) => 
                    {
                        // A texture is shown at pixel-perfect size and the loading indicator is
                        // hidden. A null texture shows the window and lays out the buttons.
                        if (tex != null)
                        {
                            _textureBG.mainTexture = tex;
                            _textureBG.MakePixelPerfect();

                            // Kept on the event so DestroyEvent can free it. The null check covers
                            // the case where the current event was cleared before the load
                            // returned.
                            if (_currEventDefineData != null)
                            {
                                _currEventDefineData.TexPicBG = tex;
                            }

                            _loading.SetActive(false);
                        }
                        else
                        {
                            _win.SetActive(true);
                            InitDynamicUIComps();
                        }
                    });
            }
            else
            {
                // RunAnim with an empty queue closes the window.
                WndManager.Instance.RequestGUIHide(GUIStatus.ShowEvent);
            }
        }
    }
}
