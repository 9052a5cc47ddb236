/*
 * Shows the player's VIP progress and a comparison table of VIP levels. V_OnUIUpdate reads the
 * current and next level data to set the two icons, the progress bar and the points label. It then
 * moves the current-level highlight over the matching column, fills six column headers and
 * refreshes the dynamic list. The list has seven rows, each filled by UpdateVipInfo, which turns
 * one bonus field per level into text through GetVipInfo. Both paths take their first column from
 * GetGuiVipLevelViewFrom, so the headers and the rows show the same six levels.
 */
using System.Collections.Generic;

using LorleTor;
using UnityEngine;

[LorleTor.WndField((int)WndType.VipInfoWnd)]
public class VipInfoWndHandler : WndHandler
{
    /// <summary>
    /// Text ids for the row titles, indexed by list row. The seven entries match DynamicItemNum and
    /// the seven cases in GetVipInfo.
    /// </summary>
    private static readonly int[] VipInfoTitle = new int[]
    {
        2, 4, 7, 8, 3, 6, 5
    };

    [AutoMapping("btnTopUp", EventCallBack = "OnClickTopUp")]
    public UIButtonHolder btnTopUp;
    [AutoMapping("btnClose", EventCallBack = "OnClickClose")]
    public UIButtonHolder btnClose;
    [AutoMapping("lbVipValue")]
    public UILabel lbVipValue;
    [AutoMapping("win/progVipValue")]
    UIProgressBar _progVipPoints;
    [AutoMapping("win/VipIcon1")]
    UISprite _sprVipIcon1;
    [AutoMapping("win/VipIcon2")]
    UISprite _sprVipIcon2;

    [AutoMapping("win/groupCurrBoard")]
    GameObject CurrVipGO;

    [AutoMapping("win/groupTitle")]
    CGroupUIData groupTitle;

    [AutoMapping("win/group", MaxLookUpNum = GUI_VIP_LEVEL_MAX_NUM)]
    List<CGroupUIData> groups;

    [AutoMapping("VipListPanel/VipList")]
    UIWellaviaDynamicList _vipInfoList;

    private const int GUI_VIP_LEVEL_MAX_NUM = 6;

    protected override void V_OnCreate()
    {
        // UpdateVipInfo is the per-row fill callback, with seven rows, one per bonus type.
        _vipInfoList.Init(typeof(CListItemComp), this, UpdateVipInfo);
        _vipInfoList.DynamicItemNum = 7;
    }

    protected override void V_OnStaticUIUpdate()
    {
        btnTopUp.Label.text = "儲值";
        btnClose.Label.text = "關閉";
        groupTitle.lbInfo1.text = "VIP優惠";
    }

