/*
 * Leaderboard window with four boards, held in static arrays indexed by board: the entry lists,
 * the player's own rank and the player's own entry. Becoming visible asks the server for the
 * leaderboard, and the window itself only reads these arrays. Each UI update shows the selected
 * board in the dynamic list along with the player's own row. The once-per-second tick marks the
 * window dirty so that board 0's countdown to Timeup keeps moving.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LorleTor;
using protocolMap;

// 排行榜: 四個榜, 自己的名次, 榜 0 的結算倒數
[LorleTor.WndField((int)CWnd.EType.LeaderBoard)]
public class LeaderBoardWndHandler : WndHandler
{
    public class LeaderboardItem
    {
        public int Level;
        public string Name;
        public long Score;
        public long Reward;
    }

    public class CListItemComp
    {
        [AutoMapping("lbRank")] public UILabel lbRank;
        [AutoMapping("lbName")] public UILabel lbName;
        [AutoMapping("lbLevel")] public UILabel lbLevel;
        [AutoMapping("lbScore")] public UILabel lbScore;
        [AutoMapping("lbReward")] public UILabel lbReward;
    }

    public static List<LeaderboardItem>[] Leaderboards = new List<LeaderboardItem>[]
    {
        new List<LeaderboardItem>(), new List<LeaderboardItem>(), new List<LeaderboardItem>(), new List<LeaderboardItem>()
    };
    public static uint[] MyRanks = new uint[4];
    public static LeaderboardItem[] MyRankDatas = new LeaderboardItem[]
    {
        new LeaderboardItem(), new LeaderboardItem(), new LeaderboardItem(), new LeaderboardItem()
    };
    public static bool OldVersion = false;
    public static bool HaveBonus = false;
    public static DateTime Timeup = DateTime.MinValue;
    public static void SetUpdateLast()
    {
    }

    [AutoMapping("win/lbTitle")]
    public UILabel lbTitle = null;
    [AutoMapping("win/btnTab", "OnClickTab", 4)]
    public List<UIButtonHolder> btnTabs = null;
    [AutoMapping("win/lbTime")]
    public UILabel lbTime = null;
    [AutoMapping("win/ListPanel/List")]
    public UIWellaviaDynamicList List = null;
    [AutoMapping("win/My")]
    public CListItemComp My = null;
    [AutoMapping("win/btnClose", "OnClickClose")]
    public UIButtonHolder btnClose = null;

    int _board = 0;

    protected override void V_OnCreate()
    {
        List.Init(typeof(CListItemComp), this, UpdateListItem);
        List.DynamicItemNum = 0;
    }

    protected override void V_OnStaticUIUpdate()
    {
        // String 10 is the title, strings 1 to 4 are the tab labels and string 5 is the close
        // button.
        lbTitle.text = GetWndString(WndType, 10);
        for (int i = 0; i < btnTabs.Count; i++)
            btnTabs[i].Label.text = GetWndString(WndType, 1 + i);
        btnClose.Label.text = GetWndString(WndType, 5);
    }

    protected override void V_OnVisible(bool visible)
    {
        if (visible)
            MainMono.ClientM.Send((uint)GameCmdDefine.GET_LEADERBOARD, new CMD_GET_LEADERBOARD_ARG(), false);
    }

    protected override void V_OnUIUpdateOneSec()
    {
        WndManager.Instance.MarkUIDirty(WndType);
    }

    protected override void V_OnUIUpdate()
    {
        // _board must stay within 0 to 3, since it indexes all three four-element arrays.
        List.DynamicItemNum = Leaderboards[_board].Count;
        List.RefreshItem();
        SetItem(My, MyRanks[_board], MyRankDatas[_board]);

        int leftSec = Timeup.LeftSec().CeilToInt();
        // The countdown is shown only on board 0, and only once Timeup has been set to something
        // other than DateTime.MinValue.
        lbTime.gameObject.SetActive(_board == 0 && Timeup != DateTime.MinValue);
        // leftSec is split into days, hours, minutes and seconds for format string 7; for example,
        // 93784 gives 1, 2, 3 and 4.
        lbTime.text = string.Format(GetWndString(WndType, 7), leftSec / 86400, leftSec % 86400 / 3600, leftSec % 3600 / 60, leftSec % 60);
    }

    void UpdateListItem(int index, GameObject itemGO, object itemDataObj)
    {
        SetItem(itemDataObj as CListItemComp, (uint)index + 1, Leaderboards[_board][index]);
    }

    void SetItem(CListItemComp comp, uint rank, LeaderboardItem item)
    {
        // A rank of 0 shows as "-". List rows pass index + 1, so the first row is rank 1.
        comp.lbRank.text = rank > 0 ? rank.ToString() : "-";
        comp.lbName.text = item.Name;
        comp.lbLevel.text = "Lv." + item.Level;
        comp.lbScore.text = string.Format("{0:n0}", item.Score);
        comp.lbReward.text = string.Format("{0:n0}", item.Reward);
    }

    void OnClickTab(EventArgObj arg)
    {
        // The tab's event index picks the board, so the four tab buttons map to boards 0 to 3 in
        // order.
        _board = arg.EventIndex;
        WndManager.Instance.MarkUIDirty(WndType);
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
