/*
 * Implements a protobuf-net TypeModel by hand for a fixed set of message and enum types, with no
 * reflection at run time. GetKeyImpl turns a Type into an integer key through the knownTypes
 * dictionary. Serialize and Deserialize switch on that key, cast the object and call the matching
 * private static Write or Read overload, so a key's number and its case must name the same type in
 * all three places. Each Write emits field headers and values in field-number order and ends by
 * appending any unknown fields kept from an earlier read. Each Read loops over field headers until
 * the current message ends and creates the instance only when it is first needed. Nested messages
 * and repeated message fields are framed with StartSubItem and EndSubItem, which must stay paired
 * on the same writer or reader.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufModelSerializer : TypeModel
{
    /// <summary>
    /// Maps each supported Type to the key that selects its case in Serialize and Deserialize.
    /// Within this code it is only read, through TryGetValue in GetKeyImpl, so it must be filled
    /// before the first lookup. Any Type absent from it resolves to -1, and no case handles -1.
    /// </summary>
    private static readonly System.Collections.Generic.Dictionary<System.Type, int> knownTypes;

    /// <summary>
    /// The TypeModel base calls this to find the key for a Type, and the number returned is used
    /// unchanged as the case label in both switches below. For example,
    /// typeof(protocolMap.BonusType) must come back as 50, because case 50 in Serialize casts the
    /// object to BonusType and case 50 in Deserialize reads one.
    /// </summary>
    protected override int GetKeyImpl(System.Type value)
    {
        int key;
        // The lookup matches the exact Type. A subclass of a listed message type, or a Nullable
        // wrapper of a listed enum, is a different Type, so it misses and falls through to -1.
        if (knownTypes.TryGetValue(value, out key)) return key;
        // -1 tells the base model the type is not handled here. No case in Serialize or
        // Deserialize uses -1, so passing it there would select nothing.
        return -1;
    }

    /// <summary>
    /// Writes value into dest as the body of the type chosen by key. The cast in each case throws
    /// InvalidCastException when value is not of that type. A null value throws on the unboxing
    /// cast for enum keys, and on the GetType call inside the message writers for message keys.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoWriter dest)
    {
        // Case numbers run from 0 to 138 without gaps and are grouped by namespace: protocol, then
        // protocolAccount, protocolDB, protocolGlobal and protocolMap. A new type needs the same
        // number in knownTypes, in this switch and in the Deserialize switch.
        switch (key)
        {
            // Every case returns right after its Write, so no case falls through into the next.
            // Enum keys such as this one write a single field-1 value rather than a message body.
            case 0: Write((protocol.Cmd)value, dest); return;
            // Message keys hand the whole object to its writer, which emits the body fields only.
            // Any outer framing, such as a length prefix, is left to the caller of Serialize.
            case 1: Write((protocol.OpenHistoryData)value, dest); return;
            case 2: Write((protocol.Prt)value, dest); return;
            case 3: Write((protocolAccount.Cmd)value, dest); return;
            case 4: Write((protocolAccount.CMD_MAP_SERVER_INFO_ARG)value, dest); return;
            case 5: Write((protocolAccount.CMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG)value, dest); return;
            case 6: Write((protocolAccount.CMD_ThirdPartyCB_1758Play_35BillingResult_ARG)value, dest); return;
            case 7: Write((protocolAccount.CMD_ThirdPartyCB_1758Play_423IABResult_ARG)value, dest); return;
            case 8: Write((protocolAccount.CMD_UPDATE_ONLINE_NUM_ARG)value, dest); return;
            case 9: Write((protocolAccount.Prt)value, dest); return;
            case 10: Write((protocolAccount.PRT_MANAGED_ROOMS_ARG)value, dest); return;
            // Nested types such as PRT_MANAGED_ROOMS_ARG.CServerRoomData have a key of their own,
            // so they can be written as a top-level object as well as inside their parent.
            case 11: Write((protocolAccount.PRT_MANAGED_ROOMS_ARG.CServerRoomData)value, dest); return;
            case 12: Write((protocolAccount.PRT_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG)value, dest); return;
            case 13: Write((protocolAccount.PRT_ThirdPartyCB_1758Play_35BillingResult_ARG)value, dest); return;
            case 14: Write((protocolAccount.PRT_ThirdPartyCB_1758Play_423IABResult_ARG)value, dest); return;
            case 15: Write((protocolAccount.Version)value, dest); return;
            case 16: Write((protocolDB.Cmd)value, dest); return;
            case 17: Write((protocolDB.CMD_LOAD_ARG)value, dest); return;
            case 18: Write((protocolDB.CMD_LOAD_SHARE_ARG)value, dest); return;
            case 19: Write((protocolDB.CMD_SAVE_ARG)value, dest); return;
            case 20: Write((protocolDB.CMD_SAVE_PART_ARG)value, dest); return;
            case 21: Write((protocolDB.Player)value, dest); return;
            case 22: Write((protocolDB.PlayerShare)value, dest); return;
            case 23: Write((protocolDB.Prt)value, dest); return;
            case 24: Write((protocolDB.PRT_LOAD_ARG)value, dest); return;
            case 25: Write((protocolDB.PRT_LOAD_SHARE_ARG)value, dest); return;
            case 26: Write((protocolDB.Version)value, dest); return;
            case 27: Write((protocolGlobal.Cmd)value, dest); return;
            case 28: Write((protocolGlobal.CMD_GET_JP_SUCCESS_ARG)value, dest); return;
            case 29: Write((protocolGlobal.CMD_GET_OPEN_HISTORY_ARG)value, dest); return;
            case 30: Write((protocolGlobal.CMD_REQ_WATERPOS_DATA_ARG)value, dest); return;
            case 31: Write((protocolGlobal.CMD_REQ_WATERPOS_DATA_SM_ARG)value, dest); return;
            case 32: Write((protocolGlobal.CMD_REQ_WATERPOS_RELOAD_ARG)value, dest); return;
            case 33: Write((protocolGlobal.CMD_SPIN_ARG)value, dest); return;
            case 34: Write((protocolGlobal.CMD_SPIN2_ARG)value, dest); return;
            case 35: Write((protocolGlobal.CMD_UPDATE_ONLINE_NUM_ARG)value, dest); return;
            case 36: Write((protocolGlobal.CMD_UPDATE_SPIN_RESULT_ARG)value, dest); return;
            case 37: Write((protocolGlobal.Prt)value, dest); return;
            case 38: Write((protocolGlobal.PRT_OPEN_HISTORY_ARG)value, dest); return;
            case 39: Write((protocolGlobal.PRT_SPIN_ARG)value, dest); return;
            case 40: Write((protocolGlobal.PRT_SPIN_ARG.CRedirectWP)value, dest); return;
            case 41: Write((protocolGlobal.PRT_SPIN2_ARG)value, dest); return;
            case 42: Write((protocolGlobal.PRT_SPIN2_ARG.CRedirectWP)value, dest); return;
            case 43: Write((protocolGlobal.PRT_UPDATE_JACK_POT_ARG)value, dest); return;
            case 44: Write((protocolGlobal.PRT_UPDATE_JP_MAX_ARG)value, dest); return;
            case 45: Write((protocolGlobal.PRT_WATERPOS_DATA_ARG)value, dest); return;
            case 46: Write((protocolGlobal.PRT_WATERPOS_DATA_ARG.CWaterPosData)value, dest); return;
            case 47: Write((protocolGlobal.PRT_WATERPOS_DATA_SM_ARG)value, dest); return;
            case 48: Write((protocolGlobal.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData)value, dest); return;
            case 49: Write((protocolGlobal.Version)value, dest); return;
            // BonusType is one of the few enums here with an explicit mapping to wire numbers: its
            // writer sends 1 to 7 for its seven listed members and throws for any other value.
            case 50: Write((protocolMap.BonusType)value, dest); return;
            case 51: Write((protocolMap.Cmd)value, dest); return;
            case 52: Write((protocolMap.CMD_CHANGE_BET_ARG)value, dest); return;
            case 53: Write((protocolMap.CMD_CHANGE_FREE_MACHINE_ARG)value, dest); return;
            case 54: Write((protocolMap.CMD_CHANGE_MACHINE_ARG)value, dest); return;
            case 55: Write((protocolMap.CMD_CHANGE_NAME_ARG)value, dest); return;
            case 56: Write((protocolMap.CMD_CHANGE_ROOM_ARG)value, dest); return;
            case 57: Write((protocolMap.CMD_CHECK_ALIVE_ARG)value, dest); return;
            case 58: Write((protocolMap.CMD_GET_BONUS_ARG)value, dest); return;
            case 59: Write((protocolMap.CMD_GET_DAILY_BONUS_ARG)value, dest); return;
            case 60: Write((protocolMap.CMD_GET_LEADERBOARD_ARG)value, dest); return;
            case 61: Write((protocolMap.CMD_GET_LEADERBOARD_BONUS_ARG)value, dest); return;
            case 62: Write((protocolMap.CMD_GET_OPEN_HISTORY_ARG)value, dest); return;
            case 63: Write((protocolMap.CMD_GM_FAST_SPIN_ARG)value, dest); return;
            case 64: Write((protocolMap.CMD_GM_REQ_GET_ODDS_PATTERN_ARG)value, dest); return;
            case 65: Write((protocolMap.CMD_GM_SET_WORLD_FILL_RATE_ARG)value, dest); return;
            case 66: Write((protocolMap.CMD_GM_SM_FAST_SPIN_ARG)value, dest); return;
            case 67: Write((protocolMap.CMD_LOGIN_ARG)value, dest); return;
            case 68: Write((protocolMap.CMD_MAPSERVER_ANNO_MSG_ARG)value, dest); return;
            case 69: Write((protocolMap.CMD_MAPSERVER_CHANGE_TO_KEEP_ARG)value, dest); return;
            case 70: Write((protocolMap.CMD_MAPSERVER_CHECK_KEEP_VALID_ARG)value, dest); return;
            case 71: Write((protocolMap.CMD_MAPSERVER_CLEAR_KEEP_ARG)value, dest); return;
            case 72: Write((protocolMap.CMD_PING_RET_ARG)value, dest); return;
            case 73: Write((protocolMap.CMD_REQ_EVENT_SERVER_EVNT_ARG)value, dest); return;
            case 74: Write((protocolMap.CMD_REQ_IAP_ARG)value, dest); return;
            case 75: Write((protocolMap.CMD_REQ_KEEP_ARG)value, dest); return;
            case 76: Write((protocolMap.CMD_REQ_MACHINE_INFO_ARG)value, dest); return;
            case 77: Write((protocolMap.CMD_REQ_RESULT_ANNO_ID_ARG)value, dest); return;
            case 78: Write((protocolMap.CMD_REQ_ROBOT_CHARGE_ARG)value, dest); return;
            case 79: Write((protocolMap.CMD_REQ_ROBOT_KEEP_ARG)value, dest); return;
            case 80: Write((protocolMap.CMD_REQ_WATERPOS_DATA_ARG)value, dest); return;
            case 81: Write((protocolMap.CMD_REQ_WATERPOS_RELOAD_ARG)value, dest); return;
            case 82: Write((protocolMap.CMD_REQ_WATERPOS_RELOAD_SM_ARG)value, dest); return;
            case 83: Write((protocolMap.CMD_ROBOT_CMD_LOGIN_ARG)value, dest); return;
            case 84: Write((protocolMap.CMD_SM_BBS_ARG)value, dest); return;
            case 85: Write((protocolMap.CMD_SM_CHANGE_BET_ARG)value, dest); return;
            case 86: Write((protocolMap.CMD_SM_REQ_MACHINE_INFO_ARG)value, dest); return;
            case 87: Write((protocolMap.CMD_SPIN1_ARG)value, dest); return;
            case 88: Write((protocolMap.CMD_SPIN2_ARG)value, dest); return;
            case 89: Write((protocolMap.IAPType)value, dest); return;
            case 90: Write((protocolMap.LeaderBoardItem)value, dest); return;
            case 91: Write((protocolMap.LeaderBoardType)value, dest); return;
            case 92: Write((protocolMap.Prt)value, dest); return;
            case 93: Write((protocolMap.PRT_ANNO_MSG_ARG)value, dest); return;
            case 94: Write((protocolMap.PRT_CHANGE_NAME_ARG)value, dest); return;
            case 95: Write((protocolMap.PRT_CHECK_ALIVE_RET_ARG)value, dest); return;
            case 96: Write((protocolMap.PRT_EVENT_DATA_ARG)value, dest); return;
            case 97: Write((protocolMap.PRT_EVENT_DATA_ARG.CEventDefine)value, dest); return;
            case 98: Write((protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine)value, dest); return;
            case 99: Write((protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine)value, dest); return;
            case 100: Write((protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue)value, dest); return;
            case 101: Write((protocolMap.PRT_FEVER_LEVEL_ARG)value, dest); return;
            case 102: Write((protocolMap.PRT_GET_BONUS_ARG)value, dest); return;
            case 103: Write((protocolMap.PRT_GET_LEADERBOARD_ARG)value, dest); return;
            case 104: Write((protocolMap.PRT_GM_GET_ODDS_PATTERN_ARG)value, dest); return;
            case 105: Write((protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG)value, dest); return;
            case 106: Write((protocolMap.PRT_LEVEL_UP_ARG)value, dest); return;
            case 107: Write((protocolMap.PRT_MACHINE_LIST_DATA_ARG)value, dest); return;
            case 108: Write((protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData)value, dest); return;
            case 109: Write((protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1)value, dest); return;
            case 110: Write((protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData2)value, dest); return;
            case 111: Write((protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3)value, dest); return;
            case 112: Write((protocolMap.PRT_MAPSERVER_CHANGE_TO_KEEP_ARG)value, dest); return;
            case 113: Write((protocolMap.PRT_MAPSERVER_CHECK_KEEP_VALID_ARG)value, dest); return;
            case 114: Write((protocolMap.PRT_MY_RANK_ARG)value, dest); return;
            case 115: Write((protocolMap.PRT_OPEN_HISTORY_ARG)value, dest); return;
            case 116: Write((protocolMap.PRT_PING_ARG)value, dest); return;
            case 117: Write((protocolMap.PRT_PLAYER_DATA_ARG)value, dest); return;
            case 118: Write((protocolMap.PRT_RENAME_INFO_ARG)value, dest); return;
            case 119: Write((protocolMap.PRT_REQ_IAP_ARG)value, dest); return;
            case 120: Write((protocolMap.PRT_REQ_IAP_ARG.IAPItem)value, dest); return;
            case 121: Write((protocolMap.PRT_ROBOT_CMD_UPDATE_ARG)value, dest); return;
            case 122: Write((protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData)value, dest); return;
            case 123: Write((protocolMap.PRT_SM_BBS_ARG)value, dest); return;
            case 124: Write((protocolMap.PRT_SPIN1_ARG)value, dest); return;
            case 125: Write((protocolMap.PRT_SPIN1_ERROR_RESULT_ARG)value, dest); return;
            case 126: Write((protocolMap.PRT_SPIN2_ARG)value, dest); return;
            case 127: Write((protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData)value, dest); return;
            case 128: Write((protocolMap.PRT_UPDATE_DAILY_BONUS_ARG)value, dest); return;
            case 129: Write((protocolMap.PRT_UPDATE_IAP_SALE_ARG)value, dest); return;
            case 130: Write((protocolMap.PRT_UPDATE_JACK_POT_ARG)value, dest); return;
            case 131: Write((protocolMap.PRT_UPDATE_LOC_ARG)value, dest); return;
            case 132: Write((protocolMap.PRT_UPDATE_TIME_REWARD_ARG)value, dest); return;
            case 133: Write((protocolMap.PRT_VIP_LEVEL_UP_ARG)value, dest); return;
            case 134: Write((protocolMap.PRT_WATERPOS_DATA_ARG)value, dest); return;
            case 135: Write((protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData)value, dest); return;
            case 136: Write((protocolMap.PRT_WATERPOS_DATA_SM_ARG)value, dest); return;
            case 137: Write((protocolMap.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData)value, dest); return;
            // This is the last key. A key above 138 or below 0 matches no case, and the method
            // returns without writing anything and without raising an error.
            case 138: Write((protocolMap.Version)value, dest); return;
        }
    }

    /// <summary>
    /// Reads one object of the type chosen by key from source and returns it. value is an existing
    /// object to merge into, or null to start fresh. Message cases pass value through to Read,
    /// which fills it or builds a new instance on the first field.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoReader source)
    {
        // The key numbering is the same as in Serialize, and the two switches must stay in step:
        // an object written under key k can only be read back with key k.
        switch (key)
        {
            // Enum cases guard against null because unboxing null into a value type throws
            // NullReferenceException. default(protocol.Cmd) is passed instead, and the enum Read
            // overloads do not use that argument in any case.
            case 0: return Read(value == null ? default(protocol.Cmd) : (protocol.Cmd)value, source);
            // Casting null to a class type is allowed, so message cases need no guard. Read then
            // creates the instance itself when the first field, or the end of the message, is
            // reached.
            case 1: return Read((protocol.OpenHistoryData)value, source);
            case 2: return Read(value == null ? default(protocol.Prt) : (protocol.Prt)value, source);
            case 3: return Read(value == null ? default(protocolAccount.Cmd) : (protocolAccount.Cmd)value, source);
            // The returned instance is boxed into object only by reference, so when the caller
            // passes an existing instance as value, the same object comes back with its fields
            // updated.
            case 4: return Read((protocolAccount.CMD_MAP_SERVER_INFO_ARG)value, source);
            case 5: return Read((protocolAccount.CMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG)value, source);
            case 6: return Read((protocolAccount.CMD_ThirdPartyCB_1758Play_35BillingResult_ARG)value, source);
            case 7: return Read((protocolAccount.CMD_ThirdPartyCB_1758Play_423IABResult_ARG)value, source);
            case 8: return Read((protocolAccount.CMD_UPDATE_ONLINE_NUM_ARG)value, source);
            case 9: return Read(value == null ? default(protocolAccount.Prt) : (protocolAccount.Prt)value, source);
            case 10: return Read((protocolAccount.PRT_MANAGED_ROOMS_ARG)value, source);
            case 11: return Read((protocolAccount.PRT_MANAGED_ROOMS_ARG.CServerRoomData)value, source);
            case 12: return Read((protocolAccount.PRT_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG)value, source);
            case 13: return Read((protocolAccount.PRT_ThirdPartyCB_1758Play_35BillingResult_ARG)value, source);
            case 14: return Read((protocolAccount.PRT_ThirdPartyCB_1758Play_423IABResult_ARG)value, source);
            case 15: return Read(value == null ? default(protocolAccount.Version) : (protocolAccount.Version)value, source);
            case 16: return Read(value == null ? default(protocolDB.Cmd) : (protocolDB.Cmd)value, source);
            case 17: return Read((protocolDB.CMD_LOAD_ARG)value, source);
            case 18: return Read((protocolDB.CMD_LOAD_SHARE_ARG)value, source);
            case 19: return Read((protocolDB.CMD_SAVE_ARG)value, source);
            case 20: return Read((protocolDB.CMD_SAVE_PART_ARG)value, source);
            case 21: return Read((protocolDB.Player)value, source);
            case 22: return Read((protocolDB.PlayerShare)value, source);
            case 23: return Read(value == null ? default(protocolDB.Prt) : (protocolDB.Prt)value, source);
            case 24: return Read((protocolDB.PRT_LOAD_ARG)value, source);
            case 25: return Read((protocolDB.PRT_LOAD_SHARE_ARG)value, source);
            case 26: return Read(value == null ? default(protocolDB.Version) : (protocolDB.Version)value, source);
            case 27: return Read(value == null ? default(protocolGlobal.Cmd) : (protocolGlobal.Cmd)value, source);
            case 28: return Read((protocolGlobal.CMD_GET_JP_SUCCESS_ARG)value, source);
            case 29: return Read((protocolGlobal.CMD_GET_OPEN_HISTORY_ARG)value, source);
            case 30: return Read((protocolGlobal.CMD_REQ_WATERPOS_DATA_ARG)value, source);
            case 31: return Read((protocolGlobal.CMD_REQ_WATERPOS_DATA_SM_ARG)value, source);
            case 32: return Read((protocolGlobal.CMD_REQ_WATERPOS_RELOAD_ARG)value, source);
            case 33: return Read((protocolGlobal.CMD_SPIN_ARG)value, source);
            case 34: return Read((protocolGlobal.CMD_SPIN2_ARG)value, source);
            case 35: return Read((protocolGlobal.CMD_UPDATE_ONLINE_NUM_ARG)value, source);
            case 36: return Read((protocolGlobal.CMD_UPDATE_SPIN_RESULT_ARG)value, source);
            case 37: return Read(value == null ? default(protocolGlobal.Prt) : (protocolGlobal.Prt)value, source);
            case 38: return Read((protocolGlobal.PRT_OPEN_HISTORY_ARG)value, source);
            case 39: return Read((protocolGlobal.PRT_SPIN_ARG)value, source);
            case 40: return Read((protocolGlobal.PRT_SPIN_ARG.CRedirectWP)value, source);
            case 41: return Read((protocolGlobal.PRT_SPIN2_ARG)value, source);
            case 42: return Read((protocolGlobal.PRT_SPIN2_ARG.CRedirectWP)value, source);
            case 43: return Read((protocolGlobal.PRT_UPDATE_JACK_POT_ARG)value, source);
            case 44: return Read((protocolGlobal.PRT_UPDATE_JP_MAX_ARG)value, source);
            case 45: return Read((protocolGlobal.PRT_WATERPOS_DATA_ARG)value, source);
            case 46: return Read((protocolGlobal.PRT_WATERPOS_DATA_ARG.CWaterPosData)value, source);
            case 47: return Read((protocolGlobal.PRT_WATERPOS_DATA_SM_ARG)value, source);
            case 48: return Read((protocolGlobal.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData)value, source);
            case 49: return Read(value == null ? default(protocolGlobal.Version) : (protocolGlobal.Version)value, source);
            // For BonusType, a raw wire value of 3 comes back as BT_FRIEND_INVITE and is boxed
            // into the object return. A raw 0 or 8 throws instead of returning.
            case 50: return Read(value == null ? default(protocolMap.BonusType) : (protocolMap.BonusType)value, source);
            case 51: return Read(value == null ? default(protocolMap.Cmd) : (protocolMap.Cmd)value, source);
            case 52: return Read((protocolMap.CMD_CHANGE_BET_ARG)value, source);
            case 53: return Read((protocolMap.CMD_CHANGE_FREE_MACHINE_ARG)value, source);
            case 54: return Read((protocolMap.CMD_CHANGE_MACHINE_ARG)value, source);
            case 55: return Read((protocolMap.CMD_CHANGE_NAME_ARG)value, source);
            case 56: return Read((protocolMap.CMD_CHANGE_ROOM_ARG)value, source);
            case 57: return Read((protocolMap.CMD_CHECK_ALIVE_ARG)value, source);
            case 58: return Read((protocolMap.CMD_GET_BONUS_ARG)value, source);
            case 59: return Read((protocolMap.CMD_GET_DAILY_BONUS_ARG)value, source);
            case 60: return Read((protocolMap.CMD_GET_LEADERBOARD_ARG)value, source);
            case 61: return Read((protocolMap.CMD_GET_LEADERBOARD_BONUS_ARG)value, source);
            case 62: return Read((protocolMap.CMD_GET_OPEN_HISTORY_ARG)value, source);
            case 63: return Read((protocolMap.CMD_GM_FAST_SPIN_ARG)value, source);
            case 64: return Read((protocolMap.CMD_GM_REQ_GET_ODDS_PATTERN_ARG)value, source);
            case 65: return Read((protocolMap.CMD_GM_SET_WORLD_FILL_RATE_ARG)value, source);
            case 66: return Read((protocolMap.CMD_GM_SM_FAST_SPIN_ARG)value, source);
            case 67: return Read((protocolMap.CMD_LOGIN_ARG)value, source);
            case 68: return Read((protocolMap.CMD_MAPSERVER_ANNO_MSG_ARG)value, source);
            case 69: return Read((protocolMap.CMD_MAPSERVER_CHANGE_TO_KEEP_ARG)value, source);
            case 70: return Read((protocolMap.CMD_MAPSERVER_CHECK_KEEP_VALID_ARG)value, source);
            case 71: return Read((protocolMap.CMD_MAPSERVER_CLEAR_KEEP_ARG)value, source);
            case 72: return Read((protocolMap.CMD_PING_RET_ARG)value, source);
            case 73: return Read((protocolMap.CMD_REQ_EVENT_SERVER_EVNT_ARG)value, source);
            case 74: return Read((protocolMap.CMD_REQ_IAP_ARG)value, source);
            case 75: return Read((protocolMap.CMD_REQ_KEEP_ARG)value, source);
            case 76: return Read((protocolMap.CMD_REQ_MACHINE_INFO_ARG)value, source);
            case 77: return Read((protocolMap.CMD_REQ_RESULT_ANNO_ID_ARG)value, source);
            case 78: return Read((protocolMap.CMD_REQ_ROBOT_CHARGE_ARG)value, source);
            case 79: return Read((protocolMap.CMD_REQ_ROBOT_KEEP_ARG)value, source);
            case 80: return Read((protocolMap.CMD_REQ_WATERPOS_DATA_ARG)value, source);
            case 81: return Read((protocolMap.CMD_REQ_WATERPOS_RELOAD_ARG)value, source);
            case 82: return Read((protocolMap.CMD_REQ_WATERPOS_RELOAD_SM_ARG)value, source);
            case 83: return Read((protocolMap.CMD_ROBOT_CMD_LOGIN_ARG)value, source);
            case 84: return Read((protocolMap.CMD_SM_BBS_ARG)value, source);
            case 85: return Read((protocolMap.CMD_SM_CHANGE_BET_ARG)value, source);
            case 86: return Read((protocolMap.CMD_SM_REQ_MACHINE_INFO_ARG)value, source);
            case 87: return Read((protocolMap.CMD_SPIN1_ARG)value, source);
            case 88: return Read((protocolMap.CMD_SPIN2_ARG)value, source);
            // Same null guard as the other enum keys. IAPType accepts only the wire values 1 and 2
            // when read.
            case 89: return Read(value == null ? default(protocolMap.IAPType) : (protocolMap.IAPType)value, source);
            case 90: return Read((protocolMap.LeaderBoardItem)value, source);
            case 91: return Read(value == null ? default(protocolMap.LeaderBoardType) : (protocolMap.LeaderBoardType)value, source);
            case 92: return Read(value == null ? default(protocolMap.Prt) : (protocolMap.Prt)value, source);
            case 93: return Read((protocolMap.PRT_ANNO_MSG_ARG)value, source);
            case 94: return Read((protocolMap.PRT_CHANGE_NAME_ARG)value, source);
            case 95: return Read((protocolMap.PRT_CHECK_ALIVE_RET_ARG)value, source);
            case 96: return Read((protocolMap.PRT_EVENT_DATA_ARG)value, source);
            case 97: return Read((protocolMap.PRT_EVENT_DATA_ARG.CEventDefine)value, source);
            case 98: return Read((protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine)value, source);
            case 99: return Read((protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine)value, source);
            case 100: return Read((protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue)value, source);
            case 101: return Read((protocolMap.PRT_FEVER_LEVEL_ARG)value, source);
            case 102: return Read((protocolMap.PRT_GET_BONUS_ARG)value, source);
            case 103: return Read((protocolMap.PRT_GET_LEADERBOARD_ARG)value, source);
            case 104: return Read((protocolMap.PRT_GM_GET_ODDS_PATTERN_ARG)value, source);
            case 105: return Read((protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG)value, source);
            case 106: return Read((protocolMap.PRT_LEVEL_UP_ARG)value, source);
            case 107: return Read((protocolMap.PRT_MACHINE_LIST_DATA_ARG)value, source);
            case 108: return Read((protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData)value, source);
            case 109: return Read((protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1)value, source);
            case 110: return Read((protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData2)value, source);
            case 111: return Read((protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3)value, source);
            case 112: return Read((protocolMap.PRT_MAPSERVER_CHANGE_TO_KEEP_ARG)value, source);
            case 113: return Read((protocolMap.PRT_MAPSERVER_CHECK_KEEP_VALID_ARG)value, source);
            case 114: return Read((protocolMap.PRT_MY_RANK_ARG)value, source);
            case 115: return Read((protocolMap.PRT_OPEN_HISTORY_ARG)value, source);
            case 116: return Read((protocolMap.PRT_PING_ARG)value, source);
            case 117: return Read((protocolMap.PRT_PLAYER_DATA_ARG)value, source);
            case 118: return Read((protocolMap.PRT_RENAME_INFO_ARG)value, source);
            case 119: return Read((protocolMap.PRT_REQ_IAP_ARG)value, source);
            case 120: return Read((protocolMap.PRT_REQ_IAP_ARG.IAPItem)value, source);
            case 121: return Read((protocolMap.PRT_ROBOT_CMD_UPDATE_ARG)value, source);
            case 122: return Read((protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData)value, source);
            case 123: return Read((protocolMap.PRT_SM_BBS_ARG)value, source);
            case 124: return Read((protocolMap.PRT_SPIN1_ARG)value, source);
            case 125: return Read((protocolMap.PRT_SPIN1_ERROR_RESULT_ARG)value, source);
            case 126: return Read((protocolMap.PRT_SPIN2_ARG)value, source);
            case 127: return Read((protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData)value, source);
            case 128: return Read((protocolMap.PRT_UPDATE_DAILY_BONUS_ARG)value, source);
            case 129: return Read((protocolMap.PRT_UPDATE_IAP_SALE_ARG)value, source);
            case 130: return Read((protocolMap.PRT_UPDATE_JACK_POT_ARG)value, source);
            case 131: return Read((protocolMap.PRT_UPDATE_LOC_ARG)value, source);
            case 132: return Read((protocolMap.PRT_UPDATE_TIME_REWARD_ARG)value, source);
            case 133: return Read((protocolMap.PRT_VIP_LEVEL_UP_ARG)value, source);
            case 134: return Read((protocolMap.PRT_WATERPOS_DATA_ARG)value, source);
            case 135: return Read((protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData)value, source);
            case 136: return Read((protocolMap.PRT_WATERPOS_DATA_SM_ARG)value, source);
            case 137: return Read((protocolMap.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData)value, source);
            // This is the last key and mirrors case 138 in Serialize.
            case 138: return Read(value == null ? default(protocolMap.Version) : (protocolMap.Version)value, source);
        }
        // Reached only for a key outside 0 to 138. The caller gets null rather than an exception,
        // so an unhandled key shows up as a null result.
        return null;
    }

    /// <summary>
    /// Standalone enum writer. A top-level enum is framed as field 1 of its own wrapper message, so
    /// the header is written before the value is examined.
    /// </summary>
    private static void Write(protocol.Cmd value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            default:
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }

    /// <summary>
    /// Reads the varint that follows the field-1 header. The value argument only selects this
    /// overload and is not used.
    /// </summary>
    private static protocol.Cmd Read(protocol.Cmd value, ProtoReader source)
    {
        // ReadInt32 decodes a plain varint. A negative value on the wire takes ten bytes and still
        // maps back to the same int.
        int raw = source.ReadInt32();
        switch (raw)
        {
        default: source.ThrowEnumException(typeof(protocol.Cmd), raw); return default(protocol.Cmd);
        }
    }

    /// <summary>
    /// Writes the eight OpenHistoryData fields in field-number order, each only when it differs
    /// from zero or from an empty string, and then any unknown fields kept from reading. A fully
    /// default instance writes only its extension data, which can be nothing at all.
    /// </summary>
    private static void Write(protocol.OpenHistoryData instance, ProtoWriter dest)
    {
        // Only the exact type is accepted. No subtype information is written, so a subclass would
        // lose its extra data, and ThrowUnexpectedSubtype stops it here. A null instance throws on
        // GetType before this check can run.
        if (instance.GetType() != typeof(protocol.OpenHistoryData)) TypeModel.ThrowUnexpectedSubtype(typeof(protocol.OpenHistoryData), instance.GetType());
        int dataID = instance.DataID;
        // Zero is the implied default for DataID, so it is left out. For DataID = 5 the output is
        // 0x08 0x05: the header (1 << 3 | 0) followed by the varint.
        if (dataID != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(dataID, dest);
        }
        int type = instance.Type;
        // Type follows the same rule, so a Type of 0 and an absent field are indistinguishable to
        // the reader.
        if (type != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(type, dest);
        }
        int extType = instance.ExtType;
        if (extType != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(extType, dest);
        }
        string name = instance.Name;
        // Both null and the empty string are skipped. A reader therefore never sees an explicit
        // empty Name and keeps whatever Name its instance already has.
        if (name != null && name != @"")
        {
            // WireType.String means length-delimited. The header 0x22 (4 << 3 | 2) is followed by
            // the UTF-8 byte count and then the bytes.
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(name, dest);
        }
        int machineID = instance.MachineID;
        if (machineID != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(machineID, dest);
        }
        double openMoney = instance.OpenMoney;
        // The comparison with 0.0 is exact, so any non-zero double is written, however small. NaN
        // compares unequal to 0.0 and is written too, while -0.0 compares equal and is skipped.
        if (openMoney != 0.0)
        {
            // Fixed64 stores the double as eight little-endian bytes after the header 0x31 (6 << 3
            // | 1), so each non-zero OpenMoney costs nine bytes.
            ProtoWriter.WriteFieldHeader(6, WireType.Fixed64, dest);
            ProtoWriter.WriteDouble(openMoney, dest);
        }
        long openTime = instance.OpenTime;
        // OpenTime goes out as a plain varint, not zigzag. A value of 1 takes one byte, but any
        // negative value takes ten.
        if (openTime != 0L)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt64(openTime, dest);
        }
        ulong rawID = instance.RawID;
        // The 0UL test matches the unsigned type, so only RawID = 0 is skipped. Values above
        // long.MaxValue are still sent as unsigned varints of up to ten bytes.
        if (rawID != 0UL)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteUInt64(rawID, dest);
        }
        // Writes back any fields that were not recognised when this instance was read, so data
        // from a sender with a wider layout survives a read-modify-write cycle. It always comes
        // after the known fields.
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Fills instance from the fields in source, or builds a new one when instance is null. Fields
    /// may arrive in any order, and a repeated scalar field simply overwrites the earlier value, so
    /// the last one wins.
    /// </summary>
    private static protocol.OpenHistoryData Read(protocol.OpenHistoryData instance, ProtoReader source)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item window, which
        // ends the loop. Any positive number is a field number to handle.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    // The instance is created on the first field that needs it and is registered
                    // with the reader through NoteObject straight away, before any of its fields
                    // are assigned.
                    if (instance == null) { instance = new protocol.OpenHistoryData(); ProtoReader.NoteObject(instance, source); }
                    instance.DataID = source.ReadInt32();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocol.OpenHistoryData(); ProtoReader.NoteObject(instance, source); }
                    instance.Type = source.ReadInt32();
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocol.OpenHistoryData(); ProtoReader.NoteObject(instance, source); }
                    instance.ExtType = source.ReadInt32();
                    break;
                }
                case 4:
                {
                    if (instance == null) { instance = new protocol.OpenHistoryData(); ProtoReader.NoteObject(instance, source); }
                    // ReadString returns the decoded text. An empty string on the wire is a valid
                    // value and is assigned like any other.
                    string val = source.ReadString();
                    // A null result leaves Name untouched, so a merge into an existing instance
                    // keeps its old Name.
                    if (val != null) instance.Name = val;
                    break;
                }
                case 5:
                {
                    if (instance == null) { instance = new protocol.OpenHistoryData(); ProtoReader.NoteObject(instance, source); }
                    instance.MachineID = source.ReadInt32();
                    break;
                }
                case 6:
                {
                    if (instance == null) { instance = new protocol.OpenHistoryData(); ProtoReader.NoteObject(instance, source); }
                    // Reads back the double written as Fixed64 by the writer above; the value is
                    // stored without any range check.
                    instance.OpenMoney = source.ReadDouble();
                    break;
                }
                case 7:
                {
                    if (instance == null) { instance = new protocol.OpenHistoryData(); ProtoReader.NoteObject(instance, source); }
                    instance.OpenTime = source.ReadInt64();
                    break;
                }
                case 8:
                {
                    if (instance == null) { instance = new protocol.OpenHistoryData(); ProtoReader.NoteObject(instance, source); }
                    // Read as unsigned to mirror WriteUInt64, so RawID values above long.MaxValue
                    // come back unchanged.
                    instance.RawID = source.ReadUInt64();
                    break;
                }
                // Unknown field numbers, such as a field 9 from a sender with a wider layout, are
                // not an error. AppendExtensionData stores the raw field on the instance so the
                // writer can emit it again.
                default:
                    if (instance == null) { instance = new protocol.OpenHistoryData(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // For an empty message the loop never runs, so this line creates a default instance; the
        // method never returns null.
        if (instance == null) { instance = new protocol.OpenHistoryData(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    private static void Write(protocol.Prt value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            default:
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }

    private static protocol.Prt Read(protocol.Prt value, ProtoReader source)
    {
        int raw = source.ReadInt32();
        switch (raw)
        {
        default: source.ThrowEnumException(typeof(protocol.Prt), raw); return default(protocol.Prt);
        }
    }

    private static void Write(protocolAccount.Cmd value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            default:
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }

    private static protocolAccount.Cmd Read(protocolAccount.Cmd value, ProtoReader source)
    {
        int raw = source.ReadInt32();
        switch (raw)
        {
        default: source.ThrowEnumException(typeof(protocolAccount.Cmd), raw); return default(protocolAccount.Cmd);
        }
    }

    /// <summary>
    /// Writes SubID and Port on every call, even when they are zero. OutIP and InnerIP are written
    /// only when non-null. Room IDs go out with one header per value rather than as a packed block.
    /// </summary>
    private static void Write(protocolAccount.CMD_MAP_SERVER_INFO_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolAccount.CMD_MAP_SERVER_INFO_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolAccount.CMD_MAP_SERVER_INFO_ARG), instance.GetType());
        int subID = instance.SubID;
        // There is no zero check here, unlike OpenHistoryData: SubID = 0 still costs two bytes,
        // 0x08 0x00, so the reader always sees field 1.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(subID, dest);
        string outIP = instance.OutIP;
        // Only null is skipped. An empty OutIP is sent as the header 0x12 followed by a zero
        // length, so the receiver gets an explicit empty string.
        if (outIP != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(outIP, dest);
        }
        int port = instance.Port;
        // Port is always written as a signed varint. A port of 8080 needs two bytes after the
        // header 0x18.
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(port, dest);
        var managedRoomID = instance.ManagedRoomID;
        // A null list writes nothing, and so does an empty list, so the reader cannot tell the two
        // apart.
        if (managedRoomID != null)
        {
            foreach (var item in managedRoomID)
            {
                // Each element gets its own field-4 header: IDs 3 and 7 become 0x20 0x03 0x20 0x07
                // rather than one packed block.
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(item, dest);
            }
        }
        // InnerIP, field 5, is written after the repeated field 4, which keeps the output in
        // ascending field order.
        string innerIP = instance.InnerIP;
        if (innerIP != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(innerIP, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the fields written above in any order. SubID and Port are assigned only when present
    /// on the wire, so a message without them leaves the instance's existing values in place.
    /// </summary>
    private static protocolAccount.CMD_MAP_SERVER_INFO_ARG Read(protocolAccount.CMD_MAP_SERVER_INFO_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolAccount.CMD_MAP_SERVER_INFO_ARG(); ProtoReader.NoteObject(instance, source); }
                    // A second field 1 in the same message replaces the first SubID; only the last
                    // one is kept.
                    instance.SubID = source.ReadInt32();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolAccount.CMD_MAP_SERVER_INFO_ARG(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.OutIP = val;
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocolAccount.CMD_MAP_SERVER_INFO_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.Port = source.ReadInt32();
                    break;
                }
                case 4:
                {
                    if (instance == null) { instance = new protocolAccount.CMD_MAP_SERVER_INFO_ARG(); ProtoReader.NoteObject(instance, source); }
                    // Values are appended to the list the instance already holds, so reading into
                    // an existing instance adds to its room IDs rather than replacing them.
                    var list = instance.ManagedRoomID;
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<int>();
                    }
                    // The field number is kept so that the unpacked loop below can keep consuming
                    // headers for this same field.
                    int fieldNumber = source.FieldNumber;
                    // A length-delimited wire type means the sender packed all the integers into
                    // one block. The other form is one varint per header, which is what the writer
                    // above produces. Both forms are accepted.
                    if (source.WireType == WireType.String)
                    {
                        // Packed form: the block's length prefix bounds the loop. HasSubValue
                        // stays true while bytes remain in the block, and EndSubItem returns the
                        // reader to the enclosing message.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            int item;
                            item = source.ReadInt32();
                            list.Add(item);
                        }
                        ProtoReader.EndSubItem(token, source);
                        // This break leaves the switch case, not the while loop, so the next field
                        // header is read as usual.
                        break;
                    }
                    // Unpacked form: the header for the first value has already been consumed, so
                    // the do-while reads at least one value before asking for more.
                    do
                    {
                        int item;
                        item = source.ReadInt32();
                        list.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 5:
                {
                    if (instance == null) { instance = new protocolAccount.CMD_MAP_SERVER_INFO_ARG(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    // InnerIP follows the same null rule as OutIP: a null read result keeps the
                    // current value.
                    if (val != null) instance.InnerIP = val;
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolAccount.CMD_MAP_SERVER_INFO_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolAccount.CMD_MAP_SERVER_INFO_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// APIAgentID and ACCAgentID are always written as unsigned varints. The four strings go out
    /// only when non-null, as fields 3 to 6 in order.
    /// </summary>
    private static void Write(protocolAccount.CMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolAccount.CMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolAccount.CMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG), instance.GetType());
        uint apiAgentID = instance.APIAgentID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // WriteUInt32 never needs more than five bytes, because a uint has no sign extension;
        // uint.MaxValue takes exactly five.
        ProtoWriter.WriteUInt32(apiAgentID, dest);
        uint accAgentID = instance.ACCAgentID;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(accAgentID, dest);
        string tradeSeq = instance.TradeSeq;
        // Null is the only case skipped. An empty TradeSeq is written as a zero-length string, so
        // the receiver gets an explicit empty value.
        if (tradeSeq != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(tradeSeq, dest);
        }
        string billingType = instance.BillingType;
        if (billingType != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(billingType, dest);
        }
        string userIId1758 = instance.UserIId1758;
        if (userIId1758 != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(userIId1758, dest);
        }
        // Item is field 6 in this layout, one higher than in the variant without the MAP prefix,
        // because of the extra ACCAgentID field.
        string item = instance.Item;
        if (item != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            ProtoWriter.WriteString(item, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the six fields in any order. Each string overwrites the current value only when
    /// ReadString returns non-null, and any unrecognised field is kept as extension data.
    /// </summary>
    private static protocolAccount.CMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG Read(protocolAccount.CMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolAccount.CMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG(); ProtoReader.NoteObject(instance, source); }
                    // Read as unsigned to mirror WriteUInt32, so an agent ID above int.MaxValue
                    // comes back intact.
                    instance.APIAgentID = source.ReadUInt32();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolAccount.CMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG(); ProtoReader.NoteObject(instance, source); }
                    // ACCAgentID is field 2 here. In the variant without the MAP prefix, field 2
                    // is TradeSeq, so the two messages are not byte-compatible.
                    instance.ACCAgentID = source.ReadUInt32();
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocolAccount.CMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.TradeSeq = val;
                    break;
                }
                case 4:
                {
                    if (instance == null) { instance = new protocolAccount.CMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.BillingType = val;
                    break;
                }
                case 5:
                {
                    if (instance == null) { instance = new protocolAccount.CMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.UserIId1758 = val;
                    break;
                }
                case 6:
                {
                    if (instance == null) { instance = new protocolAccount.CMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.Item = val;
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolAccount.CMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolAccount.CMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Same layout as the MAP variant without its second agent ID, so every string sits one field
    /// number lower: TradeSeq is field 2 here but field 3 there.
    /// </summary>
    private static void Write(protocolAccount.CMD_ThirdPartyCB_1758Play_35BillingResult_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolAccount.CMD_ThirdPartyCB_1758Play_35BillingResult_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolAccount.CMD_ThirdPartyCB_1758Play_35BillingResult_ARG), instance.GetType());
        uint agentID = instance.AgentID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // AgentID is always sent, so even a zero AgentID appears on the wire as 0x08 0x00.
        ProtoWriter.WriteUInt32(agentID, dest);
        string tradeSeq = instance.TradeSeq;
        if (tradeSeq != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(tradeSeq, dest);
        }
        string billingType = instance.BillingType;
        if (billingType != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(billingType, dest);
        }
        string userIId1758 = instance.UserIId1758;
        if (userIId1758 != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(userIId1758, dest);
        }
        string item = instance.Item;
        if (item != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(item, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Field numbers 1 to 5 mirror the writer above. An extra field 6, which the MAP variant uses
    /// for Item, would go to extension data here.
    /// </summary>
    private static protocolAccount.CMD_ThirdPartyCB_1758Play_35BillingResult_ARG Read(protocolAccount.CMD_ThirdPartyCB_1758Play_35BillingResult_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolAccount.CMD_ThirdPartyCB_1758Play_35BillingResult_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.AgentID = source.ReadUInt32();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolAccount.CMD_ThirdPartyCB_1758Play_35BillingResult_ARG(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    // A null result keeps the current TradeSeq; an empty string replaces it.
                    if (val != null) instance.TradeSeq = val;
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocolAccount.CMD_ThirdPartyCB_1758Play_35BillingResult_ARG(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.BillingType = val;
                    break;
                }
                case 4:
                {
                    if (instance == null) { instance = new protocolAccount.CMD_ThirdPartyCB_1758Play_35BillingResult_ARG(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.UserIId1758 = val;
                    break;
                }
                case 5:
                {
                    if (instance == null) { instance = new protocolAccount.CMD_ThirdPartyCB_1758Play_35BillingResult_ARG(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.Item = val;
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolAccount.CMD_ThirdPartyCB_1758Play_35BillingResult_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolAccount.CMD_ThirdPartyCB_1758Play_35BillingResult_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Writes AgentID on every call, then TradeID, BillingType, UserIId1758, Item and Order as
    /// fields 2 to 6, each only when non-null.
    /// </summary>
    private static void Write(protocolAccount.CMD_ThirdPartyCB_1758Play_423IABResult_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolAccount.CMD_ThirdPartyCB_1758Play_423IABResult_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolAccount.CMD_ThirdPartyCB_1758Play_423IABResult_ARG), instance.GetType());
        uint agentID = instance.AgentID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(agentID, dest);
        // TradeID holds field 2, the place the 35 billing variant uses for TradeSeq; a reader of
        // the wrong type would store the text under the other property name.
        string tradeID = instance.TradeID;
        if (tradeID != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(tradeID, dest);
        }
        string billingType = instance.BillingType;
        if (billingType != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(billingType, dest);
        }
        string userIId1758 = instance.UserIId1758;
        if (userIId1758 != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(userIId1758, dest);
        }
        string item = instance.Item;
        if (item != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(item, dest);
        }
        // Order, field 6, is the one field this message carries beyond the 35 billing variant's
        // five-field layout.
        string order = instance.Order;
        if (order != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            ProtoWriter.WriteString(order, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Writes all ten PlayerShare fields. Only Name is optional, skipped when null, so the output
    /// always carries the nine numeric fields, zeros included.
    /// </summary>
    private static void Write(protocolDB.PlayerShare instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolDB.PlayerShare)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolDB.PlayerShare), instance.GetType());
        // For Id = 1 the output starts 0x08 0x01. With Id = 300 it is 0x08 0xAC 0x02, because 300
        // needs two varint bytes: 0x2C with the continuation bit set, then 2.
        uint id = instance.Id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(id, dest);
        uint accountId = instance.AccountId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(accountId, dest);
        string name = instance.Name;
        // A null Name is left out, so the reader keeps whatever Name its instance already has; an
        // empty Name is still sent.
        if (name != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(name, dest);
        }
        uint flag = instance.Flag;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(flag, dest);
        uint gmLevel = instance.GmLevel;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(gmLevel, dest);
        uint level = instance.Level;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(level, dest);
        ulong exp = instance.Exp;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        // Exp, Points and FreePoints are 64-bit unsigned varints, taking up to ten bytes each for
        // the largest values.
        ProtoWriter.WriteUInt64(exp, dest);
        int vipPoint = instance.VipPoint;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        // VipPoint is a signed int written as a plain varint, so a negative VipPoint takes ten
        // bytes on the wire.
        ProtoWriter.WriteInt32(vipPoint, dest);
        ulong points = instance.Points;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
        ProtoWriter.WriteUInt64(points, dest);
        ulong freePoints = instance.FreePoints;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
        ProtoWriter.WriteUInt64(freePoints, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads PlayerShare fields into instance. PRT_LOAD_SHARE_ARG uses this reader for its nested
    /// PlayerShareData and passes in the object it already holds.
    /// </summary>
    private static protocolDB.PlayerShare Read(protocolDB.PlayerShare instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolDB.PlayerShare(); ProtoReader.NoteObject(instance, source); }
                    instance.Id = source.ReadUInt32();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolDB.PlayerShare(); ProtoReader.NoteObject(instance, source); }
                    instance.AccountId = source.ReadUInt32();
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocolDB.PlayerShare(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.Name = val;
                    break;
                }
                case 4:
                {
                    if (instance == null) { instance = new protocolDB.PlayerShare(); ProtoReader.NoteObject(instance, source); }
                    instance.Flag = source.ReadUInt32();
                    break;
                }
                case 5:
                {
                    if (instance == null) { instance = new protocolDB.PlayerShare(); ProtoReader.NoteObject(instance, source); }
                    instance.GmLevel = source.ReadUInt32();
                    break;
                }
                case 6:
                {
                    if (instance == null) { instance = new protocolDB.PlayerShare(); ProtoReader.NoteObject(instance, source); }
                    instance.Level = source.ReadUInt32();
                    break;
                }
                case 7:
                {
                    if (instance == null) { instance = new protocolDB.PlayerShare(); ProtoReader.NoteObject(instance, source); }
                    instance.Exp = source.ReadUInt64();
                    break;
                }
                case 8:
                {
                    if (instance == null) { instance = new protocolDB.PlayerShare(); ProtoReader.NoteObject(instance, source); }
                    // ReadInt32 restores a negative VipPoint from the ten-byte varint that
                    // WriteInt32 produced.
                    instance.VipPoint = source.ReadInt32();
                    break;
                }
                case 9:
                {
                    if (instance == null) { instance = new protocolDB.PlayerShare(); ProtoReader.NoteObject(instance, source); }
                    // Points is read as unsigned 64-bit, matching the writer, so it can never
                    // decode as negative.
                    instance.Points = source.ReadUInt64();
                    break;
                }
                case 10:
                {
                    if (instance == null) { instance = new protocolDB.PlayerShare(); ProtoReader.NoteObject(instance, source); }
                    instance.FreePoints = source.ReadUInt64();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolDB.PlayerShare(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // Because the nine numeric fields are always written, this fallback only runs when the
        // body is completely empty, such as a zero-length sub-item.
        if (instance == null) { instance = new protocolDB.PlayerShare(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    private static void Write(protocolDB.Prt value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            default:
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }

    private static protocolDB.Prt Read(protocolDB.Prt value, ProtoReader source)
    {
        int raw = source.ReadInt32();
        switch (raw)
        {
        default: source.ThrowEnumException(typeof(protocolDB.Prt), raw); return default(protocolDB.Prt);
        }
    }

    /// <summary>
    /// Writes AgentID, Ack and RandAccessCode on every call, AccountId only when non-zero, and the
    /// PlayerData sub-message only when present. PlayerData is framed as a length-delimited field
    /// 4.
    /// </summary>
    private static void Write(protocolDB.PRT_LOAD_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolDB.PRT_LOAD_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolDB.PRT_LOAD_ARG), instance.GetType());
        uint agentID = instance.AgentID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(agentID, dest);
        int ack = instance.Ack;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(ack, dest);
        uint accountId = instance.AccountId;
        // AccountId = 0 is left out, so the reader keeps its instance's existing AccountId.
        if (accountId != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(accountId, dest);
        }
        protocolDB.Player playerData = instance.PlayerData;
        if (playerData != null)
        {
            // The header declares a length-delimited field. StartSubItem then reserves room for
            // the length, which EndSubItem fills in once the size of the nested bytes is known.
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(playerData, dest);
            // The overload for protocolDB.Player is chosen by static type. The nested body carries
            // no header of its own beyond field 4.
            Write(playerData, dest);
            // This must be paired with the StartSubItem token above on the same writer. Without it
            // the length prefix is never completed and the enclosing message cannot be read.
            ProtoWriter.EndSubItem(token, dest);
        }
        int randAccessCode = instance.RandAccessCode;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        // RandAccessCode, field 5, is always written after the nested player, so it keeps
        // ascending field order.
        ProtoWriter.WriteInt32(randAccessCode, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads PRT_LOAD_ARG. Field 4 is decoded by the Player reader inside a window limited by the
    /// sub-item's length prefix.
    /// </summary>
    private static protocolDB.PRT_LOAD_ARG Read(protocolDB.PRT_LOAD_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolDB.PRT_LOAD_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.AgentID = source.ReadUInt32();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolDB.PRT_LOAD_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.Ack = source.ReadInt32();
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocolDB.PRT_LOAD_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.AccountId = source.ReadUInt32();
                    break;
                }
                case 4:
                {
                    if (instance == null) { instance = new protocolDB.PRT_LOAD_ARG(); ProtoReader.NoteObject(instance, source); }
                    // Opens the length-limited window for the nested message. The inner read loop
                    // stops at the window's end, because ReadFieldHeader returns 0 there.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // Passing the current PlayerData merges into it. If a second field 4 arrives,
                    // its fields are applied on top of the first rather than starting a new
                    // object.
                    var val = Read(instance.PlayerData, source);
                    ProtoReader.EndSubItem(token, source);
                    // The result is stored only when non-null, so an existing PlayerData is not
                    // replaced by null.
                    if (val != null) instance.PlayerData = val;
                    break;
                }
                case 5:
                {
                    if (instance == null) { instance = new protocolDB.PRT_LOAD_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.RandAccessCode = source.ReadInt32();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolDB.PRT_LOAD_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolDB.PRT_LOAD_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Like PRT_LOAD_ARG, but carries an Act string and a PlayerShare sub-message in field 5
    /// instead of PlayerData and RandAccessCode.
    /// </summary>
    private static void Write(protocolDB.PRT_LOAD_SHARE_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolDB.PRT_LOAD_SHARE_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolDB.PRT_LOAD_SHARE_ARG), instance.GetType());
        uint agentID = instance.AgentID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(agentID, dest);
        int ack = instance.Ack;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(ack, dest);
        uint accountId = instance.AccountId;
        // AccountId = 0 is left out, as in PRT_LOAD_ARG.
        if (accountId != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(accountId, dest);
        }
        string act = instance.Act;
        // Act is skipped when null or empty, unlike most strings in this file, which are skipped
        // only when null.
        if (act != null && act != @"")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(act, dest);
        }
        protocolDB.PlayerShare playerShareData = instance.PlayerShareData;
        if (playerShareData != null)
        {
            // Nested PlayerShare in field 5, length-prefixed. A PlayerShare with Id = 1, AccountId
            // = 2, every other number 0 and no Name has a body of nine two-byte fields, 18 bytes,
            // so the field appears as 0x2A 0x12 followed by those 18 bytes.
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(playerShareData, dest);
            Write(playerShareData, dest);
            // Closes the sub-item opened for playerShareData and writes its length. Extension data
            // for this outer message follows only after this call.
            ProtoWriter.EndSubItem(token, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads PRT_LOAD_SHARE_ARG. A null Act on the wire keeps the current value, and field 5 is
    /// read through the PlayerShare reader.
    /// </summary>
    private static protocolDB.PRT_LOAD_SHARE_ARG Read(protocolDB.PRT_LOAD_SHARE_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolDB.PRT_LOAD_SHARE_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.AgentID = source.ReadUInt32();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolDB.PRT_LOAD_SHARE_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.Ack = source.ReadInt32();
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocolDB.PRT_LOAD_SHARE_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.AccountId = source.ReadUInt32();
                    break;
                }
                case 4:
                {
                    if (instance == null) { instance = new protocolDB.PRT_LOAD_SHARE_ARG(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    // A null result keeps the current Act. An empty Act cannot arrive from the
                    // writer above, because that writer skips it.
                    if (val != null) instance.Act = val;
                    break;
                }
                case 5:
                {
                    if (instance == null) { instance = new protocolDB.PRT_LOAD_SHARE_ARG(); ProtoReader.NoteObject(instance, source); }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // Passes the existing PlayerShareData, so repeated occurrences of field 5
                    // merge into one object.
                    var val = Read(instance.PlayerShareData, source);
                    ProtoReader.EndSubItem(token, source);
                    if (val != null) instance.PlayerShareData = val;
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolDB.PRT_LOAD_SHARE_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolDB.PRT_LOAD_SHARE_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    private static void Write(protocolDB.Version value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            default:
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }

    private static protocolDB.Version Read(protocolDB.Version value, ProtoReader source)
    {
        int raw = source.ReadInt32();
        switch (raw)
        {
        default: source.ThrowEnumException(typeof(protocolDB.Version), raw); return default(protocolDB.Version);
        }
    }

    private static void Write(protocolGlobal.Cmd value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            default:
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }

    private static protocolGlobal.Cmd Read(protocolGlobal.Cmd value, ProtoReader source)
    {
        int raw = source.ReadInt32();
        switch (raw)
        {
        default: source.ThrowEnumException(typeof(protocolGlobal.Cmd), raw); return default(protocolGlobal.Cmd);
        }
    }

    /// <summary>
    /// AccID is always written, PlayerName only when non-null, and the remaining numeric fields
    /// only when non-zero. A jackpot message with RoomID = 0 therefore has no field 7.
    /// </summary>
    private static void Write(protocolGlobal.CMD_GET_JP_SUCCESS_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolGlobal.CMD_GET_JP_SUCCESS_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolGlobal.CMD_GET_JP_SUCCESS_ARG), instance.GetType());
        uint accID = instance.AccID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(accID, dest);
        string playerName = instance.PlayerName;
        if (playerName != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(playerName, dest);
        }
        int betIndex = instance.BetIndex;
        if (betIndex != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(betIndex, dest);
        }
        int machineIndex = instance.MachineIndex;
        if (machineIndex != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(machineIndex, dest);
        }
        double betRewardMoney = instance.BetRewardMoney;
        // BetRewardMoney is compared with 0.0 exactly. -0.0 compares equal to 0.0 and is left out
        // too.
        if (betRewardMoney != 0.0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed64, dest);
            // Fixed64 header 0x29 (5 << 3 | 1) followed by the eight bytes of the double.
            ProtoWriter.WriteDouble(betRewardMoney, dest);
        }
        int rewardEffType = instance.RewardEffType;
        if (rewardEffType != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(rewardEffType, dest);
        }
        int roomID = instance.RoomID;
        if (roomID != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(roomID, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads CMD_GET_JP_SUCCESS_ARG. Absent numeric fields leave the instance's current values,
    /// which matches the writer's rule of sending only non-zero ones.
    /// </summary>
    private static protocolGlobal.CMD_GET_JP_SUCCESS_ARG Read(protocolGlobal.CMD_GET_JP_SUCCESS_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_GET_JP_SUCCESS_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.AccID = source.ReadUInt32();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_GET_JP_SUCCESS_ARG(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.PlayerName = val;
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_GET_JP_SUCCESS_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.BetIndex = source.ReadInt32();
                    break;
                }
                case 4:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_GET_JP_SUCCESS_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.MachineIndex = source.ReadInt32();
                    break;
                }
                case 5:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_GET_JP_SUCCESS_ARG(); ProtoReader.NoteObject(instance, source); }
                    // ReadDouble matches the Fixed64 encoding the writer used for field 5.
                    instance.BetRewardMoney = source.ReadDouble();
                    break;
                }
                case 6:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_GET_JP_SUCCESS_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.RewardEffType = source.ReadInt32();
                    break;
                }
                case 7:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_GET_JP_SUCCESS_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.RoomID = source.ReadInt32();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolGlobal.CMD_GET_JP_SUCCESS_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolGlobal.CMD_GET_JP_SUCCESS_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// All four fields are written every time, zero or not, so this message is never shorter than
    /// eight bytes.
    /// </summary>
    private static void Write(protocolGlobal.CMD_GET_OPEN_HISTORY_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolGlobal.CMD_GET_OPEN_HISTORY_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolGlobal.CMD_GET_OPEN_HISTORY_ARG), instance.GetType());
        uint agentID = instance.AgentID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(agentID, dest);
        uint accID = instance.AccID;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(accID, dest);
        // Type is a plain signed int here rather than an enum, so no value mapping applies and any
        // int round-trips.
        int type = instance.Type;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(type, dest);
        int lastID = instance.LastID;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(lastID, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the four fields back into instance; any extra field number goes to extension data.
    /// </summary>
    private static protocolGlobal.CMD_GET_OPEN_HISTORY_ARG Read(protocolGlobal.CMD_GET_OPEN_HISTORY_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_GET_OPEN_HISTORY_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.AgentID = source.ReadUInt32();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_GET_OPEN_HISTORY_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.AccID = source.ReadUInt32();
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_GET_OPEN_HISTORY_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.Type = source.ReadInt32();
                    break;
                }
                case 4:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_GET_OPEN_HISTORY_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.LastID = source.ReadInt32();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolGlobal.CMD_GET_OPEN_HISTORY_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolGlobal.CMD_GET_OPEN_HISTORY_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// BetMoney, AgentID and VipLevel are always written. BetMoney and VipLevel are signed; AgentID
    /// is unsigned.
    /// </summary>
    private static void Write(protocolGlobal.CMD_REQ_WATERPOS_DATA_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolGlobal.CMD_REQ_WATERPOS_DATA_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolGlobal.CMD_REQ_WATERPOS_DATA_ARG), instance.GetType());
        int betMoney = instance.BetMoney;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(betMoney, dest);
        uint agentID = instance.AgentID;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(agentID, dest);
        int vipLevel = instance.VipLevel;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(vipLevel, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the three fields in any order into instance.
    /// </summary>
    private static protocolGlobal.CMD_REQ_WATERPOS_DATA_ARG Read(protocolGlobal.CMD_REQ_WATERPOS_DATA_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_REQ_WATERPOS_DATA_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.BetMoney = source.ReadInt32();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_REQ_WATERPOS_DATA_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.AgentID = source.ReadUInt32();
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_REQ_WATERPOS_DATA_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.VipLevel = source.ReadInt32();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolGlobal.CMD_REQ_WATERPOS_DATA_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolGlobal.CMD_REQ_WATERPOS_DATA_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Same three fields and numbers as CMD_REQ_WATERPOS_DATA_ARG, so the bytes of one decode as
    /// the other. Only the key the caller chooses decides which type comes back.
    /// </summary>
    private static void Write(protocolGlobal.CMD_REQ_WATERPOS_DATA_SM_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolGlobal.CMD_REQ_WATERPOS_DATA_SM_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolGlobal.CMD_REQ_WATERPOS_DATA_SM_ARG), instance.GetType());
        int betMoney = instance.BetMoney;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(betMoney, dest);
        uint agentID = instance.AgentID;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(agentID, dest);
        int vipLevel = instance.VipLevel;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(vipLevel, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// The reader mirrors CMD_REQ_WATERPOS_DATA_ARG's line for line, differing only in the type it
    /// creates.
    /// </summary>
    private static protocolGlobal.CMD_REQ_WATERPOS_DATA_SM_ARG Read(protocolGlobal.CMD_REQ_WATERPOS_DATA_SM_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_REQ_WATERPOS_DATA_SM_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.BetMoney = source.ReadInt32();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_REQ_WATERPOS_DATA_SM_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.AgentID = source.ReadUInt32();
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_REQ_WATERPOS_DATA_SM_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.VipLevel = source.ReadInt32();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolGlobal.CMD_REQ_WATERPOS_DATA_SM_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolGlobal.CMD_REQ_WATERPOS_DATA_SM_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// BetMoney and AgentID are always written, ReloadLevel only when non-zero. For BetMoney 100,
    /// AgentID 1 and ReloadLevel 0 the body is 0x08 0x64 0x10 0x01.
    /// </summary>
    private static void Write(protocolGlobal.CMD_REQ_WATERPOS_RELOAD_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolGlobal.CMD_REQ_WATERPOS_RELOAD_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolGlobal.CMD_REQ_WATERPOS_RELOAD_ARG), instance.GetType());
        int betMoney = instance.BetMoney;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(betMoney, dest);
        uint agentID = instance.AgentID;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(agentID, dest);
        int reloadLevel = instance.ReloadLevel;
        if (reloadLevel != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(reloadLevel, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the reload request. An absent field 3 leaves ReloadLevel unchanged, because the writer
    /// leaves out zero.
    /// </summary>
    private static protocolGlobal.CMD_REQ_WATERPOS_RELOAD_ARG Read(protocolGlobal.CMD_REQ_WATERPOS_RELOAD_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_REQ_WATERPOS_RELOAD_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.BetMoney = source.ReadInt32();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_REQ_WATERPOS_RELOAD_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.AgentID = source.ReadUInt32();
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_REQ_WATERPOS_RELOAD_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.ReloadLevel = source.ReadInt32();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolGlobal.CMD_REQ_WATERPOS_RELOAD_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolGlobal.CMD_REQ_WATERPOS_RELOAD_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// AgentID is always written; the other fields only when non-zero or true. The field numbers
    /// skip 8, so this layout uses 1 to 7 and 9.
    /// </summary>
    private static void Write(protocolGlobal.CMD_SPIN_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolGlobal.CMD_SPIN_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolGlobal.CMD_SPIN_ARG), instance.GetType());
        uint agentID = instance.AgentID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(agentID, dest);
        uint accID = instance.AccID;
        // AccID = 0 is left out, so a spin request for account 0 carries no field 2 at all.
        if (accID != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(accID, dest);
        }
        int betIndex = instance.BetIndex;
        if (betIndex != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(betIndex, dest);
        }
        double bigJpValue = instance.BigJpValue;
        if (bigJpValue != 0.0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed64, dest);
            // BigJpValue and SmallJpValue are doubles in Fixed64 form, nine bytes each with the
            // header, and only when non-zero.
            ProtoWriter.WriteDouble(bigJpValue, dest);
        }
        double smallJpValue = instance.SmallJpValue;
        if (smallJpValue != 0.0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed64, dest);
            ProtoWriter.WriteDouble(smallJpValue, dest);
        }
        int betAddWP = instance.BetAddWP;
        if (betAddWP != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(betAddWP, dest);
        }
        bool hopeValuePayBack = instance.HopeValuePayBack;
        // Booleans are written only when true, as the header 0x38 and the value 0x01; false is
        // never sent.
        if (hopeValuePayBack != false)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(hopeValuePayBack, dest);
        }
        int vipLevel = instance.VipLevel;
        if (vipLevel != 0)
        {
            // VipLevel is field 9 in this message; no field 8 is written.
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteInt32(vipLevel, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads CMD_SPIN_ARG. HopeValuePayBack ends up false unless a field 7 arrives or the instance
    /// already held true.
    /// </summary>
    private static protocolGlobal.CMD_SPIN_ARG Read(protocolGlobal.CMD_SPIN_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_SPIN_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.AgentID = source.ReadUInt32();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_SPIN_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.AccID = source.ReadUInt32();
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_SPIN_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.BetIndex = source.ReadInt32();
                    break;
                }
                case 4:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_SPIN_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.BigJpValue = source.ReadDouble();
                    break;
                }
                case 5:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_SPIN_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.SmallJpValue = source.ReadDouble();
                    break;
                }
                case 6:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_SPIN_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.BetAddWP = source.ReadInt32();
                    break;
                }
                case 7:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_SPIN_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.HopeValuePayBack = source.ReadBoolean();
                    break;
                }
                // Field 9 is the last known number. A field 8 from the wire has no case here, so
                // it goes to extension data through the default branch.
                case 9:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_SPIN_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.VipLevel = source.ReadInt32();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolGlobal.CMD_SPIN_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolGlobal.CMD_SPIN_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Adds BetTotalNum (field 4) and a repeated BetNums list (field 8) to the spin request.
    /// BigJpValue, SmallJpValue and BetAddWP move to 5, 6 and 7, so the numbers differ from
    /// CMD_SPIN_ARG for the same property names.
    /// </summary>
    private static void Write(protocolGlobal.CMD_SPIN2_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolGlobal.CMD_SPIN2_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolGlobal.CMD_SPIN2_ARG), instance.GetType());
        uint agentID = instance.AgentID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(agentID, dest);
        uint accID = instance.AccID;
        if (accID != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(accID, dest);
        }
        int betIndex = instance.BetIndex;
        if (betIndex != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(betIndex, dest);
        }
        int betTotalNum = instance.BetTotalNum;
        if (betTotalNum != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            // BetTotalNum is sent only when non-zero, so a total of 0 is indistinguishable from an
            // absent field.
            ProtoWriter.WriteInt32(betTotalNum, dest);
        }
        double bigJpValue = instance.BigJpValue;
        if (bigJpValue != 0.0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed64, dest);
            ProtoWriter.WriteDouble(bigJpValue, dest);
        }
        double smallJpValue = instance.SmallJpValue;
        if (smallJpValue != 0.0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Fixed64, dest);
            ProtoWriter.WriteDouble(smallJpValue, dest);
        }
        int betAddWP = instance.BetAddWP;
        if (betAddWP != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(betAddWP, dest);
        }
        var betNums = instance.BetNums;
        if (betNums != null)
        {
            foreach (var item in betNums)
            {
                // BetNums is written unpacked, one field-8 header per value, so [5, 10] becomes
                // 0x40 0x05 0x40 0x0A.
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteInt32(item, dest);
            }
        }
        int vipLevel = instance.VipLevel;
        if (vipLevel != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteInt32(vipLevel, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads CMD_SPIN2_ARG. Field 8 accepts BetNums in packed or unpacked form, appending to the
    /// list the instance holds.
    /// </summary>
    private static protocolGlobal.CMD_SPIN2_ARG Read(protocolGlobal.CMD_SPIN2_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_SPIN2_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.AgentID = source.ReadUInt32();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_SPIN2_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.AccID = source.ReadUInt32();
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_SPIN2_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.BetIndex = source.ReadInt32();
                    break;
                }
                case 4:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_SPIN2_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.BetTotalNum = source.ReadInt32();
                    break;
                }
                case 5:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_SPIN2_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.BigJpValue = source.ReadDouble();
                    break;
                }
                case 6:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_SPIN2_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.SmallJpValue = source.ReadDouble();
                    break;
                }
                case 7:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_SPIN2_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.BetAddWP = source.ReadInt32();
                    break;
                }
                case 8:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_SPIN2_ARG(); ProtoReader.NoteObject(instance, source); }
                    // Appends to the instance's current BetNums, so reading into an instance that
                    // already has values extends its list rather than replacing it.
                    var list = instance.BetNums;
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<int>();
                    }
                    int fieldNumber = source.FieldNumber;
                    // A packed block of BetNums arrives with a length-delimited wire type. For
                    // example, 0x42 0x02 0x05 0x0A holds two values, 5 and 10, inside a two-byte
                    // window.
                    if (source.WireType == WireType.String)
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            int item;
                            item = source.ReadInt32();
                            list.Add(item);
                        }
                        ProtoReader.EndSubItem(token, source);
                        // After the packed block the case ends; a following unpacked field 8 would
                        // be handled by a later pass through the outer loop.
                        break;
                    }
                    do
                    {
                        int item;
                        item = source.ReadInt32();
                        list.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 9:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_SPIN2_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.VipLevel = source.ReadInt32();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolGlobal.CMD_SPIN2_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolGlobal.CMD_SPIN2_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Three unsigned counters, always written, so a report of zero players and zero robots still
    /// carries both fields.
    /// </summary>
    private static void Write(protocolGlobal.CMD_UPDATE_ONLINE_NUM_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolGlobal.CMD_UPDATE_ONLINE_NUM_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolGlobal.CMD_UPDATE_ONLINE_NUM_ARG), instance.GetType());
        uint serverSubID = instance.ServerSubID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(serverSubID, dest);
        uint totalPlayerNum = instance.TotalPlayerNum;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(totalPlayerNum, dest);
        uint totalRobotNum = instance.TotalRobotNum;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(totalRobotNum, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the three counters back; they are unsigned, so they can never decode as negative.
    /// </summary>
    private static protocolGlobal.CMD_UPDATE_ONLINE_NUM_ARG Read(protocolGlobal.CMD_UPDATE_ONLINE_NUM_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_UPDATE_ONLINE_NUM_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.ServerSubID = source.ReadUInt32();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_UPDATE_ONLINE_NUM_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.TotalPlayerNum = source.ReadUInt32();
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_UPDATE_ONLINE_NUM_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.TotalRobotNum = source.ReadUInt32();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolGlobal.CMD_UPDATE_ONLINE_NUM_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolGlobal.CMD_UPDATE_ONLINE_NUM_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// AccID is always written; everything else only when non-zero or true. A robot flag of false
    /// and a WinMoney of 0.0 both disappear from the output.
    /// </summary>
    private static void Write(protocolGlobal.CMD_UPDATE_SPIN_RESULT_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolGlobal.CMD_UPDATE_SPIN_RESULT_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolGlobal.CMD_UPDATE_SPIN_RESULT_ARG), instance.GetType());
        uint accID = instance.AccID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(accID, dest);
        int dateInt = instance.DateInt;
        // DateInt is a plain int here, written only when non-zero.
        if (dateInt != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(dateInt, dest);
        }
        bool mainSpin = instance.MainSpin;
        if (mainSpin != false)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(mainSpin, dest);
        }
        int gameType = instance.GameType;
        if (gameType != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(gameType, dest);
        }
        int betMoney = instance.BetMoney;
        if (betMoney != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(betMoney, dest);
        }
        int costMoney = instance.CostMoney;
        if (costMoney != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(costMoney, dest);
        }
        double winMoney = instance.WinMoney;
        if (winMoney != 0.0)
        {
            // WinMoney uses the Fixed64 header 0x39 (7 << 3 | 1) followed by eight bytes.
            ProtoWriter.WriteFieldHeader(7, WireType.Fixed64, dest);
            ProtoWriter.WriteDouble(winMoney, dest);
        }
        bool isRobot = instance.IsRobot;
        if (isRobot != false)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isRobot, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the spin result. Absent flags and zero amounts leave the instance's current values,
    /// matching what the writer leaves out.
    /// </summary>
    private static protocolGlobal.CMD_UPDATE_SPIN_RESULT_ARG Read(protocolGlobal.CMD_UPDATE_SPIN_RESULT_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_UPDATE_SPIN_RESULT_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.AccID = source.ReadUInt32();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_UPDATE_SPIN_RESULT_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.DateInt = source.ReadInt32();
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_UPDATE_SPIN_RESULT_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.MainSpin = source.ReadBoolean();
                    break;
                }
                case 4:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_UPDATE_SPIN_RESULT_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.GameType = source.ReadInt32();
                    break;
                }
                case 5:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_UPDATE_SPIN_RESULT_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.BetMoney = source.ReadInt32();
                    break;
                }
                case 6:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_UPDATE_SPIN_RESULT_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.CostMoney = source.ReadInt32();
                    break;
                }
                case 7:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_UPDATE_SPIN_RESULT_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.WinMoney = source.ReadDouble();
                    break;
                }
                case 8:
                {
                    if (instance == null) { instance = new protocolGlobal.CMD_UPDATE_SPIN_RESULT_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.IsRobot = source.ReadBoolean();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolGlobal.CMD_UPDATE_SPIN_RESULT_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolGlobal.CMD_UPDATE_SPIN_RESULT_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    private static void Write(protocolGlobal.Prt value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            default:
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }

    private static protocolGlobal.Prt Read(protocolGlobal.Prt value, ProtoReader source)
    {
        int raw = source.ReadInt32();
        switch (raw)
        {
        default: source.ThrowEnumException(typeof(protocolGlobal.Prt), raw); return default(protocolGlobal.Prt);
        }
    }

    /// <summary>
    /// The four leading fields are always written. Each OpenHistoryData then goes out as its own
    /// length-delimited field 5, with the OpenHistoryData writer producing the body.
    /// </summary>
    private static void Write(protocolGlobal.PRT_OPEN_HISTORY_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolGlobal.PRT_OPEN_HISTORY_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolGlobal.PRT_OPEN_HISTORY_ARG), instance.GetType());
        uint agentID = instance.AgentID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(agentID, dest);
        uint accID = instance.AccID;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(accID, dest);
        int type = instance.Type;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(type, dest);
        int lastID = instance.LastID;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(lastID, dest);
        var ohDatas = instance.OHDatas;
        if (ohDatas != null)
        {
            foreach (var item in ohDatas)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                // Each element gets its own sub-item, so its length prefix covers that element
                // only. Elements must be non-null, because the element writer calls GetType on
                // them.
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the open-history reply. Elements of field 5 are appended to the list the instance
    /// currently holds.
    /// </summary>
    private static protocolGlobal.PRT_OPEN_HISTORY_ARG Read(protocolGlobal.PRT_OPEN_HISTORY_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_OPEN_HISTORY_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.AgentID = source.ReadUInt32();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_OPEN_HISTORY_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.AccID = source.ReadUInt32();
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_OPEN_HISTORY_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.Type = source.ReadInt32();
                    break;
                }
                case 4:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_OPEN_HISTORY_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.LastID = source.ReadInt32();
                    break;
                }
                case 5:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_OPEN_HISTORY_ARG(); ProtoReader.NoteObject(instance, source); }
                    var list = instance.OHDatas;
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<protocol.OpenHistoryData>();
                    }
                    int fieldNumber = source.FieldNumber;
                    // Message elements cannot be packed, so each one is its own field 5 with a
                    // length prefix. The loop keeps going while the next header is also field 5.
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Passes null, so each element is a new OpenHistoryData and never a merge
                        // into an earlier one.
                        list.Add(Read((protocol.OpenHistoryData)null, source));
                        ProtoReader.EndSubItem(token, source);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolGlobal.PRT_OPEN_HISTORY_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolGlobal.PRT_OPEN_HISTORY_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Writes a spin result: AgentID always, and the remaining twelve fields only when non-zero,
    /// true or non-null. RedirectWP entries are nested messages in field 9.
    /// </summary>
    private static void Write(protocolGlobal.PRT_SPIN_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolGlobal.PRT_SPIN_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolGlobal.PRT_SPIN_ARG), instance.GetType());
        uint agentID = instance.AgentID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(agentID, dest);
        int betIndex = instance.BetIndex;
        if (betIndex != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(betIndex, dest);
        }
        double betRewardMoney = instance.BetRewardMoney;
        if (betRewardMoney != 0.0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed64, dest);
            ProtoWriter.WriteDouble(betRewardMoney, dest);
        }
        int betRewardOdds = instance.BetRewardOdds;
        if (betRewardOdds != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(betRewardOdds, dest);
        }
        bool haveBetRewardPatternRawID = instance.HaveBetRewardPatternRawID;
        // HaveBetRewardPatternRawID and BetRewardPatternRawID are written independently: the flag
        // when true, the ID when non-zero. A true flag with an ID of 0 sends field 5 but not field
        // 6.
        if (haveBetRewardPatternRawID != false)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(haveBetRewardPatternRawID, dest);
        }
        ulong betRewardPatternRawID = instance.BetRewardPatternRawID;
        // The unsigned 64-bit pattern ID is sent as a varint of up to ten bytes, and only when
        // non-zero.
        if (betRewardPatternRawID != 0UL)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteUInt64(betRewardPatternRawID, dest);
        }
        int rewardEffType = instance.RewardEffType;
        if (rewardEffType != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(rewardEffType, dest);
        }
        int rewardEffExtValue = instance.RewardEffExtValue;
        if (rewardEffExtValue != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(rewardEffExtValue, dest);
        }
        var redirectWP = instance.RedirectWP;
        if (redirectWP != null)
        {
            foreach (var item in redirectWP)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
                // Each CRedirectWP is framed as its own sub-item, and its body always holds three
                // fields. A redirect with Group 1, ID 2 and Odds 3 is 0x4A 0x06 followed by 0x08
                // 0x01 0x10 0x02 0x18 0x03.
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        double bigJpAddValue = instance.BigJpAddValue;
        if (bigJpAddValue != 0.0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Fixed64, dest);
            ProtoWriter.WriteDouble(bigJpAddValue, dest);
        }
        double smallJpAddValue = instance.SmallJpAddValue;
        if (smallJpAddValue != 0.0)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Fixed64, dest);
            ProtoWriter.WriteDouble(smallJpAddValue, dest);
        }
        int betAddWP = instance.BetAddWP;
        if (betAddWP != 0)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
            ProtoWriter.WriteInt32(betAddWP, dest);
        }
        double hopeValuePayBackTotalMoney = instance.HopeValuePayBackTotalMoney;
        if (hopeValuePayBackTotalMoney != 0.0)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Fixed64, dest);
            // HopeValuePayBackTotalMoney is field 13, Fixed64, header 0x69 (13 << 3 | 1).
            ProtoWriter.WriteDouble(hopeValuePayBackTotalMoney, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads PRT_SPIN_ARG. Field 9 appends redirect entries to the current RedirectWP list; all
    /// other known fields are scalars where the last value wins.
    /// </summary>
    private static protocolGlobal.PRT_SPIN_ARG Read(protocolGlobal.PRT_SPIN_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_SPIN_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.AgentID = source.ReadUInt32();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_SPIN_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.BetIndex = source.ReadInt32();
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_SPIN_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.BetRewardMoney = source.ReadDouble();
                    break;
                }
                case 4:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_SPIN_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.BetRewardOdds = source.ReadInt32();
                    break;
                }
                case 5:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_SPIN_ARG(); ProtoReader.NoteObject(instance, source); }
                    // The flag and the ID in field 6 are read independently, so the flag can be
                    // true while the ID stays 0, as the writer allows.
                    instance.HaveBetRewardPatternRawID = source.ReadBoolean();
                    break;
                }
                case 6:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_SPIN_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.BetRewardPatternRawID = source.ReadUInt64();
                    break;
                }
                case 7:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_SPIN_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.RewardEffType = source.ReadInt32();
                    break;
                }
                case 8:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_SPIN_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.RewardEffExtValue = source.ReadInt32();
                    break;
                }
                case 9:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_SPIN_ARG(); ProtoReader.NoteObject(instance, source); }
                    var list = instance.RedirectWP;
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<protocolGlobal.PRT_SPIN_ARG.CRedirectWP>();
                    }
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Each redirect entry is read from null into its own object and appended.
                        // The CRedirectWP reader sees only the bytes inside that entry's window.
                        list.Add(Read((protocolGlobal.PRT_SPIN_ARG.CRedirectWP)null, source));
                        ProtoReader.EndSubItem(token, source);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 10:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_SPIN_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.BigJpAddValue = source.ReadDouble();
                    break;
                }
                case 11:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_SPIN_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.SmallJpAddValue = source.ReadDouble();
                    break;
                }
                case 12:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_SPIN_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.BetAddWP = source.ReadInt32();
                    break;
                }
                case 13:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_SPIN_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.HopeValuePayBackTotalMoney = source.ReadDouble();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolGlobal.PRT_SPIN_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolGlobal.PRT_SPIN_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Always writes Group, ID and Odds, zeros included, so each entry's body is at least six
    /// bytes.
    /// </summary>
    private static void Write(protocolGlobal.PRT_SPIN_ARG.CRedirectWP instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolGlobal.PRT_SPIN_ARG.CRedirectWP)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolGlobal.PRT_SPIN_ARG.CRedirectWP), instance.GetType());
        int group = instance.Group;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(group, dest);
        int id = instance.ID;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(id, dest);
        int odds = instance.Odds;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(odds, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads one redirect entry. When called from PRT_SPIN_ARG the loop ends at the entry's window,
    /// not at the end of the whole message.
    /// </summary>
    private static protocolGlobal.PRT_SPIN_ARG.CRedirectWP Read(protocolGlobal.PRT_SPIN_ARG.CRedirectWP instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_SPIN_ARG.CRedirectWP(); ProtoReader.NoteObject(instance, source); }
                    instance.Group = source.ReadInt32();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_SPIN_ARG.CRedirectWP(); ProtoReader.NoteObject(instance, source); }
                    instance.ID = source.ReadInt32();
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_SPIN_ARG.CRedirectWP(); ProtoReader.NoteObject(instance, source); }
                    instance.Odds = source.ReadInt32();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolGlobal.PRT_SPIN_ARG.CRedirectWP(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolGlobal.PRT_SPIN_ARG.CRedirectWP(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Shares field numbers 1 to 4, 7 and 9 to 12 with PRT_SPIN_ARG, but has no fields 5, 6 or 8,
    /// and adds BetTotalNum (13), BetNums (14) and BetAddExtraWPPer (15).
    /// </summary>
    private static void Write(protocolGlobal.PRT_SPIN2_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolGlobal.PRT_SPIN2_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolGlobal.PRT_SPIN2_ARG), instance.GetType());
        uint agentID = instance.AgentID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(agentID, dest);
        int betIndex = instance.BetIndex;
        if (betIndex != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(betIndex, dest);
        }
        double betRewardMoney = instance.BetRewardMoney;
        if (betRewardMoney != 0.0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed64, dest);
            ProtoWriter.WriteDouble(betRewardMoney, dest);
        }
        int betRewardOdds = instance.BetRewardOdds;
        if (betRewardOdds != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(betRewardOdds, dest);
        }
        int rewardEffType = instance.RewardEffType;
        if (rewardEffType != 0)
        {
            // Field 7 follows field 4 directly; numbers 5 and 6 are not used by this writer.
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(rewardEffType, dest);
        }
        var redirectWP = instance.RedirectWP;
        if (redirectWP != null)
        {
            foreach (var item in redirectWP)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                // Resolves to the writer for PRT_SPIN2_ARG.CRedirectWP, a different type from
                // PRT_SPIN_ARG.CRedirectWP even though the two layouts match.
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        double bigJpAddValue = instance.BigJpAddValue;
        if (bigJpAddValue != 0.0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Fixed64, dest);
            ProtoWriter.WriteDouble(bigJpAddValue, dest);
        }
        double smallJpAddValue = instance.SmallJpAddValue;
        if (smallJpAddValue != 0.0)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Fixed64, dest);
            ProtoWriter.WriteDouble(smallJpAddValue, dest);
        }
        int betAddWP = instance.BetAddWP;
        if (betAddWP != 0)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
            ProtoWriter.WriteInt32(betAddWP, dest);
        }
        int betTotalNum = instance.BetTotalNum;
        if (betTotalNum != 0)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
            ProtoWriter.WriteInt32(betTotalNum, dest);
        }
        var betNums = instance.BetNums;
        if (betNums != null)
        {
            foreach (var item in betNums)
            {
                // BetNums go out unpacked under field 14, with the header byte 0x70 (14 << 3)
                // before each value.
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
                ProtoWriter.WriteInt32(item, dest);
            }
        }
        double betAddExtraWPPer = instance.BetAddExtraWPPer;
        if (betAddExtraWPPer != 0.0)
        {
            ProtoWriter.WriteFieldHeader(15, WireType.Fixed64, dest);
            // BetAddExtraWPPer is field 15, Fixed64, header 0x79 (15 << 3 | 1) followed by eight
            // bytes.
            ProtoWriter.WriteDouble(betAddExtraWPPer, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads PRT_SPIN2_ARG. Field numbers the writer does not use, such as 5, 6 and 8, fall through
    /// to the default branch.
    /// </summary>
    private static protocolGlobal.PRT_SPIN2_ARG Read(protocolGlobal.PRT_SPIN2_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_SPIN2_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.AgentID = source.ReadUInt32();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_SPIN2_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.BetIndex = source.ReadInt32();
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_SPIN2_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.BetRewardMoney = source.ReadDouble();
                    break;
                }
                case 4:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_SPIN2_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.BetRewardOdds = source.ReadInt32();
                    break;
                }
                // Fields 5 and 6, if a sender includes them, have no case here and are kept as
                // extension data.
                case 7:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_SPIN2_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.RewardEffType = source.ReadInt32();
                    break;
                }
                case 9:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_SPIN2_ARG(); ProtoReader.NoteObject(instance, source); }
                    var list = instance.RedirectWP;
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<protocolGlobal.PRT_SPIN2_ARG.CRedirectWP>();
                    }
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Uses the reader for PRT_SPIN2_ARG's own nested CRedirectWP, so each
                        // element is of that type and never PRT_SPIN_ARG.CRedirectWP.
                        list.Add(Read((protocolGlobal.PRT_SPIN2_ARG.CRedirectWP)null, source));
                        ProtoReader.EndSubItem(token, source);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 10:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_SPIN2_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.BigJpAddValue = source.ReadDouble();
                    break;
                }
                case 11:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_SPIN2_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.SmallJpAddValue = source.ReadDouble();
                    break;
                }
                case 12:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_SPIN2_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.BetAddWP = source.ReadInt32();
                    break;
                }
                case 13:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_SPIN2_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.BetTotalNum = source.ReadInt32();
                    break;
                }
                case 14:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_SPIN2_ARG(); ProtoReader.NoteObject(instance, source); }
                    var list = instance.BetNums;
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<int>();
                    }
                    int fieldNumber = source.FieldNumber;
                    // Field 14 accepts the packed form as well, even though the writer above
                    // always sends it unpacked.
                    if (source.WireType == WireType.String)
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            int item;
                            item = source.ReadInt32();
                            list.Add(item);
                        }
                        ProtoReader.EndSubItem(token, source);
                        break;
                    }
                    do
                    {
                        int item;
                        item = source.ReadInt32();
                        list.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 15:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_SPIN2_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.BetAddExtraWPPer = source.ReadDouble();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolGlobal.PRT_SPIN2_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolGlobal.PRT_SPIN2_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Same layout as PRT_SPIN_ARG.CRedirectWP: Group, ID and Odds as fields 1 to 3, all always
    /// written.
    /// </summary>
    private static void Write(protocolGlobal.PRT_SPIN2_ARG.CRedirectWP instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolGlobal.PRT_SPIN2_ARG.CRedirectWP)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolGlobal.PRT_SPIN2_ARG.CRedirectWP), instance.GetType());
        int group = instance.Group;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(group, dest);
        int id = instance.ID;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(id, dest);
        int odds = instance.Odds;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(odds, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads one entry of the PRT_SPIN2_ARG redirect list inside its sub-item window.
    /// </summary>
    private static protocolGlobal.PRT_SPIN2_ARG.CRedirectWP Read(protocolGlobal.PRT_SPIN2_ARG.CRedirectWP instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_SPIN2_ARG.CRedirectWP(); ProtoReader.NoteObject(instance, source); }
                    instance.Group = source.ReadInt32();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_SPIN2_ARG.CRedirectWP(); ProtoReader.NoteObject(instance, source); }
                    instance.ID = source.ReadInt32();
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_SPIN2_ARG.CRedirectWP(); ProtoReader.NoteObject(instance, source); }
                    instance.Odds = source.ReadInt32();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolGlobal.PRT_SPIN2_ARG.CRedirectWP(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolGlobal.PRT_SPIN2_ARG.CRedirectWP(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// BigJP and SmallJP are always written as unsigned 64-bit varints. A jackpot of 1,000,000
    /// takes three bytes after its header.
    /// </summary>
    private static void Write(protocolGlobal.PRT_UPDATE_JACK_POT_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolGlobal.PRT_UPDATE_JACK_POT_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolGlobal.PRT_UPDATE_JACK_POT_ARG), instance.GetType());
        ulong bigJP = instance.BigJP;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt64(bigJP, dest);
        ulong smallJP = instance.SmallJP;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt64(smallJP, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads both jackpot values as unsigned, so they never come back negative.
    /// </summary>
    private static protocolGlobal.PRT_UPDATE_JACK_POT_ARG Read(protocolGlobal.PRT_UPDATE_JACK_POT_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_UPDATE_JACK_POT_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.BigJP = source.ReadUInt64();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_UPDATE_JACK_POT_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.SmallJP = source.ReadUInt64();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolGlobal.PRT_UPDATE_JACK_POT_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolGlobal.PRT_UPDATE_JACK_POT_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Unlike PRT_UPDATE_JACK_POT_ARG, which sends BigJP as an unsigned varint, this message sends
    /// BigJP and SmallJP as Fixed64 doubles: nine bytes each with the header, zero or not.
    /// </summary>
    private static void Write(protocolGlobal.PRT_UPDATE_JP_MAX_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolGlobal.PRT_UPDATE_JP_MAX_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolGlobal.PRT_UPDATE_JP_MAX_ARG), instance.GetType());
        double bigJP = instance.BigJP;
        ProtoWriter.WriteFieldHeader(1, WireType.Fixed64, dest);
        ProtoWriter.WriteDouble(bigJP, dest);
        double smallJP = instance.SmallJP;
        ProtoWriter.WriteFieldHeader(2, WireType.Fixed64, dest);
        ProtoWriter.WriteDouble(smallJP, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// ReadDouble matches the Fixed64 form, so reading this body as PRT_UPDATE_JACK_POT_ARG would
    /// not give the same numbers.
    /// </summary>
    private static protocolGlobal.PRT_UPDATE_JP_MAX_ARG Read(protocolGlobal.PRT_UPDATE_JP_MAX_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_UPDATE_JP_MAX_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.BigJP = source.ReadDouble();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_UPDATE_JP_MAX_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.SmallJP = source.ReadDouble();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolGlobal.PRT_UPDATE_JP_MAX_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolGlobal.PRT_UPDATE_JP_MAX_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// BetMoney and AgentID are always written, then one length-delimited field 3 per CWaterPosData
    /// entry.
    /// </summary>
    private static void Write(protocolGlobal.PRT_WATERPOS_DATA_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolGlobal.PRT_WATERPOS_DATA_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolGlobal.PRT_WATERPOS_DATA_ARG), instance.GetType());
        int betMoney = instance.BetMoney;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(betMoney, dest);
        uint agentID = instance.AgentID;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(agentID, dest);
        var waterPosDatas = instance.WaterPosDatas;
        if (waterPosDatas != null)
        {
            foreach (var item in waterPosDatas)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                // Each entry is framed by its own sub-item, and the CWaterPosData writer fills the
                // body.
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the water position reply, appending each field 3 entry to the current WaterPosDatas
    /// list.
    /// </summary>
    private static protocolGlobal.PRT_WATERPOS_DATA_ARG Read(protocolGlobal.PRT_WATERPOS_DATA_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_WATERPOS_DATA_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.BetMoney = source.ReadInt32();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_WATERPOS_DATA_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.AgentID = source.ReadUInt32();
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_WATERPOS_DATA_ARG(); ProtoReader.NoteObject(instance, source); }
                    var list = instance.WaterPosDatas;
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<protocolGlobal.PRT_WATERPOS_DATA_ARG.CWaterPosData>();
                    }
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Each entry starts from null, so the list gets a fresh CWaterPosData per
                        // field 3.
                        list.Add(Read((protocolGlobal.PRT_WATERPOS_DATA_ARG.CWaterPosData)null, source));
                        ProtoReader.EndSubItem(token, source);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolGlobal.PRT_WATERPOS_DATA_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolGlobal.PRT_WATERPOS_DATA_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Writes Name when non-null, and CurPos and OpenPos only when non-zero. An entry with every
    /// value at its default has an empty body and appears inside its parent as 0x1A 0x00.
    /// </summary>
    private static void Write(protocolGlobal.PRT_WATERPOS_DATA_ARG.CWaterPosData instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolGlobal.PRT_WATERPOS_DATA_ARG.CWaterPosData)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolGlobal.PRT_WATERPOS_DATA_ARG.CWaterPosData), instance.GetType());
        string name = instance.Name;
        if (name != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(name, dest);
        }
        double curPos = instance.CurPos;
        if (curPos != 0.0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed64, dest);
            ProtoWriter.WriteDouble(curPos, dest);
        }
        double openPos = instance.OpenPos;
        if (openPos != 0.0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed64, dest);
            ProtoWriter.WriteDouble(openPos, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// With an empty entry body the loop stops at once and the final line still returns a new
    /// CWaterPosData, so empty entries survive as objects in the list.
    /// </summary>
    private static protocolGlobal.PRT_WATERPOS_DATA_ARG.CWaterPosData Read(protocolGlobal.PRT_WATERPOS_DATA_ARG.CWaterPosData instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_WATERPOS_DATA_ARG.CWaterPosData(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.Name = val;
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_WATERPOS_DATA_ARG.CWaterPosData(); ProtoReader.NoteObject(instance, source); }
                    instance.CurPos = source.ReadDouble();
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_WATERPOS_DATA_ARG.CWaterPosData(); ProtoReader.NoteObject(instance, source); }
                    instance.OpenPos = source.ReadDouble();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolGlobal.PRT_WATERPOS_DATA_ARG.CWaterPosData(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolGlobal.PRT_WATERPOS_DATA_ARG.CWaterPosData(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Same field layout as PRT_WATERPOS_DATA_ARG, but with its own nested CWaterPosData type. The
    /// bytes are interchangeable; only the key the caller chooses decides the result type.
    /// </summary>
    private static void Write(protocolGlobal.PRT_WATERPOS_DATA_SM_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolGlobal.PRT_WATERPOS_DATA_SM_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolGlobal.PRT_WATERPOS_DATA_SM_ARG), instance.GetType());
        int betMoney = instance.BetMoney;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(betMoney, dest);
        uint agentID = instance.AgentID;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(agentID, dest);
        var waterPosDatas = instance.WaterPosDatas;
        if (waterPosDatas != null)
        {
            foreach (var item in waterPosDatas)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the SM reply; its entries are built by the SM CWaterPosData reader.
    /// </summary>
    private static protocolGlobal.PRT_WATERPOS_DATA_SM_ARG Read(protocolGlobal.PRT_WATERPOS_DATA_SM_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_WATERPOS_DATA_SM_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.BetMoney = source.ReadInt32();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_WATERPOS_DATA_SM_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.AgentID = source.ReadUInt32();
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_WATERPOS_DATA_SM_ARG(); ProtoReader.NoteObject(instance, source); }
                    var list = instance.WaterPosDatas;
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<protocolGlobal.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData>();
                    }
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        list.Add(Read((protocolGlobal.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData)null, source));
                        ProtoReader.EndSubItem(token, source);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolGlobal.PRT_WATERPOS_DATA_SM_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolGlobal.PRT_WATERPOS_DATA_SM_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Same rules as the non-SM CWaterPosData: Name when non-null, and the two positions only when
    /// non-zero.
    /// </summary>
    private static void Write(protocolGlobal.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolGlobal.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolGlobal.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData), instance.GetType());
        string name = instance.Name;
        if (name != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(name, dest);
        }
        double curPos = instance.CurPos;
        if (curPos != 0.0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed64, dest);
            ProtoWriter.WriteDouble(curPos, dest);
        }
        double openPos = instance.OpenPos;
        if (openPos != 0.0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed64, dest);
            ProtoWriter.WriteDouble(openPos, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads one SM water position entry. Absent fields leave the new instance's initial values.
    /// </summary>
    private static protocolGlobal.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData Read(protocolGlobal.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.Name = val;
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData(); ProtoReader.NoteObject(instance, source); }
                    instance.CurPos = source.ReadDouble();
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocolGlobal.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData(); ProtoReader.NoteObject(instance, source); }
                    instance.OpenPos = source.ReadDouble();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolGlobal.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolGlobal.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    private static void Write(protocolGlobal.Version value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            default:
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }

    private static protocolGlobal.Version Read(protocolGlobal.Version value, ProtoReader source)
    {
        int raw = source.ReadInt32();
        switch (raw)
        {
        default: source.ThrowEnumException(typeof(protocolGlobal.Version), raw); return default(protocolGlobal.Version);
        }
    }

    /// <summary>
    /// Maps each BonusType member to a fixed wire number from 1 to 7, so the wire format does not
    /// depend on the enum's underlying values. A value outside these seven members throws.
    /// </summary>
    private static void Write(protocolMap.BonusType value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            case protocolMap.BonusType.BT_BET_RESULT:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case protocolMap.BonusType.BT_TASK_COMPLETE:
                ProtoWriter.WriteInt32(2, dest);
                break;
            case protocolMap.BonusType.BT_FRIEND_INVITE:
                ProtoWriter.WriteInt32(3, dest);
                break;
            case protocolMap.BonusType.BT_SYSTEM_COMPENSATION:
                ProtoWriter.WriteInt32(4, dest);
                break;
            case protocolMap.BonusType.BT_GM:
                ProtoWriter.WriteInt32(5, dest);
                break;
            case protocolMap.BonusType.BT_LOGOUT_RETURN:
                ProtoWriter.WriteInt32(6, dest);
                break;
            case protocolMap.BonusType.BonusType_REWARD:
                ProtoWriter.WriteInt32(7, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }

    /// <summary>
    /// Reverse of the writer: wire values 1 to 7 map back to the same members, and any other number
    /// throws, so a wire 0 is not accepted.
    /// </summary>
    private static protocolMap.BonusType Read(protocolMap.BonusType value, ProtoReader source)
    {
        int raw = source.ReadInt32();
        switch (raw)
        {
        case 1: return protocolMap.BonusType.BT_BET_RESULT;
        case 2: return protocolMap.BonusType.BT_TASK_COMPLETE;
        case 3: return protocolMap.BonusType.BT_FRIEND_INVITE;
        case 4: return protocolMap.BonusType.BT_SYSTEM_COMPENSATION;
        case 5: return protocolMap.BonusType.BT_GM;
        case 6: return protocolMap.BonusType.BT_LOGOUT_RETURN;
        case 7: return protocolMap.BonusType.BonusType_REWARD;
        // ThrowEnumException throws, so the return after it is not reached; it exists so that
        // every path returns a value.
        default: source.ThrowEnumException(typeof(protocolMap.BonusType), raw); return default(protocolMap.BonusType);
        }
    }

    private static void Write(protocolMap.Cmd value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            default:
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }

    private static protocolMap.Cmd Read(protocolMap.Cmd value, ProtoReader source)
    {
        int raw = source.ReadInt32();
        switch (raw)
        {
        default: source.ThrowEnumException(typeof(protocolMap.Cmd), raw); return default(protocolMap.Cmd);
        }
    }

    /// <summary>
    /// Bet is a single field that is always written, so Bet = 0 still produces 0x08 0x00.
    /// </summary>
    private static void Write(protocolMap.CMD_CHANGE_BET_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.CMD_CHANGE_BET_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.CMD_CHANGE_BET_ARG), instance.GetType());
        int bet = instance.Bet;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(bet, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the bet change; a body with no field 1 leaves Bet at its current value.
    /// </summary>
    private static protocolMap.CMD_CHANGE_BET_ARG Read(protocolMap.CMD_CHANGE_BET_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolMap.CMD_CHANGE_BET_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.Bet = source.ReadInt32();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolMap.CMD_CHANGE_BET_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.CMD_CHANGE_BET_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Has no known fields: the body is just the instance's extension data, which is empty unless
    /// the instance was read from data carrying unknown fields.
    /// </summary>
    private static void Write(protocolMap.CMD_CHANGE_FREE_MACHINE_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.CMD_CHANGE_FREE_MACHINE_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.CMD_CHANGE_FREE_MACHINE_ARG), instance.GetType());
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Every field number is unknown here, so every field read goes to extension data. An empty
    /// message yields a new instance from the final line.
    /// </summary>
    private static protocolMap.CMD_CHANGE_FREE_MACHINE_ARG Read(protocolMap.CMD_CHANGE_FREE_MACHINE_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (instance == null) { instance = new protocolMap.CMD_CHANGE_FREE_MACHINE_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.CMD_CHANGE_FREE_MACHINE_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// MachineIndex is always written as a signed varint, so index 0 is still sent.
    /// </summary>
    private static void Write(protocolMap.CMD_CHANGE_MACHINE_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.CMD_CHANGE_MACHINE_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.CMD_CHANGE_MACHINE_ARG), instance.GetType());
        int machineIndex = instance.MachineIndex;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(machineIndex, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static protocolMap.CMD_CHANGE_MACHINE_ARG Read(protocolMap.CMD_CHANGE_MACHINE_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolMap.CMD_CHANGE_MACHINE_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.MachineIndex = source.ReadInt32();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolMap.CMD_CHANGE_MACHINE_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.CMD_CHANGE_MACHINE_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Name is sent only when non-null; an empty Name is still sent, as a zero-length string.
    /// </summary>
    private static void Write(protocolMap.CMD_CHANGE_NAME_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.CMD_CHANGE_NAME_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.CMD_CHANGE_NAME_ARG), instance.GetType());
        string name = instance.Name;
        if (name != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(name, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static protocolMap.CMD_CHANGE_NAME_ARG Read(protocolMap.CMD_CHANGE_NAME_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolMap.CMD_CHANGE_NAME_ARG(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.Name = val;
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolMap.CMD_CHANGE_NAME_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.CMD_CHANGE_NAME_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// No known fields; only extension data, if any, is written.
    /// </summary>
    private static void Write(protocolMap.CMD_CHANGE_ROOM_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.CMD_CHANGE_ROOM_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.CMD_CHANGE_ROOM_ARG), instance.GetType());
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static protocolMap.CMD_CHANGE_ROOM_ARG Read(protocolMap.CMD_CHANGE_ROOM_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (instance == null) { instance = new protocolMap.CMD_CHANGE_ROOM_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.CMD_CHANGE_ROOM_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// No known fields; only extension data, if any, is written.
    /// </summary>
    private static void Write(protocolMap.CMD_CHECK_ALIVE_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.CMD_CHECK_ALIVE_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.CMD_CHECK_ALIVE_ARG), instance.GetType());
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static protocolMap.CMD_CHECK_ALIVE_ARG Read(protocolMap.CMD_CHECK_ALIVE_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (instance == null) { instance = new protocolMap.CMD_CHECK_ALIVE_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.CMD_CHECK_ALIVE_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Type is written inline with the same 1-to-7 mapping as the standalone BonusType writer, but
    /// under this message's field 1 header rather than inside a separate wrapper.
    /// </summary>
    private static void Write(protocolMap.CMD_GET_BONUS_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.CMD_GET_BONUS_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.CMD_GET_BONUS_ARG), instance.GetType());
        protocolMap.BonusType type = instance.Type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // Type is always written; a value outside the seven members throws here after the header
        // has already been emitted.
        switch (type)
        {
            case protocolMap.BonusType.BT_BET_RESULT:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case protocolMap.BonusType.BT_TASK_COMPLETE:
                ProtoWriter.WriteInt32(2, dest);
                break;
            case protocolMap.BonusType.BT_FRIEND_INVITE:
                ProtoWriter.WriteInt32(3, dest);
                break;
            case protocolMap.BonusType.BT_SYSTEM_COMPENSATION:
                ProtoWriter.WriteInt32(4, dest);
                break;
            case protocolMap.BonusType.BT_GM:
                ProtoWriter.WriteInt32(5, dest);
                break;
            case protocolMap.BonusType.BT_LOGOUT_RETURN:
                ProtoWriter.WriteInt32(6, dest);
                break;
            case protocolMap.BonusType.BonusType_REWARD:
                ProtoWriter.WriteInt32(7, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, type);
                break;
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the bonus request, turning the wire number back into a BonusType member.
    /// </summary>
    private static protocolMap.CMD_GET_BONUS_ARG Read(protocolMap.CMD_GET_BONUS_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolMap.CMD_GET_BONUS_ARG(); ProtoReader.NoteObject(instance, source); }
                    // val starts at the enum's default, but it is only stored for a wire value
                    // that maps to a member, because the default branch throws before the
                    // assignment is reached.
                    protocolMap.BonusType val = default(protocolMap.BonusType);
                    int raw = source.ReadInt32();
                    switch (raw)
                    {
                        case 1: val = protocolMap.BonusType.BT_BET_RESULT; break;
                        case 2: val = protocolMap.BonusType.BT_TASK_COMPLETE; break;
                        case 3: val = protocolMap.BonusType.BT_FRIEND_INVITE; break;
                        case 4: val = protocolMap.BonusType.BT_SYSTEM_COMPENSATION; break;
                        case 5: val = protocolMap.BonusType.BT_GM; break;
                        case 6: val = protocolMap.BonusType.BT_LOGOUT_RETURN; break;
                        case 7: val = protocolMap.BonusType.BonusType_REWARD; break;
                        default: source.ThrowEnumException(typeof(protocolMap.BonusType), raw); break;
                    }
                    instance.Type = val;
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolMap.CMD_GET_BONUS_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.CMD_GET_BONUS_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Index is always written, even when it is 0.
    /// </summary>
    private static void Write(protocolMap.CMD_GET_DAILY_BONUS_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.CMD_GET_DAILY_BONUS_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.CMD_GET_DAILY_BONUS_ARG), instance.GetType());
        int index = instance.Index;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(index, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static protocolMap.CMD_GET_DAILY_BONUS_ARG Read(protocolMap.CMD_GET_DAILY_BONUS_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolMap.CMD_GET_DAILY_BONUS_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.Index = source.ReadInt32();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolMap.CMD_GET_DAILY_BONUS_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.CMD_GET_DAILY_BONUS_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// No known fields; the reader below collects anything it receives as extension data.
    /// </summary>
    private static void Write(protocolMap.CMD_GET_LEADERBOARD_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.CMD_GET_LEADERBOARD_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.CMD_GET_LEADERBOARD_ARG), instance.GetType());
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static protocolMap.CMD_GET_LEADERBOARD_ARG Read(protocolMap.CMD_GET_LEADERBOARD_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (instance == null) { instance = new protocolMap.CMD_GET_LEADERBOARD_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.CMD_GET_LEADERBOARD_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// No known fields; only extension data, if any, is written.
    /// </summary>
    private static void Write(protocolMap.CMD_GET_LEADERBOARD_BONUS_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.CMD_GET_LEADERBOARD_BONUS_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.CMD_GET_LEADERBOARD_BONUS_ARG), instance.GetType());
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static protocolMap.CMD_GET_LEADERBOARD_BONUS_ARG Read(protocolMap.CMD_GET_LEADERBOARD_BONUS_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (instance == null) { instance = new protocolMap.CMD_GET_LEADERBOARD_BONUS_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.CMD_GET_LEADERBOARD_BONUS_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Type and LastID are always written. The protocolGlobal message of the same name puts these
    /// at fields 3 and 4, behind AgentID and AccID, so the two are not byte-compatible.
    /// </summary>
    private static void Write(protocolMap.CMD_GET_OPEN_HISTORY_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.CMD_GET_OPEN_HISTORY_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.CMD_GET_OPEN_HISTORY_ARG), instance.GetType());
        int type = instance.Type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(type, dest);
        int lastID = instance.LastID;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(lastID, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static protocolMap.CMD_GET_OPEN_HISTORY_ARG Read(protocolMap.CMD_GET_OPEN_HISTORY_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolMap.CMD_GET_OPEN_HISTORY_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.Type = source.ReadInt32();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolMap.CMD_GET_OPEN_HISTORY_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.LastID = source.ReadInt32();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolMap.CMD_GET_OPEN_HISTORY_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.CMD_GET_OPEN_HISTORY_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// num is always written as field 1, as a signed varint.
    /// </summary>
    private static void Write(protocolMap.CMD_GM_FAST_SPIN_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.CMD_GM_FAST_SPIN_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.CMD_GM_FAST_SPIN_ARG), instance.GetType());
        int num = instance.num;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static protocolMap.CMD_GM_FAST_SPIN_ARG Read(protocolMap.CMD_GM_FAST_SPIN_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolMap.CMD_GM_FAST_SPIN_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.num = source.ReadInt32();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolMap.CMD_GM_FAST_SPIN_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.CMD_GM_FAST_SPIN_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// No known fields; only extension data, if any, is written.
    /// </summary>
    private static void Write(protocolMap.CMD_GM_REQ_GET_ODDS_PATTERN_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.CMD_GM_REQ_GET_ODDS_PATTERN_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.CMD_GM_REQ_GET_ODDS_PATTERN_ARG), instance.GetType());
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static protocolMap.CMD_GM_REQ_GET_ODDS_PATTERN_ARG Read(protocolMap.CMD_GM_REQ_GET_ODDS_PATTERN_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (instance == null) { instance = new protocolMap.CMD_GM_REQ_GET_ODDS_PATTERN_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.CMD_GM_REQ_GET_ODDS_PATTERN_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Seven float rates, all always written as Fixed32. Each takes five bytes, so the body is 35
    /// bytes plus any extension data.
    /// </summary>
    private static void Write(protocolMap.CMD_GM_SET_WORLD_FILL_RATE_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.CMD_GM_SET_WORLD_FILL_RATE_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.CMD_GM_SET_WORLD_FILL_RATE_ARG), instance.GetType());
        float rate = instance.rate;
        // Fixed32 header 0x0D (1 << 3 | 5) followed by the four bytes of the float.
        ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(rate, dest);
        float rateBigJP = instance.rateBigJP;
        ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(rateBigJP, dest);
        float rateSmallJP = instance.rateSmallJP;
        ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(rateSmallJP, dest);
        float rateByBet = instance.rateByBet;
        ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(rateByBet, dest);
        float rateFever = instance.rateFever;
        ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(rateFever, dest);
        float rateMachine = instance.rateMachine;
        ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(rateMachine, dest);
        float ratePersonal = instance.ratePersonal;
        ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(ratePersonal, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the seven rates in any order; a rate absent from the body keeps its current value.
    /// </summary>
    private static protocolMap.CMD_GM_SET_WORLD_FILL_RATE_ARG Read(protocolMap.CMD_GM_SET_WORLD_FILL_RATE_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolMap.CMD_GM_SET_WORLD_FILL_RATE_ARG(); ProtoReader.NoteObject(instance, source); }
                    // ReadSingle decodes the four-byte Fixed32 value, which is stored without any
                    // range check.
                    instance.rate = source.ReadSingle();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolMap.CMD_GM_SET_WORLD_FILL_RATE_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.rateBigJP = source.ReadSingle();
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocolMap.CMD_GM_SET_WORLD_FILL_RATE_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.rateSmallJP = source.ReadSingle();
                    break;
                }
                case 4:
                {
                    if (instance == null) { instance = new protocolMap.CMD_GM_SET_WORLD_FILL_RATE_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.rateByBet = source.ReadSingle();
                    break;
                }
                case 5:
                {
                    if (instance == null) { instance = new protocolMap.CMD_GM_SET_WORLD_FILL_RATE_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.rateFever = source.ReadSingle();
                    break;
                }
                case 6:
                {
                    if (instance == null) { instance = new protocolMap.CMD_GM_SET_WORLD_FILL_RATE_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.rateMachine = source.ReadSingle();
                    break;
                }
                case 7:
                {
                    if (instance == null) { instance = new protocolMap.CMD_GM_SET_WORLD_FILL_RATE_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.ratePersonal = source.ReadSingle();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolMap.CMD_GM_SET_WORLD_FILL_RATE_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.CMD_GM_SET_WORLD_FILL_RATE_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// num is always written, then each BetNums value under its own field-2 header.
    /// </summary>
    private static void Write(protocolMap.CMD_GM_SM_FAST_SPIN_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.CMD_GM_SM_FAST_SPIN_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.CMD_GM_SM_FAST_SPIN_ARG), instance.GetType());
        int num = instance.num;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        var betNums = instance.BetNums;
        if (betNums != null)
        {
            foreach (var item in betNums)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(item, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the fast-spin request; field 2 may come packed or unpacked.
    /// </summary>
    private static protocolMap.CMD_GM_SM_FAST_SPIN_ARG Read(protocolMap.CMD_GM_SM_FAST_SPIN_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolMap.CMD_GM_SM_FAST_SPIN_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.num = source.ReadInt32();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolMap.CMD_GM_SM_FAST_SPIN_ARG(); ProtoReader.NoteObject(instance, source); }
                    var list = instance.BetNums;
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<int>();
                    }
                    int fieldNumber = source.FieldNumber;
                    // A packed BetNums block arrives as one length-delimited field 2. The unpacked
                    // form the writer above produces takes the do-while path instead.
                    if (source.WireType == WireType.String)
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            int item;
                            item = source.ReadInt32();
                            list.Add(item);
                        }
                        ProtoReader.EndSubItem(token, source);
                        break;
                    }
                    do
                    {
                        int item;
                        item = source.ReadInt32();
                        list.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolMap.CMD_GM_SM_FAST_SPIN_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.CMD_GM_SM_FAST_SPIN_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// RobotAuthCode is sent only when non-null. With a null code the body is empty apart from
    /// extension data.
    /// </summary>
    private static void Write(protocolMap.CMD_LOGIN_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.CMD_LOGIN_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.CMD_LOGIN_ARG), instance.GetType());
        string robotAuthCode = instance.RobotAuthCode;
        if (robotAuthCode != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(robotAuthCode, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static protocolMap.CMD_LOGIN_ARG Read(protocolMap.CMD_LOGIN_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolMap.CMD_LOGIN_ARG(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.RobotAuthCode = val;
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolMap.CMD_LOGIN_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.CMD_LOGIN_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// MsgType and MsgID are always written, Msg when non-null, and each Params string as a
    /// separate field 4. PRT_ANNO_MSG_ARG uses the same layout.
    /// </summary>
    private static void Write(protocolMap.CMD_MAPSERVER_ANNO_MSG_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.CMD_MAPSERVER_ANNO_MSG_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.CMD_MAPSERVER_ANNO_MSG_ARG), instance.GetType());
        int msgType = instance.MsgType;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(msgType, dest);
        string msg = instance.Msg;
        if (msg != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(msg, dest);
        }
        int msgID = instance.MsgID;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(msgID, dest);
        var val = instance.Params;
        if (val != null)
        {
            // Strings cannot be packed, so ["a", "b"] becomes 0x22 0x01 'a' 0x22 0x01 'b'.
            foreach (var item in val)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                ProtoWriter.WriteString(item, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads an announcement. Params strings are appended in wire order to the list the instance
    /// holds.
    /// </summary>
    private static protocolMap.CMD_MAPSERVER_ANNO_MSG_ARG Read(protocolMap.CMD_MAPSERVER_ANNO_MSG_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolMap.CMD_MAPSERVER_ANNO_MSG_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.MsgType = source.ReadInt32();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolMap.CMD_MAPSERVER_ANNO_MSG_ARG(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.Msg = val;
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocolMap.CMD_MAPSERVER_ANNO_MSG_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.MsgID = source.ReadInt32();
                    break;
                }
                case 4:
                {
                    if (instance == null) { instance = new protocolMap.CMD_MAPSERVER_ANNO_MSG_ARG(); ProtoReader.NoteObject(instance, source); }
                    var list = instance.Params;
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<string>();
                    }
                    int fieldNumber = source.FieldNumber;
                    // Strings are always unpacked, so there is no packed branch here, unlike the
                    // integer lists.
                    do
                    {
                        string item;
                        item = source.ReadString();
                        // Each string is appended as read, empty ones included, so the order of
                        // the parameters is preserved.
                        list.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolMap.CMD_MAPSERVER_ANNO_MSG_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.CMD_MAPSERVER_ANNO_MSG_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// All four fields are always written. Field 2 and field 3 are signed, while AgentID and AccID
    /// are unsigned.
    /// </summary>
    private static void Write(protocolMap.CMD_MAPSERVER_CHANGE_TO_KEEP_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.CMD_MAPSERVER_CHANGE_TO_KEEP_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.CMD_MAPSERVER_CHANGE_TO_KEEP_ARG), instance.GetType());
        uint agentID = instance.AgentID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(agentID, dest);
        int keepRoomID = instance.KeepRoomID;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(keepRoomID, dest);
        int keepMachineIndex = instance.KeepMachineIndex;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(keepMachineIndex, dest);
        uint accID = instance.AccID;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(accID, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the keep change; absent fields leave the instance's current values.
    /// </summary>
    private static protocolMap.CMD_MAPSERVER_CHANGE_TO_KEEP_ARG Read(protocolMap.CMD_MAPSERVER_CHANGE_TO_KEEP_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolMap.CMD_MAPSERVER_CHANGE_TO_KEEP_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.AgentID = source.ReadUInt32();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolMap.CMD_MAPSERVER_CHANGE_TO_KEEP_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.KeepRoomID = source.ReadInt32();
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocolMap.CMD_MAPSERVER_CHANGE_TO_KEEP_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.KeepMachineIndex = source.ReadInt32();
                    break;
                }
                case 4:
                {
                    if (instance == null) { instance = new protocolMap.CMD_MAPSERVER_CHANGE_TO_KEEP_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.AccID = source.ReadUInt32();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolMap.CMD_MAPSERVER_CHANGE_TO_KEEP_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.CMD_MAPSERVER_CHANGE_TO_KEEP_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// The same first four fields as CMD_MAPSERVER_CHANGE_TO_KEEP_ARG, plus Name and a
    /// zigzag-encoded KeepDateTime.
    /// </summary>
    private static void Write(protocolMap.CMD_MAPSERVER_CHECK_KEEP_VALID_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.CMD_MAPSERVER_CHECK_KEEP_VALID_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.CMD_MAPSERVER_CHECK_KEEP_VALID_ARG), instance.GetType());
        uint agentID = instance.AgentID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(agentID, dest);
        int keepRoomID = instance.KeepRoomID;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(keepRoomID, dest);
        int keepMachineIndex = instance.KeepMachineIndex;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(keepMachineIndex, dest);
        uint accID = instance.AccID;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(accID, dest);
        string name = instance.Name;
        if (name != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(name, dest);
        }
        long keepDateTime = instance.KeepDateTime;
        if (keepDateTime != 0L)
        {
            // SignedVariant is zigzag encoding: 1 becomes 2, -1 becomes 1 and -2 becomes 3, so
            // small negative values stay short. The header still carries the varint wire type,
            // 0x30.
            ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt64(keepDateTime, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the keep validity check; field 6 needs the zigzag hint to match the writer.
    /// </summary>
    private static protocolMap.CMD_MAPSERVER_CHECK_KEEP_VALID_ARG Read(protocolMap.CMD_MAPSERVER_CHECK_KEEP_VALID_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolMap.CMD_MAPSERVER_CHECK_KEEP_VALID_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.AgentID = source.ReadUInt32();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolMap.CMD_MAPSERVER_CHECK_KEEP_VALID_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.KeepRoomID = source.ReadInt32();
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocolMap.CMD_MAPSERVER_CHECK_KEEP_VALID_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.KeepMachineIndex = source.ReadInt32();
                    break;
                }
                case 4:
                {
                    if (instance == null) { instance = new protocolMap.CMD_MAPSERVER_CHECK_KEEP_VALID_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.AccID = source.ReadUInt32();
                    break;
                }
                case 5:
                {
                    if (instance == null) { instance = new protocolMap.CMD_MAPSERVER_CHECK_KEEP_VALID_ARG(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.Name = val;
                    break;
                }
                case 6:
                {
                    if (instance == null) { instance = new protocolMap.CMD_MAPSERVER_CHECK_KEEP_VALID_ARG(); ProtoReader.NoteObject(instance, source); }
                    long val = default(long);
                    // Hint switches the reader to zigzag decoding for this field before ReadInt64.
                    // Without it, a wire value of 1 would be read back as 1 instead of -1.
                    source.Hint(WireType.SignedVariant);
                    instance.KeepDateTime = source.ReadInt64();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolMap.CMD_MAPSERVER_CHECK_KEEP_VALID_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.CMD_MAPSERVER_CHECK_KEEP_VALID_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Starts at field 2; no field 1 is written. When read, a field 1 on the wire, such as the
    /// AgentID the related keep messages carry, is kept as extension data.
    /// </summary>
    private static void Write(protocolMap.CMD_MAPSERVER_CLEAR_KEEP_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.CMD_MAPSERVER_CLEAR_KEEP_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.CMD_MAPSERVER_CLEAR_KEEP_ARG), instance.GetType());
        int keepRoomID = instance.KeepRoomID;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(keepRoomID, dest);
        int keepMachineIndex = instance.KeepMachineIndex;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(keepMachineIndex, dest);
        uint accID = instance.AccID;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(accID, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads fields 2 to 4; a field 1 goes to the default branch and is kept as extension data.
    /// </summary>
    private static protocolMap.CMD_MAPSERVER_CLEAR_KEEP_ARG Read(protocolMap.CMD_MAPSERVER_CLEAR_KEEP_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 2:
                {
                    if (instance == null) { instance = new protocolMap.CMD_MAPSERVER_CLEAR_KEEP_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.KeepRoomID = source.ReadInt32();
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocolMap.CMD_MAPSERVER_CLEAR_KEEP_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.KeepMachineIndex = source.ReadInt32();
                    break;
                }
                case 4:
                {
                    if (instance == null) { instance = new protocolMap.CMD_MAPSERVER_CLEAR_KEEP_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.AccID = source.ReadUInt32();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolMap.CMD_MAPSERVER_CLEAR_KEEP_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.CMD_MAPSERVER_CLEAR_KEEP_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Three floats, always written as Fixed32, five bytes each with the header.
    /// </summary>
    private static void Write(protocolMap.CMD_PING_RET_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.CMD_PING_RET_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.CMD_PING_RET_ARG), instance.GetType());
        float fps = instance.FPS;
        ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(fps, dest);
        float fPS_Min = instance.FPS_Min;
        ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(fPS_Min, dest);
        float fPS_Max = instance.FPS_Max;
        ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(fPS_Max, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the three floats in any order.
    /// </summary>
    private static protocolMap.CMD_PING_RET_ARG Read(protocolMap.CMD_PING_RET_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolMap.CMD_PING_RET_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.FPS = source.ReadSingle();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolMap.CMD_PING_RET_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.FPS_Min = source.ReadSingle();
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocolMap.CMD_PING_RET_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.FPS_Max = source.ReadSingle();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolMap.CMD_PING_RET_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.CMD_PING_RET_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// EventName and six EventArg strings as fields 1 to 7, each only when non-null.
    /// </summary>
    private static void Write(protocolMap.CMD_REQ_EVENT_SERVER_EVNT_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.CMD_REQ_EVENT_SERVER_EVNT_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.CMD_REQ_EVENT_SERVER_EVNT_ARG), instance.GetType());
        string eventName = instance.EventName;
        if (eventName != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(eventName, dest);
        }
        string eventArg1 = instance.EventArg1;
        if (eventArg1 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(eventArg1, dest);
        }
        string eventArg2 = instance.EventArg2;
        if (eventArg2 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(eventArg2, dest);
        }
        string eventArg3 = instance.EventArg3;
        if (eventArg3 != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(eventArg3, dest);
        }
        string eventArg4 = instance.EventArg4;
        if (eventArg4 != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(eventArg4, dest);
        }
        string eventArg5 = instance.EventArg5;
        if (eventArg5 != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            ProtoWriter.WriteString(eventArg5, dest);
        }
        string eventArg6 = instance.EventArg6;
        if (eventArg6 != null)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            ProtoWriter.WriteString(eventArg6, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the event request; a null string read keeps the current value of that property.
    /// </summary>
    private static protocolMap.CMD_REQ_EVENT_SERVER_EVNT_ARG Read(protocolMap.CMD_REQ_EVENT_SERVER_EVNT_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolMap.CMD_REQ_EVENT_SERVER_EVNT_ARG(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.EventName = val;
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolMap.CMD_REQ_EVENT_SERVER_EVNT_ARG(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.EventArg1 = val;
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocolMap.CMD_REQ_EVENT_SERVER_EVNT_ARG(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.EventArg2 = val;
                    break;
                }
                case 4:
                {
                    if (instance == null) { instance = new protocolMap.CMD_REQ_EVENT_SERVER_EVNT_ARG(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.EventArg3 = val;
                    break;
                }
                case 5:
                {
                    if (instance == null) { instance = new protocolMap.CMD_REQ_EVENT_SERVER_EVNT_ARG(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.EventArg4 = val;
                    break;
                }
                case 6:
                {
                    if (instance == null) { instance = new protocolMap.CMD_REQ_EVENT_SERVER_EVNT_ARG(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.EventArg5 = val;
                    break;
                }
                case 7:
                {
                    if (instance == null) { instance = new protocolMap.CMD_REQ_EVENT_SERVER_EVNT_ARG(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.EventArg6 = val;
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolMap.CMD_REQ_EVENT_SERVER_EVNT_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.CMD_REQ_EVENT_SERVER_EVNT_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Type is written inline, with wire value 1 for IAPT_GOLD and 2 for IAPT_DIAMOND; any other
    /// value throws.
    /// </summary>
    private static void Write(protocolMap.CMD_REQ_IAP_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.CMD_REQ_IAP_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.CMD_REQ_IAP_ARG), instance.GetType());
        protocolMap.IAPType type = instance.Type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (type)
        {
            case protocolMap.IAPType.IAPT_GOLD:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case protocolMap.IAPType.IAPT_DIAMOND:
                ProtoWriter.WriteInt32(2, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, type);
                break;
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the purchase request and maps wire values 1 and 2 back to IAPType members.
    /// </summary>
    private static protocolMap.CMD_REQ_IAP_ARG Read(protocolMap.CMD_REQ_IAP_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolMap.CMD_REQ_IAP_ARG(); ProtoReader.NoteObject(instance, source); }
                    // The default value is only a placeholder: an unmapped wire number throws
                    // before instance.Type is assigned.
                    protocolMap.IAPType val = default(protocolMap.IAPType);
                    int raw = source.ReadInt32();
                    switch (raw)
                    {
                        case 1: val = protocolMap.IAPType.IAPT_GOLD; break;
                        case 2: val = protocolMap.IAPType.IAPT_DIAMOND; break;
                        default: source.ThrowEnumException(typeof(protocolMap.IAPType), raw); break;
                    }
                    instance.Type = val;
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolMap.CMD_REQ_IAP_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.CMD_REQ_IAP_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Hours is always written as a signed varint, so 0 hours is still sent.
    /// </summary>
    private static void Write(protocolMap.CMD_REQ_KEEP_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.CMD_REQ_KEEP_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.CMD_REQ_KEEP_ARG), instance.GetType());
        int hours = instance.Hours;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(hours, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static protocolMap.CMD_REQ_KEEP_ARG Read(protocolMap.CMD_REQ_KEEP_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolMap.CMD_REQ_KEEP_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.Hours = source.ReadInt32();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolMap.CMD_REQ_KEEP_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.CMD_REQ_KEEP_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// No known fields; only extension data, if any, is written.
    /// </summary>
    private static void Write(protocolMap.CMD_REQ_MACHINE_INFO_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.CMD_REQ_MACHINE_INFO_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.CMD_REQ_MACHINE_INFO_ARG), instance.GetType());
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static protocolMap.CMD_REQ_MACHINE_INFO_ARG Read(protocolMap.CMD_REQ_MACHINE_INFO_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (instance == null) { instance = new protocolMap.CMD_REQ_MACHINE_INFO_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.CMD_REQ_MACHINE_INFO_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// AnnoID is always written as an unsigned varint.
    /// </summary>
    private static void Write(protocolMap.CMD_REQ_RESULT_ANNO_ID_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.CMD_REQ_RESULT_ANNO_ID_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.CMD_REQ_RESULT_ANNO_ID_ARG), instance.GetType());
        uint annoID = instance.AnnoID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(annoID, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static protocolMap.CMD_REQ_RESULT_ANNO_ID_ARG Read(protocolMap.CMD_REQ_RESULT_ANNO_ID_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolMap.CMD_REQ_RESULT_ANNO_ID_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.AnnoID = source.ReadUInt32();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolMap.CMD_REQ_RESULT_ANNO_ID_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.CMD_REQ_RESULT_ANNO_ID_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// No known fields; only extension data, if any, is written.
    /// </summary>
    private static void Write(protocolMap.CMD_REQ_ROBOT_CHARGE_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.CMD_REQ_ROBOT_CHARGE_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.CMD_REQ_ROBOT_CHARGE_ARG), instance.GetType());
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static protocolMap.CMD_REQ_ROBOT_CHARGE_ARG Read(protocolMap.CMD_REQ_ROBOT_CHARGE_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (instance == null) { instance = new protocolMap.CMD_REQ_ROBOT_CHARGE_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.CMD_REQ_ROBOT_CHARGE_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// No known fields; only extension data, if any, is written.
    /// </summary>
    private static void Write(protocolMap.CMD_REQ_ROBOT_KEEP_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.CMD_REQ_ROBOT_KEEP_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.CMD_REQ_ROBOT_KEEP_ARG), instance.GetType());
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static protocolMap.CMD_REQ_ROBOT_KEEP_ARG Read(protocolMap.CMD_REQ_ROBOT_KEEP_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (instance == null) { instance = new protocolMap.CMD_REQ_ROBOT_KEEP_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.CMD_REQ_ROBOT_KEEP_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Only BetMoney, as field 1. The protocolGlobal message of the same name adds AgentID and
    /// VipLevel as fields 2 and 3, which this reader would keep as extension data.
    /// </summary>
    private static void Write(protocolMap.CMD_REQ_WATERPOS_DATA_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.CMD_REQ_WATERPOS_DATA_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.CMD_REQ_WATERPOS_DATA_ARG), instance.GetType());
        int betMoney = instance.BetMoney;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(betMoney, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static protocolMap.CMD_REQ_WATERPOS_DATA_ARG Read(protocolMap.CMD_REQ_WATERPOS_DATA_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolMap.CMD_REQ_WATERPOS_DATA_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.BetMoney = source.ReadInt32();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolMap.CMD_REQ_WATERPOS_DATA_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.CMD_REQ_WATERPOS_DATA_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// No known fields; only extension data, if any, is written.
    /// </summary>
    private static void Write(protocolMap.CMD_REQ_WATERPOS_RELOAD_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.CMD_REQ_WATERPOS_RELOAD_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.CMD_REQ_WATERPOS_RELOAD_ARG), instance.GetType());
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static protocolMap.CMD_REQ_WATERPOS_RELOAD_ARG Read(protocolMap.CMD_REQ_WATERPOS_RELOAD_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (instance == null) { instance = new protocolMap.CMD_REQ_WATERPOS_RELOAD_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.CMD_REQ_WATERPOS_RELOAD_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// No known fields; only extension data, if any, is written.
    /// </summary>
    private static void Write(protocolMap.CMD_REQ_WATERPOS_RELOAD_SM_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.CMD_REQ_WATERPOS_RELOAD_SM_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.CMD_REQ_WATERPOS_RELOAD_SM_ARG), instance.GetType());
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static protocolMap.CMD_REQ_WATERPOS_RELOAD_SM_ARG Read(protocolMap.CMD_REQ_WATERPOS_RELOAD_SM_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (instance == null) { instance = new protocolMap.CMD_REQ_WATERPOS_RELOAD_SM_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.CMD_REQ_WATERPOS_RELOAD_SM_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// No known fields; only extension data, if any, is written.
    /// </summary>
    private static void Write(protocolMap.CMD_ROBOT_CMD_LOGIN_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.CMD_ROBOT_CMD_LOGIN_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.CMD_ROBOT_CMD_LOGIN_ARG), instance.GetType());
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static protocolMap.CMD_ROBOT_CMD_LOGIN_ARG Read(protocolMap.CMD_ROBOT_CMD_LOGIN_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (instance == null) { instance = new protocolMap.CMD_ROBOT_CMD_LOGIN_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.CMD_ROBOT_CMD_LOGIN_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// No known fields; only extension data, if any, is written.
    /// </summary>
    private static void Write(protocolMap.CMD_SM_BBS_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.CMD_SM_BBS_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.CMD_SM_BBS_ARG), instance.GetType());
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static protocolMap.CMD_SM_BBS_ARG Read(protocolMap.CMD_SM_BBS_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (instance == null) { instance = new protocolMap.CMD_SM_BBS_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.CMD_SM_BBS_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// No known fields; only extension data, if any, is written.
    /// </summary>
    private static void Write(protocolMap.CMD_SM_CHANGE_BET_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.CMD_SM_CHANGE_BET_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.CMD_SM_CHANGE_BET_ARG), instance.GetType());
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static protocolMap.CMD_SM_CHANGE_BET_ARG Read(protocolMap.CMD_SM_CHANGE_BET_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (instance == null) { instance = new protocolMap.CMD_SM_CHANGE_BET_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.CMD_SM_CHANGE_BET_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// No known fields; only extension data, if any, is written.
    /// </summary>
    private static void Write(protocolMap.CMD_SM_REQ_MACHINE_INFO_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.CMD_SM_REQ_MACHINE_INFO_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.CMD_SM_REQ_MACHINE_INFO_ARG), instance.GetType());
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static protocolMap.CMD_SM_REQ_MACHINE_INFO_ARG Read(protocolMap.CMD_SM_REQ_MACHINE_INFO_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (instance == null) { instance = new protocolMap.CMD_SM_REQ_MACHINE_INFO_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.CMD_SM_REQ_MACHINE_INFO_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Bet is always written, so Bet = 0 still produces 0x08 0x00.
    /// </summary>
    private static void Write(protocolMap.CMD_SPIN1_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.CMD_SPIN1_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.CMD_SPIN1_ARG), instance.GetType());
        int bet = instance.Bet;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(bet, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static protocolMap.CMD_SPIN1_ARG Read(protocolMap.CMD_SPIN1_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolMap.CMD_SPIN1_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.Bet = source.ReadInt32();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolMap.CMD_SPIN1_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.CMD_SPIN1_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// No known fields; only extension data, if any, is written.
    /// </summary>
    private static void Write(protocolMap.CMD_SPIN2_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.CMD_SPIN2_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.CMD_SPIN2_ARG), instance.GetType());
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static protocolMap.CMD_SPIN2_ARG Read(protocolMap.CMD_SPIN2_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (instance == null) { instance = new protocolMap.CMD_SPIN2_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.CMD_SPIN2_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Standalone IAPType writer: wire value 1 for IAPT_GOLD and 2 for IAPT_DIAMOND, inside a
    /// field-1 wrapper.
    /// </summary>
    private static void Write(protocolMap.IAPType value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            case protocolMap.IAPType.IAPT_GOLD:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case protocolMap.IAPType.IAPT_DIAMOND:
                ProtoWriter.WriteInt32(2, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }

    /// <summary>
    /// Reverse mapping for IAPType; any wire number other than 1 or 2 throws.
    /// </summary>
    private static protocolMap.IAPType Read(protocolMap.IAPType value, ProtoReader source)
    {
        int raw = source.ReadInt32();
        switch (raw)
        {
        case 1: return protocolMap.IAPType.IAPT_GOLD;
        case 2: return protocolMap.IAPType.IAPT_DIAMOND;
        default: source.ThrowEnumException(typeof(protocolMap.IAPType), raw); return default(protocolMap.IAPType);
        }
    }

    /// <summary>
    /// Level, Score and Bonus are always written, and Name when non-null. Score and Bonus are
    /// signed 64-bit plain varints, so a negative score takes ten bytes.
    /// </summary>
    private static void Write(protocolMap.LeaderBoardItem instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.LeaderBoardItem)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.LeaderBoardItem), instance.GetType());
        int level = instance.Level;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(level, dest);
        string name = instance.Name;
        if (name != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(name, dest);
        }
        long score = instance.Score;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt64(score, dest);
        long bonus = instance.Bonus;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt64(bonus, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads one leaderboard entry; the signed 64-bit reads restore negative scores from their
    /// ten-byte form.
    /// </summary>
    private static protocolMap.LeaderBoardItem Read(protocolMap.LeaderBoardItem instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolMap.LeaderBoardItem(); ProtoReader.NoteObject(instance, source); }
                    instance.Level = source.ReadInt32();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolMap.LeaderBoardItem(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.Name = val;
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocolMap.LeaderBoardItem(); ProtoReader.NoteObject(instance, source); }
                    instance.Score = source.ReadInt64();
                    break;
                }
                case 4:
                {
                    if (instance == null) { instance = new protocolMap.LeaderBoardItem(); ProtoReader.NoteObject(instance, source); }
                    instance.Bonus = source.ReadInt64();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolMap.LeaderBoardItem(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.LeaderBoardItem(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Maps the six LeaderBoardType members to wire values 1 to 6, inside a field-1 wrapper; any
    /// other value throws.
    /// </summary>
    private static void Write(protocolMap.LeaderBoardType value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            case protocolMap.LeaderBoardType.LB_TOP_WINNER:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case protocolMap.LeaderBoardType.LB_THE_RICHEST:
                ProtoWriter.WriteInt32(2, dest);
                break;
            case protocolMap.LeaderBoardType.LB_FRIEND:
                ProtoWriter.WriteInt32(3, dest);
                break;
            case protocolMap.LeaderBoardType.LB_DAY_CHART:
                ProtoWriter.WriteInt32(4, dest);
                break;
            case protocolMap.LeaderBoardType.LB_WEEK_CHART:
                ProtoWriter.WriteInt32(5, dest);
                break;
            case protocolMap.LeaderBoardType.LB_MONTH_CHART:
                ProtoWriter.WriteInt32(6, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }

    /// <summary>
    /// Reverse mapping: wire values 1 to 6 give the six members, and anything else, 0 included,
    /// throws.
    /// </summary>
    private static protocolMap.LeaderBoardType Read(protocolMap.LeaderBoardType value, ProtoReader source)
    {
        int raw = source.ReadInt32();
        switch (raw)
        {
        case 1: return protocolMap.LeaderBoardType.LB_TOP_WINNER;
        case 2: return protocolMap.LeaderBoardType.LB_THE_RICHEST;
        case 3: return protocolMap.LeaderBoardType.LB_FRIEND;
        case 4: return protocolMap.LeaderBoardType.LB_DAY_CHART;
        case 5: return protocolMap.LeaderBoardType.LB_WEEK_CHART;
        case 6: return protocolMap.LeaderBoardType.LB_MONTH_CHART;
        default: source.ThrowEnumException(typeof(protocolMap.LeaderBoardType), raw); return default(protocolMap.LeaderBoardType);
        }
    }

    private static void Write(protocolMap.Prt value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            default:
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }

    private static protocolMap.Prt Read(protocolMap.Prt value, ProtoReader source)
    {
        int raw = source.ReadInt32();
        switch (raw)
        {
        default: source.ThrowEnumException(typeof(protocolMap.Prt), raw); return default(protocolMap.Prt);
        }
    }

    /// <summary>
    /// The same layout as CMD_MAPSERVER_ANNO_MSG_ARG: MsgType and MsgID always, Msg when non-null,
    /// and Params as repeated field 4.
    /// </summary>
    private static void Write(protocolMap.PRT_ANNO_MSG_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.PRT_ANNO_MSG_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_ANNO_MSG_ARG), instance.GetType());
        int msgType = instance.MsgType;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(msgType, dest);
        string msg = instance.Msg;
        if (msg != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(msg, dest);
        }
        int msgID = instance.MsgID;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(msgID, dest);
        var val = instance.Params;
        if (val != null)
        {
            foreach (var item in val)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                ProtoWriter.WriteString(item, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the announcement reply; Params strings are appended to the list the instance holds.
    /// </summary>
    private static protocolMap.PRT_ANNO_MSG_ARG Read(protocolMap.PRT_ANNO_MSG_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolMap.PRT_ANNO_MSG_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.MsgType = source.ReadInt32();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolMap.PRT_ANNO_MSG_ARG(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.Msg = val;
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocolMap.PRT_ANNO_MSG_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.MsgID = source.ReadInt32();
                    break;
                }
                case 4:
                {
                    if (instance == null) { instance = new protocolMap.PRT_ANNO_MSG_ARG(); ProtoReader.NoteObject(instance, source); }
                    var list = instance.Params;
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<string>();
                    }
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        string item;
                        item = source.ReadString();
                        list.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolMap.PRT_ANNO_MSG_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.PRT_ANNO_MSG_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Ack is always written; InvalidChar only when non-null.
    /// </summary>
    private static void Write(protocolMap.PRT_CHANGE_NAME_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.PRT_CHANGE_NAME_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_CHANGE_NAME_ARG), instance.GetType());
        int ack = instance.Ack;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(ack, dest);
        string invalidChar = instance.InvalidChar;
        if (invalidChar != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(invalidChar, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the rename reply; a null InvalidChar read keeps the current value.
    /// </summary>
    private static protocolMap.PRT_CHANGE_NAME_ARG Read(protocolMap.PRT_CHANGE_NAME_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolMap.PRT_CHANGE_NAME_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.Ack = source.ReadInt32();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolMap.PRT_CHANGE_NAME_ARG(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.InvalidChar = val;
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolMap.PRT_CHANGE_NAME_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.PRT_CHANGE_NAME_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// No known fields; only extension data, if any, is written.
    /// </summary>
    private static void Write(protocolMap.PRT_CHECK_ALIVE_RET_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.PRT_CHECK_ALIVE_RET_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_CHECK_ALIVE_RET_ARG), instance.GetType());
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static protocolMap.PRT_CHECK_ALIVE_RET_ARG Read(protocolMap.PRT_CHECK_ALIVE_RET_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (instance == null) { instance = new protocolMap.PRT_CHECK_ALIVE_RET_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.PRT_CHECK_ALIVE_RET_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Holds only a list of CEventDefine entries, each a length-delimited field 1. A null or empty
    /// list gives an empty body.
    /// </summary>
    private static void Write(protocolMap.PRT_EVENT_DATA_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.PRT_EVENT_DATA_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_EVENT_DATA_ARG), instance.GetType());
        var eventDatas = instance.EventDatas;
        if (eventDatas != null)
        {
            foreach (var item in eventDatas)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the event list, appending one CEventDefine per field 1 to the list the instance holds.
    /// </summary>
    private static protocolMap.PRT_EVENT_DATA_ARG Read(protocolMap.PRT_EVENT_DATA_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolMap.PRT_EVENT_DATA_ARG(); ProtoReader.NoteObject(instance, source); }
                    var list = instance.EventDatas;
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<protocolMap.PRT_EVENT_DATA_ARG.CEventDefine>();
                    }
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Each entry starts from null, so two entries never share one object.
                        list.Add(Read((protocolMap.PRT_EVENT_DATA_ARG.CEventDefine)null, source));
                        ProtoReader.EndSubItem(token, source);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolMap.PRT_EVENT_DATA_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.PRT_EVENT_DATA_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Writes Open when true, ID when non-zero, and ClientDef as a nested field 3 when present.
    /// </summary>
    private static void Write(protocolMap.PRT_EVENT_DATA_ARG.CEventDefine instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.PRT_EVENT_DATA_ARG.CEventDefine)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_EVENT_DATA_ARG.CEventDefine), instance.GetType());
        bool open = instance.Open;
        if (open != false)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(open, dest);
        }
        int id = instance.ID;
        if (id != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(id, dest);
        }
        protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine clientDef = instance.ClientDef;
        if (clientDef != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            // A second level of nesting: this sub-item sits inside the entry's own sub-item in
            // PRT_EVENT_DATA_ARG, and each level gets its own length prefix.
            SubItemToken token = ProtoWriter.StartSubItem(clientDef, dest);
            Write(clientDef, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads one event entry inside its window. Field 3 is read as a further nested window.
    /// </summary>
    private static protocolMap.PRT_EVENT_DATA_ARG.CEventDefine Read(protocolMap.PRT_EVENT_DATA_ARG.CEventDefine instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolMap.PRT_EVENT_DATA_ARG.CEventDefine(); ProtoReader.NoteObject(instance, source); }
                    instance.Open = source.ReadBoolean();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolMap.PRT_EVENT_DATA_ARG.CEventDefine(); ProtoReader.NoteObject(instance, source); }
                    instance.ID = source.ReadInt32();
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocolMap.PRT_EVENT_DATA_ARG.CEventDefine(); ProtoReader.NoteObject(instance, source); }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // Passes the current ClientDef, so the nested fields merge into it.
                    var val = Read(instance.ClientDef, source);
                    ProtoReader.EndSubItem(token, source);
                    // The result is stored only when non-null, so an existing ClientDef is never
                    // replaced by null.
                    if (val != null) instance.ClientDef = val;
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolMap.PRT_EVENT_DATA_ARG.CEventDefine(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.PRT_EVENT_DATA_ARG.CEventDefine(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// PicBG is skipped when null or empty, and each BtnDefines entry is a separate nested message
    /// under field 2.
    /// </summary>
    private static void Write(protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine), instance.GetType());
        string picBG = instance.PicBG;
        if (picBG != null && picBG != @"")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(picBG, dest);
        }
        var btnDefines = instance.BtnDefines;
        if (btnDefines != null)
        {
            foreach (var item in btnDefines)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                // Each button definition is a third level of nesting, with its own length prefix
                // inside the client definition.
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a reward block entry: field 1 as a signed varint, field 2 as an unsigned 64-bit varint
    /// and field 3 as a signed varint. Unknown fields go to extension data.
    /// </summary>
    private static protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData Read(protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData(); ProtoReader.NoteObject(instance, source); }
                    instance.BlockIndex = source.ReadInt32();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData(); ProtoReader.NoteObject(instance, source); }
                    // Money is read as unsigned 64-bit, so it never comes back negative.
                    instance.Money = source.ReadUInt64();
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData(); ProtoReader.NoteObject(instance, source); }
                    instance.V3 = source.ReadInt32();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Ten fields, all always written except that a null or empty Rewards list writes nothing.
    /// ForceShow = false still sends 0x50 0x00.
    /// </summary>
    private static void Write(protocolMap.PRT_UPDATE_DAILY_BONUS_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.PRT_UPDATE_DAILY_BONUS_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_UPDATE_DAILY_BONUS_ARG), instance.GetType());
        int continueDays = instance.ContinueDays;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(continueDays, dest);
        int bonusNum = instance.BonusNum;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(bonusNum, dest);
        int bonusLeft = instance.BonusLeft;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(bonusLeft, dest);
        float factor = instance.Factor;
        ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
        // Factor is a float in Fixed32 form, header 0x25 (4 << 3 | 5) followed by four bytes.
        ProtoWriter.WriteSingle(factor, dest);
        int dailyBonus = instance.DailyBonus;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(dailyBonus, dest);
        int fanBonus = instance.FanBonus;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(fanBonus, dest);
        int vipBonus = instance.VipBonus;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt32(vipBonus, dest);
        int index = instance.Index;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        ProtoWriter.WriteInt32(index, dest);
        var rewards = instance.Rewards;
        if (rewards != null)
        {
            foreach (var item in rewards)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                // Rewards go out unpacked, one field-9 header (0x48) per value.
                ProtoWriter.WriteInt32(item, dest);
            }
        }
        bool forceShow = instance.ForceShow;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(forceShow, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the daily bonus update; field 9 may arrive packed or unpacked.
    /// </summary>
    private static protocolMap.PRT_UPDATE_DAILY_BONUS_ARG Read(protocolMap.PRT_UPDATE_DAILY_BONUS_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolMap.PRT_UPDATE_DAILY_BONUS_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.ContinueDays = source.ReadInt32();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolMap.PRT_UPDATE_DAILY_BONUS_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.BonusNum = source.ReadInt32();
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocolMap.PRT_UPDATE_DAILY_BONUS_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.BonusLeft = source.ReadInt32();
                    break;
                }
                case 4:
                {
                    if (instance == null) { instance = new protocolMap.PRT_UPDATE_DAILY_BONUS_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.Factor = source.ReadSingle();
                    break;
                }
                case 5:
                {
                    if (instance == null) { instance = new protocolMap.PRT_UPDATE_DAILY_BONUS_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.DailyBonus = source.ReadInt32();
                    break;
                }
                case 6:
                {
                    if (instance == null) { instance = new protocolMap.PRT_UPDATE_DAILY_BONUS_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.FanBonus = source.ReadInt32();
                    break;
                }
                case 7:
                {
                    if (instance == null) { instance = new protocolMap.PRT_UPDATE_DAILY_BONUS_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.VipBonus = source.ReadInt32();
                    break;
                }
                case 8:
                {
                    if (instance == null) { instance = new protocolMap.PRT_UPDATE_DAILY_BONUS_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.Index = source.ReadInt32();
                    break;
                }
                case 9:
                {
                    if (instance == null) { instance = new protocolMap.PRT_UPDATE_DAILY_BONUS_ARG(); ProtoReader.NoteObject(instance, source); }
                    var list = instance.Rewards;
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<int>();
                    }
                    int fieldNumber = source.FieldNumber;
                    // A packed Rewards block arrives as a single length-delimited field 9 and is
                    // read inside its own window.
                    if (source.WireType == WireType.String)
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            int item;
                            item = source.ReadInt32();
                            list.Add(item);
                        }
                        ProtoReader.EndSubItem(token, source);
                        break;
                    }
                    do
                    {
                        int item;
                        item = source.ReadInt32();
                        list.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 10:
                {
                    if (instance == null) { instance = new protocolMap.PRT_UPDATE_DAILY_BONUS_ARG(); ProtoReader.NoteObject(instance, source); }
                    // ForceShow is always sent by the writer, so after a full message this
                    // reflects the sender's value, false included.
                    instance.ForceShow = source.ReadBoolean();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolMap.PRT_UPDATE_DAILY_BONUS_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.PRT_UPDATE_DAILY_BONUS_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Sale state for two offers. The numeric fields and both booleans are always written, the
    /// banners when non-null, and there are three repeated string lists, fields 5, 6 and 12.
    /// </summary>
    private static void Write(protocolMap.PRT_UPDATE_IAP_SALE_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.PRT_UPDATE_IAP_SALE_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_UPDATE_IAP_SALE_ARG), instance.GetType());
        int superSaleRemainTime = instance.SuperSaleRemainTime;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(superSaleRemainTime, dest);
        string superSaleBanner = instance.SuperSaleBanner;
        if (superSaleBanner != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(superSaleBanner, dest);
        }
        int superSaleBannerX = instance.SuperSaleBannerX;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(superSaleBannerX, dest);
        int superSaleBannerY = instance.SuperSaleBannerY;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(superSaleBannerY, dest);
        var superSaleItems = instance.SuperSaleItems;
        if (superSaleItems != null)
        {
            foreach (var item in superSaleItems)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                // Each SuperSaleItems string is its own field 5 with a length prefix.
                ProtoWriter.WriteString(item, dest);
            }
        }
        var superSaleBoughtItems = instance.SuperSaleBoughtItems;
        if (superSaleBoughtItems != null)
        {
            foreach (var item in superSaleBoughtItems)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                ProtoWriter.WriteString(item, dest);
            }
        }
        // The event-sale block starts at field 7, after the two super-sale lists, and is always
        // written.
        int eventSaleRemainTime = instance.EventSaleRemainTime;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt32(eventSaleRemainTime, dest);
        int eventSaleNum = instance.EventSaleNum;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        ProtoWriter.WriteInt32(eventSaleNum, dest);
        string eventSaleBanner = instance.EventSaleBanner;
        if (eventSaleBanner != null)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
            ProtoWriter.WriteString(eventSaleBanner, dest);
        }
        int eventSaleBannerX = instance.EventSaleBannerX;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
        ProtoWriter.WriteInt32(eventSaleBannerX, dest);
        int eventSaleBannerY = instance.EventSaleBannerY;
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
        ProtoWriter.WriteInt32(eventSaleBannerY, dest);
        var eventSaleItems = instance.EventSaleItems;
        if (eventSaleItems != null)
        {
            foreach (var item in eventSaleItems)
            {
                ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
                ProtoWriter.WriteString(item, dest);
            }
        }
        bool superSaleNow = instance.SuperSaleNow;
        ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
        // SuperSaleNow is always written, header 0x68 (13 << 3), then 0x00 or 0x01.
        ProtoWriter.WriteBoolean(superSaleNow, dest);
        bool eventSaleNow = instance.EventSaleNow;
        ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(eventSaleNow, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the sale state; the three string lists are appended to, and the scalar fields
    /// overwritten.
    /// </summary>
    private static protocolMap.PRT_UPDATE_IAP_SALE_ARG Read(protocolMap.PRT_UPDATE_IAP_SALE_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolMap.PRT_UPDATE_IAP_SALE_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.SuperSaleRemainTime = source.ReadInt32();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolMap.PRT_UPDATE_IAP_SALE_ARG(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.SuperSaleBanner = val;
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocolMap.PRT_UPDATE_IAP_SALE_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.SuperSaleBannerX = source.ReadInt32();
                    break;
                }
                case 4:
                {
                    if (instance == null) { instance = new protocolMap.PRT_UPDATE_IAP_SALE_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.SuperSaleBannerY = source.ReadInt32();
                    break;
                }
                case 5:
                {
                    if (instance == null) { instance = new protocolMap.PRT_UPDATE_IAP_SALE_ARG(); ProtoReader.NoteObject(instance, source); }
                    var list = instance.SuperSaleItems;
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<string>();
                    }
                    int fieldNumber = source.FieldNumber;
                    // Keeps reading strings while the next header is field 5, so consecutive items
                    // are read in one pass.
                    do
                    {
                        string item;
                        item = source.ReadString();
                        list.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 6:
                {
                    if (instance == null) { instance = new protocolMap.PRT_UPDATE_IAP_SALE_ARG(); ProtoReader.NoteObject(instance, source); }
                    var list = instance.SuperSaleBoughtItems;
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<string>();
                    }
                    int fieldNumber = source.FieldNumber;
                    // Same loop for field 6; a run of field 5 entries followed by field 6 entries
                    // ends one loop and starts the next through the outer switch.
                    do
                    {
                        string item;
                        item = source.ReadString();
                        list.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 7:
                {
                    if (instance == null) { instance = new protocolMap.PRT_UPDATE_IAP_SALE_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.EventSaleRemainTime = source.ReadInt32();
                    break;
                }
                case 8:
                {
                    if (instance == null) { instance = new protocolMap.PRT_UPDATE_IAP_SALE_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.EventSaleNum = source.ReadInt32();
                    break;
                }
                case 9:
                {
                    if (instance == null) { instance = new protocolMap.PRT_UPDATE_IAP_SALE_ARG(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.EventSaleBanner = val;
                    break;
                }
                case 10:
                {
                    if (instance == null) { instance = new protocolMap.PRT_UPDATE_IAP_SALE_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.EventSaleBannerX = source.ReadInt32();
                    break;
                }
                case 11:
                {
                    if (instance == null) { instance = new protocolMap.PRT_UPDATE_IAP_SALE_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.EventSaleBannerY = source.ReadInt32();
                    break;
                }
                case 12:
                {
                    if (instance == null) { instance = new protocolMap.PRT_UPDATE_IAP_SALE_ARG(); ProtoReader.NoteObject(instance, source); }
                    var list = instance.EventSaleItems;
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<string>();
                    }
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        string item;
                        item = source.ReadString();
                        list.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 13:
                {
                    if (instance == null) { instance = new protocolMap.PRT_UPDATE_IAP_SALE_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.SuperSaleNow = source.ReadBoolean();
                    break;
                }
                case 14:
                {
                    if (instance == null) { instance = new protocolMap.PRT_UPDATE_IAP_SALE_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.EventSaleNow = source.ReadBoolean();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolMap.PRT_UPDATE_IAP_SALE_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.PRT_UPDATE_IAP_SALE_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// The same layout as protocolGlobal.PRT_UPDATE_JACK_POT_ARG; BigJP = 0 is still sent.
    /// </summary>
    private static void Write(protocolMap.PRT_UPDATE_JACK_POT_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.PRT_UPDATE_JACK_POT_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_UPDATE_JACK_POT_ARG), instance.GetType());
        ulong bigJP = instance.BigJP;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt64(bigJP, dest);
        ulong smallJP = instance.SmallJP;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt64(smallJP, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads both jackpot values as unsigned 64-bit varints.
    /// </summary>
    private static protocolMap.PRT_UPDATE_JACK_POT_ARG Read(protocolMap.PRT_UPDATE_JACK_POT_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolMap.PRT_UPDATE_JACK_POT_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.BigJP = source.ReadUInt64();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolMap.PRT_UPDATE_JACK_POT_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.SmallJP = source.ReadUInt64();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolMap.PRT_UPDATE_JACK_POT_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.PRT_UPDATE_JACK_POT_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// RoomID is always written, MachineIndex only when non-zero.
    /// </summary>
    private static void Write(protocolMap.PRT_UPDATE_LOC_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.PRT_UPDATE_LOC_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_UPDATE_LOC_ARG), instance.GetType());
        int roomID = instance.RoomID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(roomID, dest);
        int machineIndex = instance.MachineIndex;
        if (machineIndex != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(machineIndex, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the location update; an absent field 2 keeps the current MachineIndex.
    /// </summary>
    private static protocolMap.PRT_UPDATE_LOC_ARG Read(protocolMap.PRT_UPDATE_LOC_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolMap.PRT_UPDATE_LOC_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.RoomID = source.ReadInt32();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolMap.PRT_UPDATE_LOC_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.MachineIndex = source.ReadInt32();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolMap.PRT_UPDATE_LOC_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.PRT_UPDATE_LOC_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// RemainTime is a signed varint and Interval an unsigned one; both are always written.
    /// </summary>
    private static void Write(protocolMap.PRT_UPDATE_TIME_REWARD_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.PRT_UPDATE_TIME_REWARD_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_UPDATE_TIME_REWARD_ARG), instance.GetType());
        int remainTime = instance.RemainTime;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(remainTime, dest);
        uint interval = instance.Interval;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(interval, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads both timing fields; Interval is unsigned, so it never comes back negative.
    /// </summary>
    private static protocolMap.PRT_UPDATE_TIME_REWARD_ARG Read(protocolMap.PRT_UPDATE_TIME_REWARD_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolMap.PRT_UPDATE_TIME_REWARD_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.RemainTime = source.ReadInt32();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolMap.PRT_UPDATE_TIME_REWARD_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.Interval = source.ReadUInt32();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolMap.PRT_UPDATE_TIME_REWARD_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.PRT_UPDATE_TIME_REWARD_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Level is always written as a signed varint.
    /// </summary>
    private static void Write(protocolMap.PRT_VIP_LEVEL_UP_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.PRT_VIP_LEVEL_UP_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_VIP_LEVEL_UP_ARG), instance.GetType());
        int level = instance.Level;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(level, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static protocolMap.PRT_VIP_LEVEL_UP_ARG Read(protocolMap.PRT_VIP_LEVEL_UP_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolMap.PRT_VIP_LEVEL_UP_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.Level = source.ReadInt32();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolMap.PRT_VIP_LEVEL_UP_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.PRT_VIP_LEVEL_UP_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Bet is field 1 and the entries are field 2, whereas the protocolGlobal message of the same
    /// name has BetMoney, AgentID and its entries at field 3.
    /// </summary>
    private static void Write(protocolMap.PRT_WATERPOS_DATA_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.PRT_WATERPOS_DATA_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_WATERPOS_DATA_ARG), instance.GetType());
        int bet = instance.Bet;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(bet, dest);
        var waterPosDatas = instance.WaterPosDatas;
        if (waterPosDatas != null)
        {
            foreach (var item in waterPosDatas)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the map water position reply, appending each field 2 entry to the current list.
    /// </summary>
    private static protocolMap.PRT_WATERPOS_DATA_ARG Read(protocolMap.PRT_WATERPOS_DATA_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolMap.PRT_WATERPOS_DATA_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.Bet = source.ReadInt32();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolMap.PRT_WATERPOS_DATA_ARG(); ProtoReader.NoteObject(instance, source); }
                    var list = instance.WaterPosDatas;
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData>();
                    }
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Each entry is read from null, so it is a new CWaterPosData of the
                        // protocolMap type.
                        list.Add(Read((protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData)null, source));
                        ProtoReader.EndSubItem(token, source);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolMap.PRT_WATERPOS_DATA_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.PRT_WATERPOS_DATA_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Name when non-null, and CurPos and OpenPos only when non-zero, the same rules as the
    /// protocolGlobal entry type.
    /// </summary>
    private static void Write(protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData), instance.GetType());
        string name = instance.Name;
        if (name != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(name, dest);
        }
        double curPos = instance.CurPos;
        if (curPos != 0.0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed64, dest);
            ProtoWriter.WriteDouble(curPos, dest);
        }
        double openPos = instance.OpenPos;
        if (openPos != 0.0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed64, dest);
            ProtoWriter.WriteDouble(openPos, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads one map water position entry within its window.
    /// </summary>
    private static protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData Read(protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.Name = val;
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData(); ProtoReader.NoteObject(instance, source); }
                    instance.CurPos = source.ReadDouble();
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData(); ProtoReader.NoteObject(instance, source); }
                    instance.OpenPos = source.ReadDouble();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// The same layout as the non-SM protocolMap reply: Bet as field 1 and entries as field 2.
    /// </summary>
    private static void Write(protocolMap.PRT_WATERPOS_DATA_SM_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.PRT_WATERPOS_DATA_SM_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_WATERPOS_DATA_SM_ARG), instance.GetType());
        int bet = instance.Bet;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(bet, dest);
        var waterPosDatas = instance.WaterPosDatas;
        if (waterPosDatas != null)
        {
            foreach (var item in waterPosDatas)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the SM reply; its entries are built by the SM CWaterPosData reader below.
    /// </summary>
    private static protocolMap.PRT_WATERPOS_DATA_SM_ARG Read(protocolMap.PRT_WATERPOS_DATA_SM_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolMap.PRT_WATERPOS_DATA_SM_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.Bet = source.ReadInt32();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolMap.PRT_WATERPOS_DATA_SM_ARG(); ProtoReader.NoteObject(instance, source); }
                    var list = instance.WaterPosDatas;
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<protocolMap.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData>();
                    }
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        list.Add(Read((protocolMap.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData)null, source));
                        ProtoReader.EndSubItem(token, source);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolMap.PRT_WATERPOS_DATA_SM_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.PRT_WATERPOS_DATA_SM_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Name when non-null, and the two positions only when non-zero.
    /// </summary>
    private static void Write(protocolMap.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData), instance.GetType());
        string name = instance.Name;
        if (name != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(name, dest);
        }
        double curPos = instance.CurPos;
        if (curPos != 0.0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed64, dest);
            ProtoWriter.WriteDouble(curPos, dest);
        }
        double openPos = instance.OpenPos;
        if (openPos != 0.0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed64, dest);
            ProtoWriter.WriteDouble(openPos, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads one SM entry. An empty body returns a new default instance from the final line.
    /// </summary>
    private static protocolMap.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData Read(protocolMap.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolMap.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.Name = val;
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolMap.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData(); ProtoReader.NoteObject(instance, source); }
                    instance.CurPos = source.ReadDouble();
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocolMap.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData(); ProtoReader.NoteObject(instance, source); }
                    instance.OpenPos = source.ReadDouble();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolMap.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolMap.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    private static void Write(protocolMap.Version value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            default:
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }

    private static protocolMap.Version Read(protocolMap.Version value, ProtoReader source)
    {
        int raw = source.ReadInt32();
        switch (raw)
        {
        default: source.ThrowEnumException(typeof(protocolMap.Version), raw); return default(protocolMap.Version);
        }
    }
}
