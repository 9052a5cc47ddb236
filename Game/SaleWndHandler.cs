/*
 * Drives the timed sale window for either the super sale or the event sale, chosen by a static
 * flag that the Update methods set. Opening it asks the store for product data on the current item
 * list and marks the UI dirty when that data arrives. The full UI update then loads and places the
 * banner and fills one list row per item with its store price. The one-second update redraws the
 * countdown. Buying goes through the store, with a wait window held open until the outcome.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LorleTor;

// 限時特賣: 超級特賣或活動特賣的橫幅, 剩餘時間與商品
[LorleTor.WndField((int)CWnd.EType.Sale)]
public class SaleWndHandler : WndHandler
{
    public class CListItemComp
    {
        [AutoMapping("lbPrice")] public UILabel lbPrice;
        [AutoMapping("btnBuy", "OnClickBuy")] public UIButtonHolder btnBuy;
    }

    public static bool DataValid = false;
    public static bool BlockBack = true;
    static bool _superSale;

    public static void UpdateSuperSale() { _superSale = true; DataValid = true; }
    public static void UpdateEventSale() { _superSale = false; DataValid = true; }
    public static void UpdateNoSale() { DataValid = false; }

    [AutoMapping("BackSel")]
    public GameObject _backSel = null;
    [AutoMapping("win/texBanner")]
    public UITexture texBanner = null;
    [AutoMapping("win/lbTime")]
    public UILabel lbTime = null;
    [AutoMapping("win/lbNum")]
    public UILabel lbNum = null;
    [AutoMapping("win/ListPanel/List")]
    public UIWellaviaDynamicList List = null;
    [AutoMapping("win/btnClose", "OnClickClose")]
    public UIButtonHolder btnClose = null;

    string _curUrl;
    ImageLoader _imageLoader = new ImageLoader();

    /// <summary>
    /// Both the row count and each row's item come from this list, picked again on every read by
    /// the current flag.
    /// </summary>
    static List<string> Items
    {
        get { return _superSale ? GlobalPlayData.Instance.MainPlayerData.SuperSaleItems : GlobalPlayData.Instance.MainPlayerData.EventSaleItems; }
    }

    protected override void V_OnCreate()
    {
        List.Init(typeof(CListItemComp), this, UpdateListItem);
        List.DynamicItemNum = 0;
    }

    protected override void V_OnStaticUIUpdate()
    {
        btnClose.Label.text = GetWndString(StrTableDefine.StrTable_Common, 27);
    }

    protected override void V_OnVisible(bool visible)
    {
        if (visible)
        {
            // BlockBack decides whether the back blocker object is shown for this opening.
            _backSel.SetActive(BlockBack);
            MainMono.ClientIAP.RequestProductData(Items.ToArray(), list => WndManager.Instance.MarkUIDirty(WndType));
        }
    }

    protected override void V_OnUIUpdateOneSec()
    {
        PlayerData player = GlobalPlayData.Instance.MainPlayerData;
        // Negative remaining time clamps to zero. 3725 seconds shows as 1:02:05, and hours are not
        // wrapped, so 90000 seconds shows 25:00:00.
        int leftSec = Math.Max(0, (_superSale ? player.TimeSuperSale : player.TimeEventSale).LeftSec().CeilToInt());
        lbTime.text = string.Format("{0}:{1:d2}:{2:d2}", leftSec / 3600, leftSec % 3600 / 60, leftSec % 60);
    }

    protected override void V_OnUIUpdate()
    {
        PlayerData player = GlobalPlayData.Instance.MainPlayerData;
        string url = GlobalWndData.GetStaticContentUrl(_superSale ? player.SuperSaleBanner : player.EventSaleBanner);
        // The banner reloads only when the URL changes and is not empty. The URL is remembered
        // before loading, so a failed load keeps the old texture and is not retried until closing
        // clears it.
        if (url != _curUrl && !string.IsNullOrEmpty(url))
        {
            _curUrl = url;
            _imageLoader.Load(url, 0.0f, (u, tex) => { if (tex != null) texBanner.mainTexture = tex; });
        }
        texBanner.transform.localPosition = _superSale ? new Vector3(player.SuperSaleBannerX, player.SuperSaleBannerY, 0)
            : new Vector3(player.EventSaleBannerX, player.EventSaleBannerY, 0);
        lbNum.text = _superSale ? string.Empty : player.EventSaleNum.ToString();
        // Redraws the countdown at once instead of waiting for the next one-second tick.
        V_OnUIUpdateOneSec();

        List.DynamicItemNum = Items.Count;
        List.RefreshItem();
    }

    void UpdateListItem(int index, GameObject itemGO, object itemDataObj)
    {
        CListItemComp comp = itemDataObj as CListItemComp;
        comp.lbPrice.text = MainMono.ClientIAP.GetItem(Items[index]).Price;
        comp.btnBuy.Label.text = GetWndString(StrTableDefine.StrTable_Global, 3);
        // Items already in the bought list keep their row but cannot be bought again.
        comp.btnBuy.Btn.isEnabled = !GlobalPlayData.Instance.MainPlayerData.SuperSaleBoughtItems.Contains(Items[index]);
    }

    // 與儲值視窗相同: 經商店購買, 收據由 ClientIAPManager 送伺服器確認
    void OnClickBuy(EventArgObj arg)
    {
        if (!MainMono.Instance.IsConnectToServer)
        {
            MsgBoxWndHandler.MsgBox(WndManager.GetWndString(StrTableDefine.StrTable_UI, 4),
                                WndManager.GetWndString(StrTableDefine.StrTable_Global, 2),
                                WndManager.GetWndString(StrTableDefine.StrTable_UI, 0));
            return;
        }

        WaitWndHandler.Show(true, string.Empty, 20000);
        MainMono.ClientIAP.PurchaseConsumableProduct(Items[arg.EventIndex], (didSucceed, error) =>
        {
            if (didSucceed)
            {
                // On success the wait window is shown again with a longer timeout instead of
                // closed; only a failure closes it here, after the error message.
                WaitWndHandler.Show(true, string.Empty, 30000);
                return;
            }
            MsgBoxWndHandler.MsgBox(WndManager.GetWndString(StrTableDefine.StrTable_UI, 3),
                            string.Format(WndManager.GetWndString(StrTableDefine.StrTable_Global, 7), error),
                            WndManager.GetWndString(StrTableDefine.StrTable_UI, 0));
            WaitWndHandler.Show(false, string.Empty, 0);
        });
    }

    void OnClickClose(EventArgObj arg)
    {
        // Forgetting the URL makes the next opening load the banner again.
        _imageLoader.Stop();
        _curUrl = null;
        DataValid = false;
        RequestGUIHide(WndType);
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