    protected override void V_OnUIUpdate()
    {
        VipLevelGameData curVIPLevelGD = MainMono.ClientM.GDM.GetVipLevelData(GlobalPlayData.Instance.MainPlayerData.VipLevel);
        VipLevelGameData nextVIPLevelGD = MainMono.ClientM.GDM.GetVipLevelData(GlobalPlayData.Instance.MainPlayerData.VipLevel + 1);

        int guiVipLevelViewFrom = GetGuiVipLevelViewFrom();

        // Column of the player's level inside the visible window, passed through Limit with bounds
        // 0 and 6. For example, VipLevel 6 with view start 2 gives column 4, and the highlight
        // copies that group's position.
        int guiCurrVipIndex = (GlobalPlayData.Instance.MainPlayerData.VipLevel - guiVipLevelViewFrom).Limit(0, GUI_VIP_LEVEL_MAX_NUM);
        CurrVipGO.transform.localPosition = groups[guiCurrVipIndex].GroupGO.transform.localPosition;

        if (curVIPLevelGD != null)
        {
            // When there is no data for the next level, the player is treated as being at the top
            // level: both icons show the current level, the bar is empty and the label reads Max.
            if (nextVIPLevelGD == null)
            {
                _sprVipIcon1.spriteName = curVIPLevelGD.iconName;
                _sprVipIcon2.spriteName = curVIPLevelGD.iconName;

                _progVipPoints.value = 0;
                lbVipValue.text = "Max";
            }
            else
            {
                _sprVipIcon1.spriteName = curVIPLevelGD.iconName;
                _progVipPoints.value = IntExtension.GetPercent
                    (GlobalPlayData.Instance.MainPlayerData.VipPoint,
                    GlobalPlayData.Instance.MainPlayerData.VipPointBottom,
                    GlobalPlayData.Instance.MainPlayerData.VipPointTop);

                if (nextVIPLevelGD != null)
                {
                    _sprVipIcon2.spriteName = nextVIPLevelGD.iconName;
                    // Points are shown relative to the current level's band. For example, VipPoint
                    // 1500 with bottom 1000 and top 3000 gives 500/2000.
                    lbVipValue.text = string.Format("{0}/{1}", GlobalPlayData.Instance.MainPlayerData.VipPoint - GlobalPlayData.Instance.MainPlayerData.VipPointBottom, GlobalPlayData.Instance.MainPlayerData.VipPointTop - GlobalPlayData.Instance.MainPlayerData.VipPointBottom);
                }
                else
                {
                    _sprVipIcon2.spriteName = string.Empty;
                    lbVipValue.text = "0/0";
                }
            }
        }
        else
        {
            _sprVipIcon1.spriteName = string.Empty;
            _sprVipIcon2.spriteName = string.Empty;

            _progVipPoints.value = 0;
            lbVipValue.text = "0/0";
        }

        // Column i shows level viewFrom + i; a level without data keeps whatever header it already
        // had.
        for (int i = 0; i < GUI_VIP_LEVEL_MAX_NUM; i++)
        {
            VipLevelGameData levelGD = MainMono.ClientM.GDM.GetVipLevelData(i + guiVipLevelViewFrom);
            if (levelGD != null)
            {
                // 表格资源
                groups[i].SprVipIcon.spriteName = levelGD.iconName;
                groups[i].lbInfo1.text = levelGD.vipName;
            }
        }

        _vipInfoList.RefreshItem();
    }

    private void OnShowFinish()
    {
    }

    protected override void V_OnVisible(bool visible)
    {
        if (visible == true)
        {
            AnalyticsManager.LogScreen("VipInfo");
        }
    }

    void OnClickTopUp(LorleTor.EventArgObj arg)
    {
        WndManager.Instance.RequestGUIHide(WndType);
        WndManager.Instance.RequestGUIShow(WndType.NetPayWnd);
    }

    void OnClickClose(LorleTor.EventArgObj arg)
    {
        WndManager.Instance.RequestGUIHide(WndType);
        AnalyticsManager.LogScreen("Play");
    }

    public override bool OnAddToOrder()
    {
        return true;
    }

    /// <summary>
    /// Escape acts like the close button and reports the key as handled.
    /// </summary>
    public override bool OnEscapeClick()
    {
        OnClickClose(null);
        return true;
    }
    /// <summary>
    /// Integer division picks the largest unit with a non-zero quotient and drops the remainder, so
    /// 1,500,000 gives 1M and 999 gives 999.
    /// </summary>
    private string GetMoneyShortString(long money)
    {
        if ((money / 1000000000L) != 0L)
        {
            return string.Format("{0}B", money / 1000000000L);
        }

        if ((money / 1000000L) != 0L)
        {
            return string.Format("{0}M", money / 1000000L);
        }

        if ((money / 1000L) != 0L)
        {
            return string.Format("{0}K", money / 1000L);
        }

        return string.Format("{0}", money);
    }

