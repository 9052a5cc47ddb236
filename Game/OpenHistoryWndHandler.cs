/*
 * Shows recent open history in three pages, each held in a static per-type bucket. V_OnCreate
 * resets the buckets and binds the dynamic list to UpdateListItem. Each UI update asks the server
 * for entries of the current page at most once every five seconds, passing the highest DataID seen
 * so far, then sizes and refreshes the list from that page's data. AddHistory and Sort fill and
 * trim a bucket; they index HistoryUIInfo directly, so ResetHistory must create the buckets first.
 * The page buttons only change CurrentHistoryType and mark the window dirty, and the replay button
 * hands one table-game entry to TestWndHandler and returns to the main window.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using LorleTor;
using protocol;
using protocolMap;

[LorleTor.WndField((int)EWNDTYPE.EWT_OPEN_HISTORY)]
public class OpenHistoryWndHandler : WndHandler {

    /// <summary>
    /// Controls the dynamic list maps onto each row. A btnReplay click reaches OnClickReplay with
    /// the row's index in the event argument.
    /// </summary>
    public class CListItemComp
    {
        [LorleTor.AutoMapping("lbInfo0")] public UILabel lbInfo0;
        [LorleTor.AutoMapping("lbInfo1")] public UILabel lbInfo1;
        [LorleTor.AutoMapping("lbInfo2")] public UILabel lbInfo2;
        [LorleTor.AutoMapping("lbInfo3")] public UILabel lbInfo3;
        [LorleTor.AutoMapping("btnReplay", "OnClickReplay")] public UIButtonHolder btnReplay;
    }
    #region ClickEvent
    [LorleTor.AutoMapping("btnPage0", "OnClickPage0")]
    public UIButtonHolder btnPage0;

    [LorleTor.AutoMapping("btnPage1", "OnClickPage1")]
    public UIButtonHolder btnPage1;

    [LorleTor.AutoMapping("btnPage2", "OnClickPage2")]
    public UIButtonHolder btnPage2;

    [LorleTor.AutoMapping("btnExit", "OnClickExit")]
    public UIButtonHolder btnExit;

    void OnClickExit(EventArgObj arg)
    {
        WndManager.Instance.RequestGUIHide((int)EWNDTYPE.EWT_OPEN_HISTORY);
    }
    void OnClickPage0(EventArgObj arg)
    {
        // V_OnUIUpdate reads this static index, so the chosen page stays selected until
        // ResetHistory sets it back to 0.
        CurrentHistoryType = 0;
        WndManager.Instance.MarkUIDirty(WndType);
    }

    void OnClickPage1(EventArgObj arg)
    {
        CurrentHistoryType = 1;
        WndManager.Instance.MarkUIDirty(WndType);
    }
    void OnClickPage2(EventArgObj arg)
    {
        CurrentHistoryType = 2;
        WndManager.Instance.MarkUIDirty(WndType);
    }

    void OnClickReplay(EventArgObj arg)
    {
        // EventIndex counts visible rows, so it is offset by the list's StartIndex. For example,
        // row 2 with StartIndex 10 reads entry 12.
        int indexOfData = arg.EventIndex + _openHistoryList.StartIndex;
        // Guards against a row whose entry is past the end of the current page's data.
        if(CurrentHistoryType < HistoryUIInfo.Length && indexOfData < HistoryUIInfo[CurrentHistoryType].datas.Count)
        {
            LorleTor.WellaviaDebug.Log("OnClickReplay " + HistoryUIInfo[CurrentHistoryType].datas[indexOfData].OrgData.RawID);
            // The four TestWndHandler fields are set before the main window is marked dirty, so
            // they are in place for its next update.
            TestWndHandler.DoReplay = true;
            TestWndHandler.ReplayRawID = HistoryUIInfo[CurrentHistoryType].datas[indexOfData].OrgData.RawID;
            TestWndHandler.ReplayWinMoney = (ulong)HistoryUIInfo[CurrentHistoryType].datas[indexOfData].OrgData.OpenMoney;
            TestWndHandler.ReplayRewardType = HistoryUIInfo[CurrentHistoryType].datas[indexOfData].OrgData.Type;
            WndManager.Instance.RequestGUIHide((int)EWNDTYPE.EWT_OPEN_HISTORY);
            WndManager.Instance.MarkUIDirty((int)EWNDTYPE.EWT_MAIN);
        }
    }

    
    #endregion

    #region Component Variable
    [LorleTor.AutoMapping("lbTitle0")]
    public UILabel lbTitle0;
    [LorleTor.AutoMapping("lbTitle1")]
    public UILabel lbTitle1;
    [LorleTor.AutoMapping("lbTitle2")]
    public UILabel lbTitle2;
    [LorleTor.AutoMapping("lbTitle3")]
    public UILabel lbTitle3;

    [LorleTor.AutoMapping("OpenHistoryListPanel/OpenHistoryList")]
    public UIWellaviaDynamicList _openHistoryList;
    #endregion
    #region Open History Related 

    public class CClientOpenHistoryData
    {
        public DateTime OpenTime;
        public OpenHistoryData OrgData;
    }

    /// <summary>
    /// Size of HistoryUIInfo; page indices 0 to 2 index it directly.
    /// </summary>
    public const int OPEN_HISTORY_UI_TYPE_NUM = 3;//OPEN_HISTORY_TYPE
    public static int CurrentHistoryType = 0;
    public class COpenHistoryUIInfo
    {
        /// <summary>
        /// Highest DataID seen for this page, sent with each request.
        /// </summary>
        public int LastID = 0;
        /// <summary>
        /// Time of the last request. CheckRequestOpenHistory waits more than 5 seconds between
        /// requests for the same page.
        /// </summary>
        public LastTime LastRequestTime;
        public List<OpenHistoryWndHandler.CClientOpenHistoryData> datas = new List<OpenHistoryWndHandler.CClientOpenHistoryData>();
    }

    /// <summary>
    /// Every slot is null until ResetHistory fills it.
    /// </summary>
    public static COpenHistoryUIInfo[] HistoryUIInfo = new COpenHistoryUIInfo[OPEN_HISTORY_UI_TYPE_NUM];

    ///<summary>
    ///Add history data
    ///</summary>
    public static void AddHistory(int type, OpenHistoryData data)
    {
        // LastID only grows, so an older entry that arrives late does not lower it.
        if(data.DataID > HistoryUIInfo[type].LastID)
        {
            HistoryUIInfo[type].LastID = data.DataID;
        }
        CClientOpenHistoryData addData = new CClientOpenHistoryData();

        // OpenTime arrives in the 64-bit form that DateTime.FromBinary decodes.
        addData.OpenTime = DateTime.FromBinary(data.OpenTime);
        addData.OrgData = data;

        // Entries are appended in arrival order; Sort orders and trims them later.
        HistoryUIInfo[type].datas.Add(addData);
    }

    public static void Sort(int historyType)
    {
        HistoryUIInfo[historyType].datas.Sort(delegate(CClientOpenHistoryData x, CClientOpenHistoryData y)
        {
            // The negated comparison sorts newest first, so the trimming loop below removes from
            // the end, where the oldest entries are.
            return -x.OpenTime.CompareTo(y.OpenTime);
        });
        //界面保留20個 類型1和2保留15個
        int shouldRemainCount = 20;
        // For example, page 1 with 18 entries loses its 3 oldest after sorting.
        if(historyType == 1
            || historyType == 2)
        {
            shouldRemainCount = 15;
        }
        
        //Remove the oldest over the limit
        while (HistoryUIInfo[historyType].datas.Count > shouldRemainCount)
        {
            HistoryUIInfo[historyType].datas.RemoveAt(HistoryUIInfo[historyType].datas.Count - 1);
        }
    }

    public string GetHistoryOpenName(int historyType, OpenHistoryData historyData)
    {
        // Only table-game entries get a generated name; other types show the Name sent with the
        // data.
        if(historyType == (int)OPEN_HISTORY_TYPE.TABLE_GAME_HISTORY)
        {
            if (historyData.Type == (int)jackpot_type.JTYPE_BIG)
            {
                return "BigJP";
            }
            else if (historyData.Type == (int)jackpot_type.JTYPE_SMALL)
            {
                return "SmallJP";
            }
            else
            {
                // For an entry that is neither a big nor a small jackpot, the name comes from
                // string table entry 20 + ExtType - 1, so ExtType 1 reads entry 20.
                return MainMono.ClientM.GDM.GetString(20 + historyData.ExtType - 1);
            }
        }
        else
        {
            return historyData.Name;
        }
    }

    #endregion

    #region List Extension
    /// <summary>
    /// The list calls this for each row. index is used directly as the position in the current
    /// page's data, and rows past the data count are blanked rather than hidden.
    /// </summary>
    void UpdateListItem(int index, GameObject itemGO, object itemDataObj)
    {
        CListItemComp itemDataComp = itemDataObj as CListItemComp;
        if(CurrentHistoryType == (int)OPEN_HISTORY_TYPE.TABLE_GAME_HISTORY)
        {
            // activeSelf is checked first so SetActive runs only when the state changes.
            if (!itemDataComp.btnReplay.OwnerObj.activeSelf)
            {
                itemDataComp.btnReplay.OwnerObj.SetActive(true);
            }
        }
        else
        {
            if (itemDataComp.btnReplay.OwnerObj.activeSelf)
            {
                itemDataComp.btnReplay.OwnerObj.SetActive(false);
            }
        }

        if (index < HistoryUIInfo[CurrentHistoryType].datas.Count)
        {
            // MachineID is shown one higher, so machine 0 appears as 1.
            itemDataComp.lbInfo0.text = (HistoryUIInfo[CurrentHistoryType].datas[index].OrgData.MachineID + 1).ToString();
            itemDataComp.lbInfo1.text = GetHistoryOpenName(CurrentHistoryType, HistoryUIInfo[CurrentHistoryType].datas[index].OrgData);
            // The n0 format groups thousands with no decimals; for example, 1234567 shows as
            // 1,234,567 under an English culture.
            itemDataComp.lbInfo2.text = string.Format("{0:n0}", HistoryUIInfo[CurrentHistoryType].datas[index].OrgData.OpenMoney);

            if (CurrentHistoryType == (int)OPEN_HISTORY_TYPE.TABLE_GAME_HISTORY)
            {
                // On the table-game page the time goes onto the replay button instead of lbInfo3.
                itemDataComp.btnReplay.Label.text = string.Format("{0:M/d HH:mm:ss}", HistoryUIInfo[CurrentHistoryType].datas[index].OpenTime);
            }
            else
            {
                itemDataComp.lbInfo3.text = string.Format("{0:M/d HH:mm:ss}", HistoryUIInfo[CurrentHistoryType].datas[index].OpenTime);
            }
        }
        else
        {
            itemDataComp.lbInfo0.text = string.Empty;
            itemDataComp.lbInfo1.text = string.Empty;
            itemDataComp.lbInfo2.text = string.Empty;
            itemDataComp.lbInfo3.text = string.Empty;
        }
    }

    #endregion

    public static void ResetHistory()
    {
        CurrentHistoryType = 0;
        for(int i = 0 ; i < HistoryUIInfo.Length; i++)
        {
            // Replacing the objects drops every stored entry on all pages.
            HistoryUIInfo[i] = new COpenHistoryUIInfo();

            HistoryUIInfo[i].LastID = 0;
            HistoryUIInfo[i].LastRequestTime = new LastTime(false);
        }
    }

    #region Base function
    protected override void V_OnCreate()
    {
        ResetHistory();
        // UpdateListItem fills the rows. The count stays 0 until the first UI update sets it from
        // the current page.
        _openHistoryList.Init(typeof(CListItemComp), this, UpdateListItem);
        _openHistoryList.DynamicItemNum = 0;
    }

    protected override void V_OnStaticUIUpdate()
    {
        // These labels do not depend on the page. lbTitle1 does, so V_OnUIUpdate sets it.
        btnPage0.Label.text = GetWndString((int)EWNDTYPE.EWT_OPEN_HISTORY, PageStaticString._GAME);
        btnPage1.Label.text = GetWndString((int)EWNDTYPE.EWT_OPEN_HISTORY, PageStaticString._SPINUP);
        btnPage2.Label.text = GetWndString((int)EWNDTYPE.EWT_OPEN_HISTORY, PageStaticString._BONUS);
        lbTitle0.text = GetWndString((int)EWNDTYPE.EWT_OPEN_HISTORY, PageStaticString._MACHINEID);
        lbTitle2.text = GetWndString((int)EWNDTYPE.EWT_OPEN_HISTORY, PageStaticString._REWARD_SCORE);
        lbTitle3.text = GetWndString((int)EWNDTYPE.EWT_OPEN_HISTORY, PageStaticString._DATETIME);
        btnExit.Label.text = GetWndString((int)EWNDTYPE.EWT_OPEN_HISTORY, PageStaticString._EXIT);
    }


    private void CheckRequestOpenHistory(int type)
    {
        // For example, after one request, updates in the next 5 seconds send nothing; the first
        // update after that sends a request and restarts the timer.
        if(HistoryUIInfo[type].LastRequestTime.DurSec > 5)//5s
        {
            HistoryUIInfo[type].LastRequestTime.SetNow();
            CMD_GET_OPEN_HISTORY_ARG arg = new CMD_GET_OPEN_HISTORY_ARG();
            arg.Type = type;
            arg.LastID = HistoryUIInfo[type].LastID;
            MainMono.ClientM.Send((int)CMD_HALL_BASE.HS_CMD_GET_OPEN_HISTORY, arg,false);
        }
    }


    protected override void V_OnVisible(bool visible)
    {
    }
    
    protected override void V_OnUIUpdate()
    {
        // Runs on every UI update, including the one after a page switch, so a newly chosen page
        // sends its request at once if its timer has run out.
        CheckRequestOpenHistory(CurrentHistoryType);
        // The count follows the current page's data before RefreshItem, so the list holds exactly
        // as many rows as stored entries.
        _openHistoryList.DynamicItemNum = HistoryUIInfo[CurrentHistoryType].datas.Count;
        _openHistoryList.RefreshItem();

        if(CurrentHistoryType == (int)OPEN_HISTORY_TYPE.TABLE_GAME_HISTORY)
        {
            lbTitle1.text = GetWndString((int)EWNDTYPE.EWT_OPEN_HISTORY, PageStaticString._REWARD_NAME);
        }
        else
        {
            lbTitle1.text = GetWndString(18, 6);
        }
    }
    #endregion
}
