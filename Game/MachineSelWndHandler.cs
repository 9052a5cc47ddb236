/*
 * Lobby window fed by the static MachineDatas slots. Each V_OnUIUpdate refreshes the player and
 * jackpot labels, sends one bet change after the window becomes visible, and shows a pending
 * return bonus. It then rebuilds _machines from the non-null slots for the dynamic list, whose
 * item callback fills each row from the current bet's fever info. A one-second tick updates the
 * time-reward and sale countdowns. Clicks send change-machine or get-bonus commands, or open the
 * sale window.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LorleTor;
using protocolMap;

// 選機台大廳: 玩家資料, 彩金, 機台列表
[LorleTor.WndField((int)CWnd.EType.MachineSel)]
public class MachineSelWndHandler : WndHandler
{
    public class CListItemComp
    {
        [AutoMapping("lbNo")] public UILabel lbNo;
        [AutoMapping("lbState")] public UILabel lbState;
        [AutoMapping("lbFever")] public UILabel lbFever;
        [AutoMapping("btnSel", "OnClickMachine")] public UIButtonHolder btnSel;
    }

    public static bool AutoSelectBet = false;
    public static bool DirtyGameLaunch = false;
    public static bool FindBestFreeStartIndex = false;
    public static bool CheckRename = false;
    public static long ReturnBonus = 0;
    public static int MachineDataUpdateRoomID = -1;
    /// <summary>
    /// There are 1000 fixed slots. Empty slots stay null and are skipped when the list is built, so
    /// rows follow slot order.
    /// </summary>
    public static CMachineData[] MachineDatas = new CMachineData[1000];

    public class CMachineDataExtInfo
    {
        public int Fever1, Fever2, Fever3;
        public LastTime LastUpdateRequestTime;
    }

    public class CMachineData
    {
        public PRT_MACHINE_LIST_DATA_ARG.CMachineData MachineData;
        /// <summary>
        /// One entry per bet index from 0 to MAX_BET_INDEX, created on first use by GetExtraInfo.
        /// An index outside that range throws.
        /// </summary>
        private CMachineDataExtInfo[] _extInfos = new CMachineDataExtInfo[Proj1Define.MAX_BET_INDEX + 1];

        // 每個押注等級各自的 fever 資訊
        public CMachineDataExtInfo GetExtraInfo(int betIndex)
        {
            if (_extInfos[betIndex] == null)
                _extInfos[betIndex] = new CMachineDataExtInfo();
            return _extInfos[betIndex];
        }
    }

    [AutoMapping("Top/lbName")]
    public UILabel lbName = null;
    [AutoMapping("Top/lbMoney")]
    public UILabel lbMoney = null;
    [AutoMapping("Top/lbLevel")]
    public UILabel lbLevel = null;
    [AutoMapping("Top/BigJPGroup/lbMoney")]
    public UILabel lbBigJPMoney = null;
    [AutoMapping("Top/SmallJPGroup/lbMoney")]
    public UILabel lbSmallJPMoney = null;
    [AutoMapping("Right/btnTimeReward", "OnGetTimeReward")]
    public TimeRewardButton btnTimeReward = null;
    [AutoMapping("Left/btnSuperSale", "OnOpenSuperSale")]
    public UIButtonHolder btnSuperSale = null;
    [AutoMapping("Left/btnEventSale", "OnOpenEventSale")]
    public UIButtonHolder btnEventSale = null;
    [AutoMapping("MachineListPanel/MachineList")]
    public UIWellaviaDynamicList MachineList = null;

    List<CMachineData> _machines = new List<CMachineData>();

    protected override void V_OnCreate()
    {
        MachineList.Init(typeof(CListItemComp), this, UpdateListItem);
        MachineList.DynamicItemNum = 0;
    }

    protected override void V_OnStaticUIUpdate()
    {
    }

    protected override void V_OnVisible(bool visible)
    {
        if (visible)
        {
            // Makes the next V_OnUIUpdate pick and send a bet for this visit.
            AutoSelectBet = true;
            btnTimeReward.Reset();
            RequestGUIShow((int)WndType.AnnoWnd);
        }
    }

    protected override void V_OnUIUpdateOneSec()
    {
        btnTimeReward.UpdateRewardRemainTime();
        UpdateSaleButton(btnSuperSale, GlobalPlayData.Instance.MainPlayerData.TimeSuperSale, true);
        // Runs after the super sale update, so the event sale button shows only while the super
        // sale button is hidden.
        UpdateSaleButton(btnEventSale, GlobalPlayData.Instance.MainPlayerData.TimeEventSale, !btnSuperSale.OwnerObj.activeSelf);
    }

    protected override void V_OnUIUpdate()
    {
        PlayerData player = GlobalPlayData.Instance.MainPlayerData;
        lbName.text = player.Name;
        lbMoney.text = string.Format("{0:n0}", player.Money);
        lbLevel.text = "Lv." + player.Level;
        lbBigJPMoney.text = string.Format("{0:n0}", TestWndHandler.BigJPMoney);
        lbSmallJPMoney.text = string.Format("{0:n0}", TestWndHandler.SmallJPMoney);

        // 押注只在換注時送出, 機台列表的 fever 依押注回傳
        if (AutoSelectBet)
        {
            AutoSelectBet = false;
            // CurrentBetIndex is passed by ref, so the call can change it before it is sent.
            Proj1Define.GetBetMoney(ref TestWndHandler.CurrentBetIndex, player.Level, true);
            CMD_CHANGE_BET_ARG betArg = new CMD_CHANGE_BET_ARG();
            betArg.Bet = TestWndHandler.CurrentBetIndex;
            MainMono.ClientM.Send((uint)GameCmdDefine.CHANGE_BET, betArg, false);
        }

        if (ReturnBonus > 0)
        {
            MainMono.Instance.ShowBonusMsgBox(ReturnBonus, 0.5f);
            // Cleared after one message box, so the bonus is shown only once.
            ReturnBonus = 0;
        }
        DirtyGameLaunch = false;

        // Rebuilt on every update, so list indices refer to this copy and not to the raw slots.
        _machines = new List<CMachineData>(Array.FindAll(MachineDatas, m => m != null));
        // 列表不能捲動: 每台機台都有自己的列, 不從第一台空機台開始 (FindBestFreeStartIndex 不用)
        MachineList.DynamicItemNum = _machines.Count;
        MachineList.RefreshItem();
    }

    void UpdateListItem(int index, GameObject itemGO, object itemDataObj)
    {
        CListItemComp comp = itemDataObj as CListItemComp;
        PRT_MACHINE_LIST_DATA_ARG.CMachineData data = _machines[index].MachineData;
        CMachineDataExtInfo ext = _machines[index].GetExtraInfo(TestWndHandler.CurrentBetIndex);
        // The shown number is the display ID plus one, padded to three digits: ID 4 shows "005".
        comp.lbNo.text = (GlobalPlayData.Instance.MainPlayerData.GetMachineDisplayID(data.Index) + 1).ToString("000");
        // An occupied machine shows its player's name. Otherwise it shows "保留中" (reserved) when
        // kept, else "空機台" (empty).
        comp.lbState.text = data.Data1.HavePlayer ? data.Data2.PlayerName : (data.Data1.HaveKeep ? "保留中" : "空機台");
        comp.lbFever.text = ext.Fever1 + "/" + ext.Fever2 + "/" + ext.Fever3;
        // Occupied machines cannot be selected.
        comp.btnSel.Btn.isEnabled = !data.Data1.HavePlayer;
    }

    void UpdateSaleButton(UIButtonHolder btn, DateTime time, bool show)
    {
        // Seconds left, rounded up: 3725.2 becomes 3726, which the format below shows as
        // "1:02:06".
        int leftSec = time.LeftSec().CeilToInt();
        // Hidden when not allowed, or when the time left is zero or less.
        btn.OwnerObj.SetActive(show && leftSec > 0);
        btn.Label.text = string.Format("{0}:{1:d2}:{2:d2}", leftSec / 3600, leftSec % 3600 / 60, leftSec % 60);
    }

    void OnClickMachine(EventArgObj arg)
    {
        CMD_CHANGE_MACHINE_ARG arg2 = new CMD_CHANGE_MACHINE_ARG();
        // EventIndex counts from the first shown item, so StartIndex is added to reach the entry
        // in _machines. The server gets that machine's own Index, not the row position.
        arg2.MachineIndex = _machines[arg.EventIndex + MachineList.StartIndex].MachineData.Index;
        MainMono.ClientM.Send((uint)GameCmdDefine.CHANGE_MACHINE, arg2, false);
    }

    void OnGetTimeReward(EventArgObj arg)
    {
        CMD_GET_BONUS_ARG arg2 = new CMD_GET_BONUS_ARG();
        arg2.Type = BonusType.BonusType_REWARD;
        MainMono.ClientM.Send((uint)GameCmdDefine.GET_BONUS, arg2, false);
    }

    void OnOpenSuperSale(EventArgObj arg)
    {
        SaleWndHandler.UpdateSuperSale();
        RequestGUIShow((int)CWnd.EType.Sale);
    }

    void OnOpenEventSale(EventArgObj arg)
    {
        SaleWndHandler.UpdateEventSale();
        RequestGUIShow((int)CWnd.EType.Sale);
    }
}
