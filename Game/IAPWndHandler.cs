/*
 * Runs the window for buying in-game currency. The static UpdateIAP stores the product ids and
 * banner address and asks the store client for product data. On a non-empty reply it rebuilds the
 * shared IAPValidItems list and marks the window dirty. V_OnUIUpdate then swaps the banner
 * texture, shows or hides the second buy button by player level, and resizes the dynamic list. The
 * list's row callback, UpdateIAPList, fills each row and selects the default one; that selection
 * feeds both the summary labels and OnClickBuy. V_OnVisible sends a new IAP request only after 30
 * seconds of level time have passed since the last successful fetch.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using LorleTor;
using protocolMap;
using protocolCoreMap;
using IAP;
using Holoville.HOTween;

[LorleTor.WndField((int)WndType.IAP)]
public class IAPWndHandler : WndHandler
{
    /// <summary>
    /// Holds the widgets of one list row, bound by child path; clicks on btnCheck go to
    /// OnClickItem, which uses the event index as the row index.
    /// </summary>
    class CListItemComp
    {
        [AutoMapping("lbInfo0")]
        public UILabel lbInfo0 = null;
        [AutoMapping("lbInfo1")]
        public UILabel lbInfo1 = null;
        [AutoMapping("lbInfo2")]
        public UILabel lbInfo2 = null;
        [AutoMapping("lbInfo3")]
        public UILabel lbInfo3 = null;
        [AutoMapping("lbInfo4")]
        public UILabel lbInfo4 = null;
        [AutoMapping("sale")]
        public UISprite sprSale = null;
        [AutoMapping("vip")]
        public UISprite sprVip = null;

        [AutoMapping("btnCheck", "OnClickItem")]
        public UIButtonHolder btnCheck = null;
    }

    /// <summary>
    /// Seconds of Time.timeSinceLevelLoad that must pass after the last successful product fetch
    /// before V_OnVisible sends another request.
    /// </summary>
    const float _minReqIAP = 30f;

    [AutoMapping("btnVip", "OnClickVip")]
    UIButtonHolder _btnVip;

    [AutoMapping("lbVp")]
    public UILabel lbVp = null;
    [AutoMapping("IAPListPanel/IAPList")]
    public UIWellaviaDynamicList IAPList = null;
    [AutoMapping("lbPoint")]
    public UILabel lbPoint = null;
    [AutoMapping("lbCash")]
    public UILabel lbCash = null;
    [AutoMapping("btnBuy", "OnClickBuy")]
    UIButtonHolder _btnBuy;
    [AutoMapping("btnBuy2", "OnClickBuy2")]
    UIButtonHolder _btnBuy2;

    [AutoMapping("Return/btnReturn", "OnClickClose")]
    UIButtonHolder _btnReturn;

    [AutoMapping("texBanner")]
    UITexture _textureBG = null;

    /// <summary>
    /// Index into IAPValidItems of the row whose details are shown and bought; -1 means nothing is
    /// selected yet, so V_OnUIUpdate falls back to row 0.
    /// </summary>
    int _secectItem = -1;
    int _defaultItem = 0;

    /// <summary>
    /// Static so that a banner passed to UpdateIAP reaches V_OnUIUpdate; _curUrl records which url
    /// the shown texture came from, and _origin is the scene's default texture, restored whenever
    /// the banner changes or is cleared.
    /// </summary>
    static string _bannerUrl;
    string _curUrl;
    Texture _origin;
    ImageLoader _imageLoader = new ImageLoader();

    /// <summary>
    /// Shared by all instances and filled only from the static product callback; it keeps the ids
    /// the store client resolves to an IAPItem, in the order of _items.
    /// </summary>
    static List<IAPItem> IAPValidItems = new List<IAPItem>();
    private static string[] _items = new string[0];
    /// <summary>
    /// Starts far negative so that the first V_OnVisible passes the 30 second gate: at level time
    /// 0, 0 - (-1000) = 1000 &gt; 30.
    /// </summary>
    static float _lastReqIAP = -1000;
    public static string E11758_OPT = string.Empty;

    /// <summary>
    /// Indexed by VIP level; a level at or past the array length falls back to entry 0.
    /// </summary>
    static readonly string[] VipSpriteName = new string[]
    {
        "w007_02", "w007_02", "w007_03", "w007_04", "w007_05", "w007_06", "w007_07"
    };
    
    public static void UpdateIAP(string[] items, string banner)
    {
        _items = items;
        _bannerUrl = GlobalWndData.GetStaticContentUrl(banner);
        // The callback runs later, and it is the only place IAPValidItems and _lastReqIAP change,
        // so until it fires the list keeps its previous contents.
        MainMono.ClientIAP.RequestProductData(_items, productList =>
        {
            string log = "Product list received: " + (productList != null ? productList.Count.ToString() : "null");
            WellaviaDebug.Log(log);

            // Any count other than six, null included, is sent to the server as a client log line;
            // the list is still rebuilt when at least one product arrived.
            if (productList == null || productList.Count != 6)
            {
                CMD_CLIENT_LOG_ARG arg = new CMD_CLIENT_LOG_ARG();
                arg.message = log;
                MainMono.ClientM.Send((uint)CMD_CLIENT.CLIENT_LOG, arg, true);
            }

            if (productList != null && productList.Count > 0)
            {
                IAPValidItems.Clear();
                // The throttle clock is reset only on a non-empty reply, so a failed fetch allows
                // a new request the next time the window is shown.
                _lastReqIAP = Time.timeSinceLevelLoad;
                foreach (var item in _items)
                {
                    var iapItem = MainMono.ClientIAP.GetItem(item) as IAPItem;
                    if (iapItem != null)
                    {
                        IAPValidItems.Add(iapItem);
                    }
                }
            }
            else
            {
                // No products: show an error box and leave the previous IAPValidItems untouched.
                MsgBoxWndHandler.MsgBox(WndManager.GetWndString(StrTableDefine.StrTable_UI, 3),
                                WndHandler.GetWndString(StrTableDefine.StrTable_Global, 4),
                                WndManager.GetWndString(StrTableDefine.StrTable_UI, 0));
            }

            // Marks the window dirty in both branches so V_OnUIUpdate resizes the list to the
            // current count.
            WndManager.Instance.MarkUIDirty((uint)WndType.IAP);
        });
    }

    protected override void V_OnCreate()
    {
        // UpdateIAPList becomes the row fill callback; the list has zero rows until products
        // arrive.
        IAPList.Init(typeof(CListItemComp), this, UpdateIAPList);
        IAPList.DynamicItemNum = 0;

        // Keeps the scene's default banner texture so downloaded banners can be destroyed and
        // replaced by it.
        _origin = _textureBG.mainTexture;
    }

    protected override void V_OnStaticUIUpdate()
    {
        _btnVip.Label.text = GetWndString(StrTableDefine.StrTable_Vip, 1);
        _btnBuy.Label.text = GetWndString(StrTableDefine.StrTable_Global, 3);

        _btnBuy2.Label.text = GetWndString(StrTableDefine.StrTable_Global, 8);

        _btnReturn.Label.text = GetWndString(StrTableDefine.StrTable_Common, 27);
    }

    protected override void V_OnUIUpdate()
    {
        // An out-of-range selection, such as -1, or 5 after the list shrinks to 3 items, makes row
        // 0 the default; UpdateIAPList selects the default row when it draws it.
        if (_secectItem < 0 || _secectItem >= IAPValidItems.Count)
            _defaultItem = 0;
        else
            _defaultItem = _secectItem;

        if (!string.IsNullOrEmpty(_bannerUrl))
        {
            if (_curUrl != _bannerUrl)
            {
                // A new url cancels any pending load and destroys a previously downloaded texture,
                // never _origin, before starting the new load.
                _imageLoader.Stop();
                if (_textureBG.mainTexture != _origin)
                {
                    if (_textureBG.mainTexture != null)
                        UnityEngine.Object.Destroy(_textureBG.mainTexture);
                    _textureBG.mainTexture = _origin;
                    _curUrl = string.Empty;
                }
                _imageLoader.Load(_bannerUrl,
                                  0.0f,
                                  (url, tex) =>
                                  {
                                      // A failed load leaves the default texture showing and
                                      // _curUrl unchanged, so the next update tries the url again.
                                      if (tex != null)
                                      {
                                          _curUrl = url;
                                          _textureBG.mainTexture = tex;
                                      }
                                  });
            }
        }
        else
        {
            // Empty url: drop any downloaded banner and return to the default texture.
            _imageLoader.Stop();
            if (_textureBG.mainTexture != _origin && _textureBG.mainTexture != null)
                UnityEngine.Object.Destroy(_textureBG.mainTexture);
            _textureBG.mainTexture = _origin;
            _curUrl = string.Empty;
        }

        // Level needed to show the second buy button is 25 normally and 10 when Is1758Play is
        // true; a level 12 player sees it only in the second case.
        int level = 25;
        if (GlobalWndData.Is1758Play())
        {
            level = 10;
        }

        if (GlobalPlayData.Instance.MainPlayerData.Level >= level)
        {
            _btnBuy2.OwnerObj.SetActive(true);
        }
        else
        {
            _btnBuy2.OwnerObj.SetActive(false);
        }

        // Row count follows IAPValidItems; RefreshItem redraws the rows through UpdateIAPList.
        IAPList.DynamicItemNum = IAPValidItems.Count;
        IAPList.RefreshItem();
    }

    protected override void V_OnVisible(bool visible)
    {
        WellaviaDebug.Log("IAPWndHandler.V_OnVisible");
        // Throttle example: with _lastReqIAP at 100 and the window shown at 120, 20 is not over
        // 30, so no request is sent.
        if (visible && Time.timeSinceLevelLoad - _lastReqIAP > _minReqIAP)
        {
            CMD_REQ_IAP_ARG arg = new CMD_REQ_IAP_ARG();
            arg.Type = IAPType.E_PT_CASH;
            MainMono.ClientM.Send((uint)CMD.IAP_REQ, arg, true);
        }

        if (visible)
        {
            AnalyticsManager.LogScreen("IAP");
        }
    }

    void OnClickClose(EventArgObj arg)
    {
        WellaviaDebug.Log("IAPWndHandler.OnClickClose: ");
        // Stops any pending banner load before the window is hidden.
        _imageLoader.Stop();
        RequestGUIHide(WndType);
        AnalyticsManager.LogScreen("Play");
    }

    void OnClickVip(EventArgObj arg)
    {
        WellaviaDebug.Log("IAPWndHandler.OnClickVip: ");
        RequestGUIHide(WndType);
        RequestGUIShow((uint)WndType.Vip);
    }

    /// <summary>
    /// Opens the top-up page in the browser; with Is1758Play the query carries E11758_OPT and an
    /// empty userip, otherwise the account access token.
    /// </summary>
    void OnClickBuy2(EventArgObj arg)
    {
        string url;
        if (GlobalWndData.Is1758Play())
        {
            url = RDXAPIDefine.Define("RDX_TOPUP_PATH") + "?otp=" + E11758_OPT + "&userip=";
        }
        else
        {
            url = RDXAPIDefine.Define("RDX_TOPUP_PATH") + "?access_token=" + GlobalPlayData.Instance.MainAccountData.AccessToken;
        }
        Application.OpenURL(url);
    }

    void OnClickBuy(EventArgObj arg)
    {
        WellaviaDebug.Log("IAPWndHandler.OnClickBuy: ");
        // Purchases need a server connection; without one an error box is shown and nothing is
        // bought.
        if (!MainMono.Instance.IsConnectToServer)
        {
            MsgBoxWndHandler.MsgBox(WndManager.GetWndString(StrTableDefine.StrTable_UI, 4),
                                WndManager.GetWndString(StrTableDefine.StrTable_Global, 2),
                                WndManager.GetWndString(StrTableDefine.StrTable_UI, 0));
            return;
        }

        if (_secectItem >= 0 && _secectItem < IAPValidItems.Count)
        {
            // The buy button stays disabled and a wait window is shown while the store call is
            // pending; the callback turns the button back on.
            EnableBuy(false);
            WaitWndHandler.Show(true, string.Empty, 20000);
            MainMono.ClientIAP.PurchaseConsumableProduct(IAPValidItems[_secectItem].Id, (didSucceed, error) =>
            {
                WellaviaDebug.Log("purchasing product " + IAPValidItems[_secectItem].Id + " result: " + didSucceed);
                EnableBuy(true);
                if (!didSucceed)
                {
                    WellaviaDebug.Log("purchase error: " + error);
                    if (!string.IsNullOrEmpty(error))
                    {
                        string msg = string.Format(WndManager.GetWndString(StrTableDefine.StrTable_Global, 7), error);
                        MsgBoxWndHandler.MsgBox(WndManager.GetWndString(StrTableDefine.StrTable_UI, 3),
                                        msg,
                                        WndManager.GetWndString(StrTableDefine.StrTable_UI, 0));
                    }
                    // Failure closes the wait window; an empty error string shows no message box.
                    WaitWndHandler.Show(false, string.Empty, 0);
                }
                else
                {
                    // Success keeps the wait window up with a longer timeout instead of closing
                    // it.
                    WaitWndHandler.Show(true, string.Empty, 30000);
                }
            });
        }
    }

    void EnableBuy(bool enable)
    {
        _btnBuy.Btn.isEnabled = enable;
    }

    void UpdateIAPList(int index, GameObject itemGO, object itemDataObj)
    {
        // Rows past the current item count are left untouched.
        if (index >= IAPValidItems.Count)
            return;

        CListItemComp comp = itemDataObj as CListItemComp;
        IAPItem item = IAPValidItems[index];

        var vipData = MainMono.ClientM.GDM.GetVipLevelData(GlobalPlayData.Instance.MainPlayerData.VipLevel);

        comp.lbInfo0.text = string.Format("{0:n0}", item.Amount);
        comp.lbInfo1.text = string.Format("{0}%", item.Free);
        // The VIP bonus is a fraction shown as a percent: 0.05 becomes 5 before formatting.
        comp.lbInfo2.text = string.Format("{0}%", (vipData.topUpBonus*100).ToFloat1NoneZeroStr());
        comp.lbInfo3.text = string.Format("{0:n0}", item.GetTotal(vipData.topUpBonus));
        comp.lbInfo4.text = item.GetPrice();
        comp.sprSale.gameObject.SetActive(item.Sale);
        comp.sprVip.spriteName = GlobalPlayData.Instance.MainPlayerData.VipLevel < VipSpriteName.Length ? VipSpriteName[GlobalPlayData.Instance.MainPlayerData.VipLevel] : VipSpriteName[0];
        
        UIButtonControl btnControl = comp.btnCheck.Btn.GetComponent<UIButtonControl>();
        if (btnControl != null)
        {
            // A pressed scale of one and a zero offset keep the row button from scaling or moving
            // when it is pressed.
            btnControl.pressed = Vector3.one;
            btnControl.offsetPressed = Vector3.zero;
        }

        // The default row's toggle is switched on and the row is selected without animation, which
        // fills the summary labels.
        if (_defaultItem == index)
        {
            UIToggle tog = comp.btnCheck.Btn.GetComponent<UIToggle>();
            if (tog != null)
            {
                tog.value = true;
            }
            SelectItem(index, false);
        }
    }

    void SelectItem(int index, bool anim)
    {
        // Reselecting the current row does nothing, so the animation plays only when the selection
        // changes.
        if (_secectItem == index)
            return;
        if (index >= IAPValidItems.Count)
            return;

        _secectItem = index;
        IAPItem item = IAPValidItems[index];
        var vipData = MainMono.ClientM.GDM.GetVipLevelData(GlobalPlayData.Instance.MainPlayerData.VipLevel);

        lbVp.text = string.Format("+{0} VP", item.Vp);
        // Uses the same VIP bonus as the row's total, so the summary matches the selected row.
        lbPoint.text = string.Format("{0:n0}", item.GetTotal(vipData.topUpBonus));
        lbCash.text = item.GetPrice();

        if (anim)
        {
            // The VP label starts at double size and tweens back to normal size over 0.3 seconds.
            lbVp.transform.localScale = new Vector3(2f, 2f, 2f);
            TweenParms tp = new TweenParms();
            tp.Prop("localScale", Vector3.one);
            HOTween.To(lbVp.transform, 0.3f, tp);
        }
        else
        {
            lbVp.transform.localScale = Vector3.one;
        }
    }

    void OnClickItem(EventArgObj arg)
    {
        SelectItem(arg.EventIndex, true);
    }

    public override bool OnAddToOrder()
    {
        return true;
    }

    /// <summary>
    /// Escape acts like the return button and reports the key as handled.
    /// </summary>
    public override bool OnEscapeClick()
    {
        OnClickClose(null);
        return true;
    }
}