    /// <summary>
    /// Maps a table row to one field of the level data. Rows 0, 1 and 3 are scaled by 100 and shown
    /// with %, row 2 uses the short money form, rows 4 and 6 are divided by 60 and suffixed with
    /// Hr, and row 5 is prefixed with x. For example, a topUpBonus of 0.15 becomes 15 before
    /// formatting. Any other index gives an empty string.
    /// </summary>
    private string GetVipInfo(int index, VipLevelGameData levelGD)
    {
        switch (index)
        {
            case 0:
                return (levelGD.topUpBonus * 100f).ToFloat1NoneZeroStr() + "%";
            case 1:
                return (levelGD.expBonus * 100f).ToFloat1NoneZeroStr() + "%";
            case 2:
                return GetMoneyShortString(levelGD.levelUpBonusMoney);
            case 3:
                return (levelGD.leaderboardBonus * 100f).ToFloat1NoneZeroStr() + "%";
            case 4:
                return string.Format("{0} Hr", (levelGD.onlineBonus / 60f).ToFloat1NoneZeroStr());
            case 5:
                return "x" + levelGD.dailyBonus;
            case 6:
                return string.Format("{0} Hr", (levelGD.keepTimeBonus / 60f).ToFloat1NoneZeroStr());
            default:
                return string.Empty;
        }
    }

    private void UpdateVipInfo(int index, GameObject itemGO, object itemDataObj)
    {
        CListItemComp dataGO = itemDataObj as CListItemComp;

        // lbInfos[0] holds the row title, so the level cells are lbInfos[1..6], offset by one from
        // the column index.
        dataGO.lbInfos[0].text = GetWndString(WndType.VipInfoWnd, VipInfoTitle[index]);

        // Row 2 is the money row: each column shows its money label and icon in place of the plain
        // text label.
        bool setMoney = (index == 2);
        int guiVipLevelViewFrom = GetGuiVipLevelViewFrom();

        for (int i = 0; i < GUI_VIP_LEVEL_MAX_NUM; i++)
        {
            VipLevelGameData levelGD = MainMono.ClientM.GDM.GetVipLevelData(guiVipLevelViewFrom + i);
            // Cells for levels without data are left untouched, including their active state.
            if (levelGD != null)
            {
                dataGO.lbInfos[i + 1].gameObject.SetActive(!setMoney);
                dataGO.lbMoneys[i].gameObject.SetActive(setMoney);
                dataGO.sprIcons[i].gameObject.SetActive(setMoney);

                if (!setMoney)
                {
                    dataGO.lbInfos[i + 1].text = GetVipInfo(index, levelGD);
                }
                else
                {
                    dataGO.lbMoneys[i].text = GetVipInfo(index, levelGD);
                }
            }
        }
    }

    /// <summary>
    /// 获取GUI Vip列表起始Vip等级
    /// </summary>
    private int GetGuiVipLevelViewFrom()
    {
        // GUi从1开始
        int guiCurrVipLevel = GlobalPlayData.Instance.MainPlayerData.VipLevel + 1;
        // Vip等级上限
        if (guiCurrVipLevel > 8)
        {
            guiCurrVipLevel = 8;
        }

        // Returns the first level of a six-wide window that ends at VipLevel + 1, capped at 8 and
        // never below 1. VipLevel 0 to 5 give 1, VipLevel 6 gives 7 - 6 + 1 = 2, and any VipLevel
        // of 7 or more gives 3.
        guiCurrVipLevel = guiCurrVipLevel - GUI_VIP_LEVEL_MAX_NUM + 1;
        return guiCurrVipLevel < 1 ? 1 : guiCurrVipLevel;
    }

    /// <summary>
    /// Mapped once per header column; GroupGO is the column root whose local position the
    /// current-level highlight copies.
    /// </summary>
    public class CGroupUIData
    {
        [AutoMapping("/")]
        public GameObject GroupGO;

        [AutoMapping("sprVipIcon")]
        public UISprite SprVipIcon;

        [AutoMapping("lbInfo1")]
        public UILabel lbInfo1;
    }

    /// <summary>
    /// One list row: lbInfos holds the title plus six level cells, and lbMoneys and sprIcons hold
    /// one entry per column for the money row.
    /// </summary>
    public class CListItemComp
    {
        [AutoMapping("lbInfo", MaxLookUpNum = 7)]
        public List<UILabel> lbInfos;

        [AutoMapping("lbMoney", MaxLookUpNum = GUI_VIP_LEVEL_MAX_NUM)]
        public List<UILabel> lbMoneys;

        [AutoMapping("sprIcon", MaxLookUpNum = GUI_VIP_LEVEL_MAX_NUM)]
        public List<UISprite> sprIcons;
    }
}
