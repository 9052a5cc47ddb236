/*
 * On create, it counts the rows of its string table and sizes the dynamic list to match. Each UI
 * update refreshes the rows, and each row shows the string with id index + 1. The close button or
 * Escape hides the window.
 */
using LorleTor;
using UnityEngine;

// 賠率表: 每一列是字串表 14 的一行 (照 PatternOddsRuleFruit 的賠率寫成)
[LorleTor.WndField((int)WndType.PayTableWnd)]
public class PayTableWndHandler : WndHandler
{
    public class CListItemComp
    {
        [LorleTor.AutoMapping("lbText")] public UILabel lbText;
    }

    [AutoMapping("win/lbTitle")]
    UILabel _lbTitle;
    [AutoMapping("win/ListPanel/List")]
    UIWellaviaDynamicList _list;

    [AutoMapping("win/btnClose", "OnClickClose")]
    public UIButtonHolder _btnClose;

    protected override void V_OnCreate()
    {
        int rowCount = 0;
        // Probes ids 1, 2, 3 and so on until one is missing. With ids 1 to 3 present, rowCount
        // ends at 3.
        while (MainMono.ClientM.GDM.GetStringWndData((int)WndType.PayTableWnd, rowCount + 1) != null)
            rowCount++;
        _list.Init(typeof(CListItemComp), this, UpdateListItem);
        _list.DynamicItemNum = rowCount;
    }

    protected override void V_OnStaticUIUpdate()
    {
        _lbTitle.text = GetWndString((int)EWNDTYPE.EWT_MAIN, 2);
        // The title and close label come from other string tables, not the pay table.
        _btnClose.Label.text = GetWndString(StrTableDefine.StrTable_Common, 27);
    }

    protected override void V_OnVisible(bool visible)
    {
    }

    protected override void V_OnUIUpdate()
    {
        _list.RefreshItem();
    }

    void UpdateListItem(int index, GameObject itemGO, object itemDataObj)
    {
        ((CListItemComp)itemDataObj).lbText.text = GetWndString(WndType.PayTableWnd, index + 1);
    }

    void OnClickClose(EventArgObj arg)
    {
        WndManager.Instance.RequestGUIHide(WndType.PayTableWnd);
    }

    public override bool OnAddToOrder()
    {
        return true;
    }

    public override bool OnEscapeClick()
    {
        OnClickClose(null);
        // Returning true marks Escape as handled.
        return true;
    }
}
