// Window ids and string ids. One window-id space under several enum names: a window has the
// same value under every name, and its string table (stringwnd.xml, id) is its window id.
namespace LorleTor.StructField
{
}

/// <summary>
/// WndType uses 12, 14, 17, 19, 20, 22 and 24 to 29, while CWnd.EType fills 13, 15, 16, 18 and 23,
/// so a new id has to be checked against both enums.
/// </summary>
public enum WndType
{
    AnnoWnd = 12,
    PayTableWnd = 14,
    VipInfoWnd = 17,
    /// <summary>
    /// An alias of VipInfoWnd, so both are 17 and turning 17 into text may give either name.
    /// </summary>
    Vip = VipInfoWnd,
    LevelUpWnd = 19,
    VipLevelUpWnd = 20,
    IAP = 22,
    NetPayWnd = IAP,
    TopDoorAnimWnd = 24,
    WaitWnd = 25,
    BonusEffectWnd = 26,
    ResultEffectWnd = 27,
    FeverComboWnd = 28,
    CriticalErrorWnd = 29,
}

public enum GUIStatus
{
    DailyBonus = 7,
    ShowEvent = 8,
    /// <summary>
    /// Taken from WndType by cast, so these stay equal to their window ids if WndType changes.
    /// </summary>
    Vip = (int)WndType.VipInfoWnd,
    GridStore = (int)WndType.IAP,
}

public enum EWNDTYPE
{
    EWT_MESSAGE_BOX = 0,
    EWT_MAIN = 1,
    EWT_OPEN_HISTORY = 15,
}

public enum WndClassType
{
    Login = (int)EWNDTYPE.EWT_MAIN,
    Login_Robot = 3,
}

public enum EWndStat
{
    BG = 2,
}

public class CWnd
{
    public enum EType
    {
        GUIAlert = (int)EWNDTYPE.EWT_MESSAGE_BOX,
        MachineIndex = (int)EWNDTYPE.EWT_MAIN,
        /// <summary>
        /// Alert (through EWndStat.BG) and Login both equal 2, so a switch over EType cannot list
        /// both as case labels.
        /// </summary>
        Alert = (int)EWndStat.BG,
        Login = 2,
        MachineSel = 5,
        MachineWait = 6,
        DailyBonus = (int)GUIStatus.DailyBonus,
        IndexEvent = (int)GUIStatus.ShowEvent,
        FriendSetting = 9,
        Profile = 10,
        Shortcut = 11,
        GM = 13,
        OpenHistory = (int)EWNDTYPE.EWT_OPEN_HISTORY,
        GMWaterPosInfo = 16,
        LeaderBoard = 18,
        IAPWnd = (int)WndType.IAP,
        Sale = 23,
    }
}

// String tables
public class StrTableDefine
{
    /// <summary>
    /// UI and Common both resolve through GUIAlert and EWT_MESSAGE_BOX to 0, so they name the same
    /// table; as int constants they fit GetWndString's int window-id parameter without a cast.
    /// </summary>
    public const int StrTable_UI = (int)CWnd.EType.GUIAlert;
    public const int StrTable_Common = (int)CWnd.EType.GUIAlert;
    public const int StrTable_Vip = (int)WndType.VipInfoWnd;
    public const int StrTable_Global = (int)WndType.IAP;
}

// String ids of the tables
public enum MsgLangKeyCode
{
    /// <summary>
    /// These are keys used together with a table id, so key 3 of table 0 and key 3 of table 17 are
    /// separate lookups.
    /// </summary>
    AlertButton = 0,
    AlertTitle = 1,
    AlertSucceedCodeUseNormal = 2,
    AlertError = 3,
    AlertComplete = 4,
}

public class LoginWnd
{
    public enum ETextKey
    {
        CONNECT_ERROR_TEXT = 19,
        GET_MAIL_ATTACH_OK = 23,
    }
}

public class IAPWnd
{
    public enum ETextKey
    {
        IAP_BUY_COIN_SUCCEED_EXT_POINTS = 9,
        IAP_BUY_COIN_SUCCEED_EXT_NONE = 10,
    }
}

public class FriendSettingWnd
{
    public enum ETextKey
    {
        NAME_INVALID_TEXT = 46,
    }
}

public class PageStaticString
{
    public const int _GAME = 1;
    public const int _SPINUP = 2;
    public const int _BONUS = 3;
    public const int _MACHINEID = 4;
    public const int _REWARD_NAME = 5;
    public const int _REWARD_SCORE = 6;
    public const int _DATETIME = 7;
    public const int _EXIT = 8;
}

public enum UIStringDefine
{
    explore_bonus = 7,
}

namespace RSGame
{
    public class i1_t
    {
        public enum daily_bonus
        {
            _3 = 3,
            _5 = 5,
            _12 = 12,
            _13 = 13,
            _14 = 14,
            _15 = 15,
            _16 = 16,
            _17 = 17,
            _18 = 18,
            _19 = 19,
        }
    }
}
