/*
 * Runs the settings window for renaming, showing the player's invite code and its usage, redeeming
 * another code, and toggling push notices. Each opening asks the server for the player's own code,
 * and the UI update redraws everything from the shared player data. Redeeming a code sets a static
 * flag that keeps the button disabled until FinishUseInviteCode handles the server reply. That
 * reply also decides whether the next UI update clears the typed code. The push setting lives in
 * PlayerPrefs, read by InitSetting and written on every toggle.
 */
using UnityEngine;
using LorleTor;
using protocolMap;
using protocolCoreMap;

// 系統: 改名, 自己的邀請碼, 使用邀請碼, 推播設定
[LorleTor.WndField((int)CWnd.EType.FriendSetting)]
public class SettingWndHandler : WndHandler
{
    public const string PREFS_PUSH = "SETTING_PUSH";

    [AutoMapping("win/lbTitle")]
    public UILabel lbTitle = null;
    [AutoMapping("win/lbName")]
    public UILabel lbName = null;
    [AutoMapping("win/inputName")]
    public RenameInputHolder inputName = null;
    [AutoMapping("win/btnRename", "OnClickRename")]
    public UIButtonHolder btnRename = null;
    [AutoMapping("win/lbCode")]
    public UILabel lbCode = null;
    [AutoMapping("win/lbCodeStat")]
    public UILabel lbCodeStat = null;
    [AutoMapping("win/lbReward")]
    public UILabel lbReward = null;
    [AutoMapping("win/inputCode")]
    public UIInputHolder inputCode = null;
    [AutoMapping("win/btnUseCode", "OnClickUseCode")]
    public UIButtonHolder btnUseCode = null;
    [AutoMapping("win/btnPush", "OnClickPush")]
    public UIButtonHolder btnPush = null;
    [AutoMapping("win/btnClose", "OnClickClose")]
    public UIButtonHolder btnClose = null;

    static bool _usingCode, _clearCode;

    public static void InitSetting()
    {
        // Only a stored "0" turns push off. A missing key reads as empty, so a fresh install
        // starts with push on.
        PushManager.Push = PlayerPrefs.GetString(PREFS_PUSH) != "0";
    }

    // USE_INVITE_CODE 的回應: 可再使用, 成功時清除輸入
    public static void FinishUseInviteCode(int ack)
    {
        _usingCode = false;
        // Any reply other than OK keeps the typed code, and either way the button is enabled again
        // at the next UI update.
        _clearCode = ack == (int)CLanguage.ELanguageId.OK;
    }

    protected override void V_OnCreate()
    {
    }

    protected override void V_OnStaticUIUpdate()
    {
        lbTitle.text = GetWndString(WndType, 3);
        btnRename.Label.text = GetWndString(WndType, 4);
        btnUseCode.Label.text = GetWndString(WndType, 5);
        btnClose.Label.text = GetWndString(WndType, 10);
    }

    protected override void V_OnVisible(bool visible)
    {
        if (visible)
        {
            CMD_GET_INVITE_CODE_ARG arg = new CMD_GET_INVITE_CODE_ARG();
            arg.Type = (uint)EInviteCodeType.MINE;
            MainMono.ClientM.Send((uint)CRootCmdDefine.GET_INVITE_CODE, arg);
        }
    }

    protected override void V_OnUIUpdate()
    {
        PlayerData player = GlobalPlayData.Instance.MainPlayerData;
        lbName.text = player.Name;
        inputName.Init(player.Name);
        // The rename button is shown only while renames remain.
        btnRename.OwnerObj.SetActive(player.RenameCount > 0);

        lbCode.text = GetWndString(WndType, 1) + " " + player.UserInviteCode;
        lbCodeStat.text = player.UserInviteCodeStat + "/" + player.UserInviteCodeMax;
        lbReward.text = string.Format(GetWndString(WndType, 8), player.UserInviteCodeOwnerReward, player.UserInviteCodeShareReward);

        // Once UserRewardStat is set, the code input and its button are hidden.
        inputCode.Input.gameObject.SetActive(!player.UserRewardStat);
        btnUseCode.OwnerObj.SetActive(!player.UserRewardStat);
        btnUseCode.Btn.isEnabled = !_usingCode;
        if (_clearCode)
        {
            _clearCode = false;
            inputCode.Input.value = string.Empty;
        }

        btnPush.Label.text = GetWndString(WndType, PushManager.Push ? 6 : 7);
    }

    void OnClickRename(EventArgObj arg)
    {
        string name = inputName.CheckName();
        // When CheckName returns null, nothing is sent.
        if (name != null)
        {
            CMD_CHANGE_NAME_ARG arg2 = new CMD_CHANGE_NAME_ARG();
            arg2.Name = name;
            MainMono.ClientM.Send((uint)GameCmdDefine.CHANGE_NAME, arg2, false);
        }
    }

    void OnClickUseCode(EventArgObj arg)
    {
        _usingCode = true;
        // The button is disabled at once so a second click cannot send the code again before the
        // next UI update.
        btnUseCode.Btn.isEnabled = false;
        CMD_USE_INVITE_CODE_ARG arg2 = new CMD_USE_INVITE_CODE_ARG();
        arg2.Code = inputCode.Input.value;
        MainMono.ClientM.Send((uint)CRootCmdDefine.USE_INVITE_CODE, arg2);
    }

    void OnClickPush(EventArgObj arg)
    {
        PushManager.Push = !PushManager.Push;
        // The value is written as "1" or "0" to match the check in InitSetting, and marking the
        // window dirty redraws the toggle label.
        PlayerPrefs.SetString(PREFS_PUSH, PushManager.Push ? "1" : "0");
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
