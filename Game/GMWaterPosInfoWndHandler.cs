/*
 * GM window that lists water positions for the current bet. Becoming visible sends a request with
 * the bet money for TestWndHandler.CurrentBetIndex. The reply lands in the static WaterPosData,
 * and the UI update writes its bet and each entry's name, current position and open position into
 * a dynamic list.
 */
using UnityEngine;
using LorleTor;
using protocolMap;

// GM: 目前押注的各水位
[LorleTor.WndField((int)CWnd.EType.GMWaterPosInfo)]
public class GMWaterPosInfoWndHandler : WndHandler
{
    public class CListItemComp
    {
        [AutoMapping("lbName")] public UILabel lbName;
        [AutoMapping("lbCurPos")] public UILabel lbCurPos;
        [AutoMapping("lbOpenPos")] public UILabel lbOpenPos;
    }

    public static PRT_WATERPOS_DATA_ARG WaterPosData;

    [AutoMapping("win/lbBet")]
    public UILabel lbBet = null;
    [AutoMapping("win/ListPanel/List")]
    public UIWellaviaDynamicList List = null;
    [AutoMapping("win/btnClose", "OnClickClose")]
    public UIButtonHolder btnClose = null;

    protected override void V_OnCreate()
    {
        List.Init(typeof(CListItemComp), this, UpdateListItem);
        List.DynamicItemNum = 0;
    }

    protected override void V_OnStaticUIUpdate()
    {
        btnClose.Label.text = "關閉";
    }

    protected override void V_OnUIUpdate()
    {
        // Nothing is drawn until a reply has set WaterPosData.
        if (WaterPosData == null)
            return;
        // The n0 format adds thousands separators in the current culture and drops decimals, so
        // 12345 shows as "12,345" in English cultures.
        lbBet.text = string.Format("{0:n0}", WaterPosData.Bet);
        List.DynamicItemNum = WaterPosData.WaterPosDatas.Count;
        List.RefreshItem();
    }

    void UpdateListItem(int index, GameObject itemGO, object itemDataObj)
    {
        CListItemComp comp = itemDataObj as CListItemComp;
        comp.lbName.text = WaterPosData.WaterPosDatas[index].Name;
        // "0.##" keeps up to two decimals and drops trailing zeros, so 0.5 shows as "0.5" and
        // 1.257 as "1.26".
        comp.lbCurPos.text = WaterPosData.WaterPosDatas[index].CurPos.ToString("0.##");
        comp.lbOpenPos.text = WaterPosData.WaterPosDatas[index].OpenPos.ToString("0.##");
    }

    protected override void V_OnVisible(bool visible)
    {
        if (visible)
        {
            CMD_REQ_WATERPOS_DATA_ARG arg = new CMD_REQ_WATERPOS_DATA_ARG();
            // Passing the index by ref with clamp set to true also pulls CurrentBetIndex back
            // inside the range the player's level allows.
            arg.BetMoney = Proj1Define.GetBetMoney(ref TestWndHandler.CurrentBetIndex, GlobalPlayData.Instance.MainPlayerData.Level, true);
            MainMono.ClientM.Send((uint)GMCmdDefine.WATERPOS_DATA, arg, false);
        }
    }

    void OnClickClose(EventArgObj arg)
    {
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
