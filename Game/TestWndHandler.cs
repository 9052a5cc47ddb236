/*
 * Runs a nine-reel fruit slot board: it starts a spin, rolls the reels to the result, highlights
 * wins, plays the fever, joker and full-board effects, and chains further spins. DoSpin either
 * sends a spin request or, in standalone mode, rolls a local random pattern, and it records the
 * outcome in static flags. V_OnUIUpdate picks up GotResult, seeds every reel strip, rewrites the
 * shown result through PostProcessFakeElem and starts the StartRoll coroutine. Each reel's
 * OnReachTarget lowers RollingNum through OnRollEnd. At zero, OnRollEndProcess shows the reward or
 * first runs a joker re-roll, and then PostProcessRollResultEffect branches on RewardEffType.
 * Every branch ends in OnSpinEnd, which clears IsSpinning and may call DoSpin again. The static
 * result fields and the shared _extraInfo carry state between these steps, so the order in which
 * CalcOdds and its readers run matters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using LorleTor;
using Holoville.HOTween;

/// <summary>
/// Each AutoMapping attribute below pairs a field with a path string. Some also name a handler
/// method of this class, which matches the click handlers defined further down. Some give an
/// element count; these fill the List fields with that many entries.
/// </summary>
[LorleTor.WndField((int)EWNDTYPE.EWT_MAIN)]
public class TestWndHandler : WndHandler
{
	/// <summary>
	/// One slot of a reel strip. PicIndex holds an element ID that is also an index into _picNames,
	/// so that list's order must follow the element numbering. Slot 1 of each strip is the result
	/// slot.
	/// </summary>
	public class CRollItemData
	{
		public int PicIndex;
	}

	/// <summary>
	/// One reel. Roller draws its items through the UpdateRollingPic callback, and RollItemData is
	/// the strip it reads. V_OnCreate fills the strip with RollerItemTotalSize entries when the
	/// mapping leaves it null.
	/// </summary>
	public class CRollListComp
	{
		[LorleTor.AutoMapping("WellaviaRollerList")]
		public UIWellaviaRollerList Roller;
		public List<CRollItemData> RollItemData;
	}

	/// <summary>
	/// Per-item component type that Roller.Init receives in V_OnCreate. The reward code fetches the
	/// instance at list position 1 to scale and rotate the result sprite.
	/// </summary>
	public class CRollingItemComp
	{
		[LorleTor.AutoMapping("Sprite")]
		public UISprite Pic;
		[LorleTor.AutoMapping("Sprite")]
		public TweenScale PicTweenScale;
		[LorleTor.AutoMapping("Sprite")]
		public TweenRotation PicTweenRot;
		/// <summary>
		/// -1 means the owning reel is not yet known. UpdateRollingPic resolves it once from the
		/// scene hierarchy and caches it here.
		/// </summary>
		public int RollListID = -1;
	}

	public class LineNumGroup
	{
		[LorleTor.AutoMapping("Label")]
		public UILabel lbBet;
	}

	/// <summary>
	/// Nine reels, started and stopped as three groups. StartRoll starts reel i + j * 3, and the
	/// stop buttons act on the reels whose index mod 3 is 0, 1 or 2. Loops over BOARD_BLOCK_NUM
	/// index _RollerLists and _sprBoxes directly, so that constant must not exceed this count.
	/// </summary>
	private const int ROLLER_NUM = 9;
	/// <summary>
	/// Used both as the strip length and as Roller.DynamicItemNum. MassRollItemPicIndex writes
	/// slots 0..23 and the last three slots, and the joker re-roll starts at DynamicItemNum - 15,
	/// which is 9 for 24 items. The size must therefore stay at least 15 and match the created
	/// lists.
	/// </summary>
	private int RollerItemTotalSize = 24;
	/// <summary>
	/// Sprite names indexed by element ID. V_OnCreate adds the 12 names in element order, and both
	/// the reel drawing and the fever-up sprites look names up here.
	/// </summary>
	private List<string> _picNames = new List<string>();

    /// <summary>
    /// A sprite plus a position tween. PostProcessFakeElem aims these from a reel item toward the
    /// fever column, and the Fever*Up coroutines play them.
    /// </summary>
    public class CFeverUpGroupComps
    {
        [LorleTor.AutoMapping("/")]
        public UISprite PIC;
        [LorleTor.AutoMapping("/")]
        public RDXTweenPositionEx TweenPos;
    }

	[LorleTor.AutoMapping("Down/VipGroup/vipCard")]
	private UISprite _vipCard;
	[LorleTor.AutoMapping("Board/RV", null, ROLLER_NUM)]
	public List<CRollListComp> _RollerLists;
	[LorleTor.AutoMapping("Right/btnSpin", "OnClickSpin")]
	public UIButton btnSpin;
	[LorleTor.AutoMapping("Right/btnStopAll", "OnClickStopAll")]
	public UIButton btnStopAll;
    [LorleTor.AutoMapping("Right/btnTimeReward", "OnGetTimeReward")]
    public TimeRewardButton _btnTimeReward;
    [LorleTor.AutoMapping("Right/btnLeaderBoard", "OnClickLeaderBoard")]
    public LeaderBoardButton _btnLeaderBoard;
    [LorleTor.AutoMapping("Right/btnIAP", "OnClickIAP")]
    public UIButtonHolder _btnIAP;
    [LorleTor.AutoMapping("Top/Group/BigJPGroup/lbMoney")]
    private UILabelNumberRunner _lbBigJPMoney;
    /// <summary>
    /// Jackpot-style totals shown by the UILabelNumberRunner labels. V_OnUIUpdate pushes them every
    /// refresh, and V_OnVisible pushes them with the last argument set to true.
    /// </summary>
    public static ulong BigJPMoney = 0;
    [LorleTor.AutoMapping("Top/Group/SmallJPGroup/lbMoney")]
    private UILabelNumberRunner _lbSmallJPMoney;
    public static ulong SmallJPMoney = 0;   
	[LorleTor.AutoMapping("Right/btnKeep", "OnClickKeep")]
	public UIButtonHolder _btnKeep;
	[LorleTor.AutoMapping("Top/btnExit", "OnClickExit")]
	private UIButtonHolder _btnExit;
	[LorleTor.AutoMapping("Top/btnSystem", "OnClickSystem")]
	private UIButtonHolder _btnSystem;
	[LorleTor.AutoMapping("Top/Group/lbRoom")]
	private UILabel _lbRoomID;
	[LorleTor.AutoMapping("Right/BetGroup/lbName")]
	private UILabel _lbBetName;
	[LorleTor.AutoMapping("Right/BetGroup/lbNum")]
	private UILabel _lbBetNum;
	[LorleTor.AutoMapping("Right/BetGroup/btnDec", "OnClickBetDec")]
	private UIButtonHolder _btnBetDec;
	[LorleTor.AutoMapping("Right/BetGroup/btnAdd", "OnClickBetAdd")]
	private UIButtonHolder _btnBetAdd;
	[LorleTor.AutoMapping("Right/AutoGroup/lbName")]
	private UILabel _lbAutoName;
	[LorleTor.AutoMapping("Right/AutoGroup/lbNum")]
	private UILabel _lbAutoNum;
	[LorleTor.AutoMapping("Right/AutoGroup/btnDec", "OnClickAutoDec")]
	private UIButtonHolder _btnAutoDec;
	[LorleTor.AutoMapping("Right/AutoGroup/btnAdd", "OnClickAutoAdd")]
	private UIButtonHolder _btnAutoAdd;
	[LorleTor.AutoMapping("Down/lbInfo1Value")]
	private UILabelNumberRunner _lbInfo1Value;
	[LorleTor.AutoMapping("Down/lbInfo2Value")]
	private UILabelNumberRunner _lbInfo2Value;
	[LorleTor.AutoMapping("Down/lbInfo3Value")]
	private UILabelNumberRunner _lbInfo3Value;
	[LorleTor.AutoMapping("Down/lbName")]
	private UILabel _lbPlayerName;
	[LorleTor.AutoMapping("Down/lbLevel")]
	private UILabel _lbPlayerLevel;
	[LorleTor.AutoMapping("Down/progExp")]
	private UIProgressBar _progPlayerExp;
	[LorleTor.AutoMapping("Down/progExp/lbProgExp")]
	private UILabel _lbPlayerProgExp;
	[LorleTor.AutoMapping("Down/PicGroup")]
	private UITexture _texPic;
	/// <summary>
	/// One line sprite per winning line, indexed the same way as _extraInfo.HitLineRule and
	/// PatternOddsRuleFruit.FRUIT_LINE_DEFINE.
	/// </summary>
	[LorleTor.AutoMapping("Board/TopPanel/LineGroup/Line", null, PatternOddsRuleFruit.FRUIT_LINE_NUM)]
	private List<UISprite> _sprLines;
	[LorleTor.AutoMapping("Board/TopPanel/BoxGroup/Box", null, ROLLER_NUM)]
	private List<UISprite> _sprBoxes;
	[LorleTor.AutoMapping("Board/TopPanel/LineNumGroup/Num", null, PatternOddsRuleFruit.FRUIT_LINE_NUM)]
	private List<LineNumGroup> _lineBets;
	[LorleTor.AutoMapping("Board/TopPanel/btnStopRoll0", "OnClickStopRoll0")]
	private UIButtonHolder _btnStopRoll0;
	[LorleTor.AutoMapping("Board/TopPanel/btnStopRoll1", "OnClickStopRoll1")]
	private UIButtonHolder _btnStopRoll1;
	[LorleTor.AutoMapping("Board/TopPanel/btnStopRoll2", "OnClickStopRoll2")]
	private UIButtonHolder _btnStopRoll2;
	[LorleTor.AutoMapping("Left/FeverGroup1/lbNum")]
	private UILabel _lbFever1;
	[LorleTor.AutoMapping("Left/FeverGroup2/lbNum")]
	private UILabel _lbFever2;
	[LorleTor.AutoMapping("Left/FeverGroup3/lbNum")]
	private UILabel _lbFever3;
	[LorleTor.AutoMapping("Left/btnTable", "OnClickLeftTable")]
	private UIButtonHolder _btnLeftGroupTable;
	[LorleTor.AutoMapping("Left/btnRecord", "OnClickLeftRecord")]
	private UIButtonHolder _btnLeftGroupRecord;
	[LorleTor.AutoMapping("Left/btnWaterPos", "OnClickLeftWaterPos")]
	private UIButtonHolder _btnLeftGroupWaterPos;
	[LorleTor.AutoMapping("Left/btnGM", "OnClickLeftGM")]
	private UIButtonHolder _btnLeftGroupGM;
    [LorleTor.AutoMapping("Left/btnSuperSale", "OnOpenSuperSale")]
    public UIButtonHolder _btnSuperSale;
    [LorleTor.AutoMapping("Left/btnSuperSale/Clock", "OnOpenSuperSale")]
    public UIButtonHolder _btnSuperSaleClock;
    [LorleTor.AutoMapping("Left/btnEventSale", "OnOpenEventSale")]
    public UIButtonHolder _btnEventSale;
    [LorleTor.AutoMapping("Left/btnEventSale/Clock", "OnOpenEventSale")]
    public UIButtonHolder _btnEventSaleClock;
    [LorleTor.AutoMapping("Base/TopEffPanel")]
    private UIPanel _topEffPanel;
    [LorleTor.AutoMapping("Base/TopEffPanel2")]
    private UIPanel _topEffPanel2;

	/// <summary>
	/// Shared odds rule and hit-info buffer. Every CalcOdds call that passes _extraInfo refills
	/// HitLineRule, HitAnyNumRule and the other hit data. PostProcessFakeElem, CheckJoker,
	/// ShowRewardEffect and the result effects read or patch that data, so it must be recomputed
	/// before each spin's post-processing.
	/// </summary>
	private static PatternOddsRuleFruit _rule = new PatternOddsRuleFruit();
    private static PatternOddsRuleFruit.CExtraCalcOddsInfoFruit _extraInfo = (PatternOddsRuleFruit.CExtraCalcOddsInfoFruit)_rule.CreateExtraInfo();
    /// <summary>
    /// Current spin outcome: RawID, one BlockData byte per board block, and Odds. The win money is
    /// Odds times the per-line bet in standalone mode.
    /// </summary>
    public static CPatternData ResultPatternData = new CPatternData();
	/// <summary>
	/// Request flags consumed by V_OnUIUpdate. Each one is cleared there before its work runs, so a
	/// flag set once triggers its action only once.
	/// </summary>
	public static bool ResetStat = false;
	public static bool GotResult = false;
	public static bool IsSpinning = false;
	public static bool ReConnectSpin = false;
    /// <summary>
    /// Set to start a replay. V_OnUIUpdate calls DoReplaySpin, which takes the pattern, effect type
    /// and win from the three Replay* fields below.
    /// </summary>
    public static bool DoReplay = false;
    public static int ReplayRewardType = 0;
    public static UInt64 ReplayRawID = 0;
    public static UInt64 ReplayWinMoney = 0;
    public const int GOT_RESULT_TYPE_NORMAL = 0;
    public const int GOT_RESULT_TYPE_FEVER1 = 0;
    public const int GOT_RESULT_TYPE_FEVER2 = 0;
    public const int GOT_RESULT_TYPE_FEVER3 = 0;
	public static int GotResultType = GOT_RESULT_TYPE_NORMAL;
	/// <summary>
	/// Passed by ref to Proj1Define.GetBetMoney. Whatever index that call leaves is the one stored
	/// here and sent with CHANGE_BET and SPIN1.
	/// </summary>
	public static int CurrentBetIndex = 0;
	public static UInt64 ResultWinMoney = 0;
	/// <summary>
	/// While true, V_OnUIUpdate shows Money minus ResultWinMoney and the last win from
	/// ResultFakeLastWinMoney. This keeps the new win hidden until OnRollEndProcess clears the mask
	/// after the reels stop.
	/// </summary>
	public static bool ResultFakeMoneyMask = false;
	public static UInt64 ResultFakeLastWinMoney = 0;
	/// <summary>
	/// Selects the result presentation. 0 is plain, 1-3 are the fever level-up animations, and 4-6
	/// are fever spins with restricted symbols. 7 is set for an all-hit board, 8 shows SMALL_JP and
	/// 9 shows BIG_JP.
	/// </summary>
	public static int RewardEffType = 0;
    public static bool GotGMGetOddsResult = false;
    /// <summary>
    /// Each FeverLevelFakeN, when 0 or more, is shown on its label instead of FeverLevelN. A value
    /// of -1 shows the real level. The level-up coroutines set it to 5 when a fever starts, and
    /// ShowRewardEffect sets it back to -1 on a losing fever spin.
    /// </summary>
    public static int FeverLevel1 = 0;
    public static int FeverLevelFake1 = -1;
    public static int FeverLevel2 = 0;
    public static int FeverLevelFake2 = -1;
    public static int FeverLevel3 = 0;
    public static int FeverLevelFake3 = -1;
    /// <summary>
    /// When 0 or more, the next CheckJoker may turn one result block into a joker. Standalone spins
    /// set it to 1 and replays set it to -1. CheckJoker resets it to -1, so each value covers one
    /// spin.
    /// </summary>
    public static int JokerPos = -1;
    /// <summary>
    /// Copies of the hit flags taken when a joker is placed. PostProcessRollResultEffectJoker
    /// writes them back after the real symbol is revealed.
    /// </summary>
    public static bool[] JokerSavedHitLineRule = new bool[PatternOddsRuleFruit.FRUIT_LINE_NUM];
    public static bool[] JokerSavedHitAnyNumRule = new bool[PatternOddsRuleFruit.BOARD_BLOCK_NUM];
    /// <summary>
    /// When true, OnSpinEnd starts another spin on its own. The fever EffectEnd coroutines set it,
    /// and a zero-odds result clears it, except for type 1.
    /// </summary>
    public static bool FeverAutoSpin = false;
    /// <summary>
    /// A nonzero ID is sent once in PostProcessRollResultEffect and then reset to 0.
    /// </summary>
    public static UInt32 ResultAnnoID = 0;
	/// <summary>
	/// Reels still moving. It is set to ROLLER_NUM when a roll starts, or to 1 for the joker
	/// re-roll, and OnRollEnd counts it down.
	/// </summary>
	private int RollingNum;
	/// <summary>
	/// Remaining auto spins. 9999 means unlimited: it is never decremented and the label shows "{}"
	/// instead of a number.
	/// </summary>
	private int CurrentAutoNum;
	private Texture _origin;
	private int _spinCount;
	/// <summary>
	/// -1 when no joker is active. Otherwise it holds the index of the reel showing a joker, which
	/// decides whether OnRollEndProcess takes the joker re-roll path.
	/// </summary>
	private int JokerMode = -1;
    /// <summary>
    /// Fever combo counter. StartRoll shows it and then increments it on each fever spin (types
    /// 4-6), and resets it to 1 on any other spin.
    /// </summary>
    private static int _feverComboNum = 1;

    /// <summary>
    /// Symbol pools for the reel filler during fever spins 4, 5 and 6. Each pool holds the element
    /// group that PostProcessFakeElem keeps on the board for that type, plus ELEM_SP_NONE.
    /// </summary>
    public static readonly int[] FEVER1_ELEM_RANDOM_LIST = new int[]   { PatternOddsRuleFruit.ELEM_SEVEN1, PatternOddsRuleFruit.ELEM_SEVEN2, PatternOddsRuleFruit.ELEM_SP_NONE };
    public static readonly int[] FEVER2_ELEM_RANDOM_LIST = new int[]   { PatternOddsRuleFruit.ELEM_BAR1, PatternOddsRuleFruit.ELEM_BAR2, PatternOddsRuleFruit.ELEM_BAR3, PatternOddsRuleFruit.ELEM_SP_NONE };
    public static readonly int[] FEVER3_ELEM_RANDOM_LIST = new int[] { PatternOddsRuleFruit.ELEM_WATERMELON, PatternOddsRuleFruit.ELEM_CHERRY, PatternOddsRuleFruit.ELEM_GRAPE, PatternOddsRuleFruit.ELEM_ORANGE, PatternOddsRuleFruit.ELEM_SP_NONE };

    /// <summary>
    /// Fades both top effect panels to the target alpha over t seconds with HOTween. A t of 0 or
    /// less sets the alpha at once, which V_OnVisible uses to hide them without a fade.
    /// </summary>
    private void ShowTopEffect(bool show, float t = 0.5f)
    {
        if (show)
        {
            if (t > 0)
            {
                HOTween.To(_topEffPanel, t, new TweenParms().Prop("alpha", 1));
                HOTween.To(_topEffPanel2, t, new TweenParms().Prop("alpha", 1));
            }
            else
            {
                _topEffPanel.alpha = 1f;
                _topEffPanel2.alpha = 1f;
            }
        }
        else
        {
            if (t > 0)
            {
                HOTween.To(_topEffPanel, t, new TweenParms().Prop("alpha", 0));
                HOTween.To(_topEffPanel2, t, new TweenParms().Prop("alpha", 0));
            }
            else
            {
                _topEffPanel.alpha = 0f;
                _topEffPanel2.alpha = 0f;
            }
        }
    }

	private void OnClickLeftTable(LorleTor.EventArgObj arg)
	{
		WndManager.Instance.RequestGUI((int)WndType.PayTableWnd);
	}
	
	private void OnClickLeftRecord(LorleTor.EventArgObj arg)
	{
        // The record, GM and water-position buttons do nothing in standalone mode.
        if (GlobalPlayData.StandAlongMode) return;
		WndManager.Instance.RequestGUI((int)CWnd.EType.OpenHistory);
	}
	
	private void OnClickLeftWaterPos(LorleTor.EventArgObj arg)
	{
        if (GlobalPlayData.StandAlongMode) return;
		WndManager.Instance.RequestGUI((int)CWnd.EType.GMWaterPosInfo);
	}
	
	private void OnClickLeftGM(LorleTor.EventArgObj arg)
	{
        if (GlobalPlayData.StandAlongMode) return;
		GMWndHandler.ShowGMPanel();
	}
	
	/// <summary>
	/// Steps the auto-spin count down to the largest AUTO_PLAY_NUM entry below the current value,
	/// scanning from the end. This gives a one-step move only if the array is ascending. If no
	/// entry is smaller, nothing changes and the window is not marked dirty.
	/// </summary>
	private void OnClickAutoDec(LorleTor.EventArgObj arg)
	{
		for (int i = Proj1Define.AUTO_PLAY_NUM.Length - 1; i >= 0; --i)
		{
			if (CurrentAutoNum > Proj1Define.AUTO_PLAY_NUM[i])
			{
				CurrentAutoNum = Proj1Define.AUTO_PLAY_NUM[i];
				WndManager.Instance.MarkUIDirty(WndType);
				break;
			}
		}
	}
	
	/// <summary>
	/// Steps the auto-spin count up to the first AUTO_PLAY_NUM entry above the current value. At or
	/// beyond the last entry, the count stays where it is.
	/// </summary>
	private void OnClickAutoAdd(LorleTor.EventArgObj arg)
	{
		for (int i = 0; i < Proj1Define.AUTO_PLAY_NUM.Length; ++i)
		{
			if (CurrentAutoNum < Proj1Define.AUTO_PLAY_NUM[i])
			{
				CurrentAutoNum = Proj1Define.AUTO_PLAY_NUM[i];
				WndManager.Instance.MarkUIDirty(WndType);
				break;
			}
		}
	}
	
	/// <summary>
	/// Moves the bet index down one step and lets GetBetMoney adjust it by ref. It then refreshes
	/// the bet label, the total-bet label (bet × FRUIT_LINE_NUM) and every per-line label. For a
	/// GM, the water-position data is requested only when the final index actually changed.
	/// CHANGE_BET is sent every time.
	/// </summary>
	private void OnClickBetDec(LorleTor.EventArgObj arg)
	{
		var oldBetIndex = CurrentBetIndex;
		--CurrentBetIndex;
		int money = Proj1Define.GetBetMoney(ref CurrentBetIndex, GlobalPlayData.Instance.MainPlayerData.Level, false);
		_lbBetNum.text = SimpleMoneyStr(money);
		_lbInfo2Value.SetTargetNumber(string.Empty, (ulong)(money * PatternOddsRuleFruit.FRUIT_LINE_NUM), string.Empty, false);
		this.UpdateLineBet(money);

        if (GlobalPlayData.Instance.MainPlayerData.IsGM && oldBetIndex != CurrentBetIndex)
        {
            protocolMap.CMD_REQ_WATERPOS_DATA_ARG arg2 = new protocolMap.CMD_REQ_WATERPOS_DATA_ARG();
            arg2.BetMoney = money;
            MainMono.ClientM.Send((uint)GMCmdDefine.WATERPOS_DATA, arg2, false);
        }

        protocolMap.CMD_CHANGE_BET_ARG betArg = new protocolMap.CMD_CHANGE_BET_ARG();
        betArg.Bet = CurrentBetIndex;
        MainMono.ClientM.Send((uint)GameCmdDefine.CHANGE_BET, betArg, false);
	}
	
	/// <summary>
	/// Same as OnClickBetDec but one step up. For example, a bet of 200 shows "200" on each line
	/// and sets the total to 200 × FRUIT_LINE_NUM.
	/// </summary>
	private void OnClickBetAdd(LorleTor.EventArgObj arg)
	{
        var oldBetIndex = CurrentBetIndex;
		++CurrentBetIndex;
		int money = Proj1Define.GetBetMoney(ref CurrentBetIndex, GlobalPlayData.Instance.MainPlayerData.Level, false);
		_lbBetNum.text = SimpleMoneyStr(money);
		_lbInfo2Value.SetTargetNumber(string.Empty, (ulong)(money * PatternOddsRuleFruit.FRUIT_LINE_NUM), string.Empty, false);
		this.UpdateLineBet(money);

        if (GlobalPlayData.Instance.MainPlayerData.IsGM && oldBetIndex != CurrentBetIndex)
        {
            protocolMap.CMD_REQ_WATERPOS_DATA_ARG arg2 = new protocolMap.CMD_REQ_WATERPOS_DATA_ARG();
            arg2.BetMoney = money;
            MainMono.ClientM.Send((uint)GMCmdDefine.WATERPOS_DATA, arg2, false);
        }

        protocolMap.CMD_CHANGE_BET_ARG betArg = new protocolMap.CMD_CHANGE_BET_ARG();
        betArg.Bet = CurrentBetIndex;
        MainMono.ClientM.Send((uint)GameCmdDefine.CHANGE_BET, betArg, false);
	}
	
	/// <summary>
	/// During a spin the player must confirm first, and OnMsgBoxExit sends the request. Otherwise
	/// CHANGE_MACHINE with index -1 is sent at once.
	/// </summary>
	private void OnClickExit(LorleTor.EventArgObj arg)
	{
        if (IsSpinning)
        {
            MsgBoxWndHandler.MsgBox("確認離開", "是否確定要離開本機台?", string.Empty, string.Empty,
                        OnMsgBoxExit, null);
        }
        else
        {
            protocolMap.CMD_CHANGE_MACHINE_ARG arg2 = new protocolMap.CMD_CHANGE_MACHINE_ARG();
            arg2.MachineIndex = -1;
            MainMono.ClientM.Send((uint)GameCmdDefine.CHANGE_MACHINE, arg2, false);
        }
	}
	
	private void OnClickSystem(LorleTor.EventArgObj arg)
	{
		RequestGUIShow((int)CWnd.EType.FriendSetting);
	}

	private void OnMsgBoxExit()
	{
		protocolMap.CMD_CHANGE_MACHINE_ARG arg = new protocolMap.CMD_CHANGE_MACHINE_ARG();
		arg.MachineIndex = -1;
		MainMono.ClientM.Send((uint)GameCmdDefine.CHANGE_MACHINE, arg, false);
	}
	
	/// <summary>
	/// Only queues stops for all three reel groups. CheckStopRoller applies them once
	/// _canStopRoller is true, either on a later V_OnUIUpdate or at the end of StartRoll.
	/// </summary>
	private void OnClickStopAll(LorleTor.EventArgObj arg)
	{
		_doStopRoller0 = true;
		_doStopRoller1 = true;
		_doStopRoller2 = true;
		WndManager.Instance.MarkUIDirty((int)CWnd.EType.MachineIndex);
	}
	
	/// <summary>
	/// A click made while idle uses up one auto spin, except when the count is unlimited (9999).
	/// Clicks made during a spin reach DoSpin, which returns at once because IsSpinning is set.
	/// </summary>
	private void OnClickSpin(LorleTor.EventArgObj arg)
	{
        if (!TestWndHandler.IsSpinning)
        {
            if (CurrentAutoNum > 0)
            {
                if (CurrentAutoNum != 9999)
                {
                    --CurrentAutoNum;
                }
            }
        }
		DoSpin();
	}

    /// <summary>
    /// Plays a replay without contacting the server. It rebuilds the board from ReplayRawID,
    /// recomputes odds so _extraInfo matches, and sets GotResult so the next V_OnUIUpdate rolls the
    /// reels. JokerPos -1 keeps jokers out of replays.
    /// </summary>
    private void DoReplaySpin()
    {
        if (IsSpinning) return;

        _btnBetDec.Btn.isEnabled = false;
        _btnBetAdd.Btn.isEnabled = false;
        JokerPos = -1;
        GotResult = true;
        IsSpinning = true;
        RewardEffType = ReplayRewardType;
        ResultPatternData.RawID = ReplayRawID;
        ResultPatternData.BlockData = new byte[PatternOddsRuleFruit.BOARD_BLOCK_NUM];
        _rule.DataIDToBlockData(ResultPatternData.RawID, ref ResultPatternData.BlockData);
        ResultPatternData.Odds = _rule.CalcOdds(ResultPatternData, _extraInfo);
        ResultWinMoney = ReplayWinMoney;
        ResultFakeMoneyMask = false;
        WndManager.Instance.MarkUIDirty(WndType);
    }
	
	/// <summary>
	/// Starts one spin if none is running. With too little money it shows a message, clears the
	/// spin flags and sets ResetStat, so the next update restores the idle buttons and ends auto
	/// play.
	/// </summary>
	private void DoSpin()
	{
        if (IsSpinning)
        {
            return;
        }
		int money = Proj1Define.GetBetMoney(ref CurrentBetIndex, GlobalPlayData.Instance.MainPlayerData.Level, true);
		// The full stake is the per-line bet times FRUIT_LINE_NUM. For example, a 100 bet needs
		// 100 × FRUIT_LINE_NUM coins in MainPlayerData.Money.
		if (GlobalPlayData.Instance.MainPlayerData.Money < (UInt64)(money * PatternOddsRuleFruit.FRUIT_LINE_NUM))
		{
			MsgBoxWndHandler.MsgBox("無法轉動", "金幣不足", "確定");
			TestWndHandler.GotResult = false;
			TestWndHandler.FeverAutoSpin = false;
			TestWndHandler.IsSpinning = false;
			TestWndHandler.ResetStat = true;
			WndManager.Instance.MarkUIDirty((int)CWnd.EType.MachineIndex);
			return;
		}

        // Counts spins since the window was last shown. Every 50th spin logs one analytics event
        // with a value of 50, covering the whole batch.
        if ((++_spinCount) % 50 == 0)
        {
            AnalyticsManager.LogEvent("Play", "Spin", money.ToString(), 50L);
        }

        _btnBetDec.Btn.isEnabled = false;
        _btnBetAdd.Btn.isEnabled = false;
        // Online: IsSpinning is set right away, but GotResult stays false, so the reels wait until
        // GotResult becomes true after SPIN1 is sent.
        if (!GlobalPlayData.StandAlongMode)
        {
            TestWndHandler.GotResult = false;
            TestWndHandler.IsSpinning = true;
            protocolMap.CMD_SPIN1_ARG arg = new protocolMap.CMD_SPIN1_ARG();
            arg.Bet = CurrentBetIndex;
            MainMono.ClientM.Send((uint)GameCmdDefine.SPIN1, arg, false);
            ResultFakeMoneyMask = false;
            WndManager.Instance.MarkUIDirty(WndType);
        }
        else
        {
            // Standalone: a random RawID is decoded into blocks and scored locally. The win is
            // odds × bet, GotResult lets the next update start rolling, and the money mask hides
            // the win until the reels stop.
            TestWndHandler.JokerPos = 1;
            TestWndHandler.GotResult = true;
            TestWndHandler.IsSpinning = true;
            TestWndHandler.ResultPatternData.RawID = ALVARIOUtils.RandUtil.RandUint64(0, 100000000);
            TestWndHandler.ResultPatternData.BlockData = new byte[PatternOddsRuleFruit.BOARD_BLOCK_NUM];
            TestWndHandler._rule.DataIDToBlockData(ResultPatternData.RawID, ref TestWndHandler.ResultPatternData.BlockData);
            TestWndHandler.ResultPatternData.Odds = TestWndHandler._rule.CalcOdds(ResultPatternData, TestWndHandler._extraInfo);
            TestWndHandler.ResultWinMoney = (UInt64)(TestWndHandler.ResultPatternData.Odds * money);
            TestWndHandler.ResultFakeMoneyMask = true;
            WndManager.Instance.MarkUIDirty(WndType);
        }
	}

    /// <summary>
    /// Hides all line and box highlights and stops the scale and rotation tweens on each reel's
    /// item at list position 1. It also resets that item's transform, because a disabled tween
    /// leaves the sprite where it stopped.
    /// </summary>
    private void ResetBoardRewardEffectState()
    {
        int i = 0;
        for (i = 0; i < PatternOddsRuleFruit.FRUIT_LINE_NUM; ++i )
        {
            _sprLines[i].gameObject.SetActive(false);
        }
        for (i = 0; i < ROLLER_NUM; ++i)
        {
            _sprBoxes[i].gameObject.SetActive(false);
        }
        for (i = 0; i < ROLLER_NUM; ++i)
        {
            var rollerInfo = _RollerLists[i].Roller.GetListItemCompInfoDataObj(1) as TestWndHandler.CRollingItemComp;
            if (rollerInfo != null)
            {
                rollerInfo.Pic.transform.localScale = Vector3.one;
                rollerInfo.Pic.transform.localRotation = Quaternion.identity;
                rollerInfo.PicTweenRot.enabled = false;
                rollerInfo.PicTweenScale.enabled = false;
            }
        }
    }

	/// <summary>
	/// Per-refresh driver. It first handles the one-shot flags in order: ResetStat, ReConnectSpin,
	/// DoReplay, GotResult and GotGMGetOddsResult. It then refreshes every player, bet, fever and
	/// jackpot label, and finally applies any queued reel stops.
	/// </summary>
	protected override void V_OnUIUpdate()
	{
		// ResetStat returns the window to idle after a failed spin. It also clears ReConnectSpin
		// and GotResult, so a pending reconnect spin or result set before it in the same frame is
		// dropped.
		if (TestWndHandler.ResetStat)
		{
			TestWndHandler.ResetStat = false;
			CurrentAutoNum = 0;
			TestWndHandler.ReConnectSpin = false;
			TestWndHandler.GotResult = false;
			btnSpin.gameObject.SetActive(true);
			btnStopAll.gameObject.SetActive(false);
			_btnBetDec.Btn.isEnabled = true;
			_btnBetAdd.Btn.isEnabled = true;
		}
		if (TestWndHandler.ReConnectSpin)
		{
			TestWndHandler.ReConnectSpin = false;
			DoSpin();
		}

        if (TestWndHandler.DoReplay)
        {
            TestWndHandler.DoReplay = false;
            this.DoReplaySpin();
        }
	
		// Starting a roll. MassRollItemPicIndex(true) must run first: it copies the three
		// previously shown symbols to the end of each strip and randomizes slots 0-2. The result
		// written to slot 1 afterward is therefore not overwritten.
		if (TestWndHandler.GotResult)
		{
			TestWndHandler.GotResult = false;
			MassRollItemPicIndex(true);
			for (int i = 0; i < ROLLER_NUM; ++i)
			{
				// DynamicItemNum - 3 (21 with 24 items) is where the copied previous symbols now
				// sit, so each reel starts from what the player last saw.
				_RollerLists[i].Roller.SetCurrentPosByItemIndex(_RollerLists[i].Roller.DynamicItemNum - 3, false);
				_RollerLists[i].Roller.ShouldRoll = false;

				_RollerLists[i].RollItemData[1].PicIndex = ResultPatternData.BlockData[i];  //第2個的picindex才是結果
			}

            // Recomputing odds refreshes _extraInfo for this pattern before the HitAllRule check
            // and PostProcessFakeElem read it.
            TestWndHandler.ResultPatternData.Odds = _rule.CalcOdds(ResultPatternData, _extraInfo);
            if (RewardEffType == GOT_RESULT_TYPE_NORMAL && _extraInfo.HitAllRule)
            {
                RewardEffType = 7;
            }

            this.PostProcessFakeElem();
			// RollingNum is set before StartRoll begins moving reels, so every OnReachTarget
			// callback has a count to decrement.
			RollingNum = ROLLER_NUM;
			MainMono.Instance.StartCoroutine(this.StartRoll());
		}
        // Shows a result instantly without rolling. Each reel jumps to its last position and is
        // redrawn with the result in slot 1, then the reward highlights play. This path leaves
        // IsSpinning alone and never reaches OnSpinEnd.
        if (GotGMGetOddsResult)
        {
            GotGMGetOddsResult = false;
            ResetBoardRewardEffectState();
            MassRollItemPicIndex(true);
            for (int i = 0; i < ROLLER_NUM; ++i)
            {
                _RollerLists[i].Roller.SetCurrentPosToLast(true);
                _RollerLists[i].Roller.ShouldRoll = false;

                _RollerLists[i].RollItemData[1].PicIndex = ResultPatternData.BlockData[i];  //第2個的picindex才是結果
                _RollerLists[i].Roller.RefreshItem(false);
            }
            TestWndHandler.ResultPatternData.Odds = _rule.CalcOdds(ResultPatternData, _extraInfo);
            ShowRewardEffect();
        }

		int Bet = Proj1Define.GetBetMoney(ref CurrentBetIndex, GlobalPlayData.Instance.MainPlayerData.Level, true);
		_lbPlayerName.text = GlobalPlayData.Instance.MainPlayerData.Name;
		_lbPlayerLevel.text = GlobalPlayData.Instance.MainPlayerData.Level.ToString();
		_progPlayerExp.value = GlobalPlayData.Instance.MainPlayerData.Exp.GetPercent(GlobalPlayData.Instance.MainPlayerData.ExpBottom, GlobalPlayData.Instance.MainPlayerData.ExpTop, true);
		_lbPlayerProgExp.text = FloatExtension.ToPercentStr(GlobalPlayData.Instance.MainPlayerData.Exp.GetPercent(GlobalPlayData.Instance.MainPlayerData.ExpBottom, GlobalPlayData.Instance.MainPlayerData.ExpTop, true)) + "%";

		_lbBetNum.text = SimpleMoneyStr(Bet);
		this.UpdateLineBet(Bet);

			// Unmasked, the labels show real money, the total bet and the last win. While a replay
			// win is pending, the win label is held at 0 until OnSpinEnd clears ReplayWinMoney.
			if (!TestWndHandler.ResultFakeMoneyMask)
            {
                _lbInfo1Value.SetTargetNumber(string.Empty, GlobalPlayData.Instance.MainPlayerData.Money, string.Empty, false);
				_lbInfo2Value.SetTargetNumber(string.Empty, (UInt64)(Bet * PatternOddsRuleFruit.FRUIT_LINE_NUM), string.Empty, false);
                if (TestWndHandler.ReplayWinMoney > 0)
                {
                    _lbInfo3Value.SetTargetNumber(string.Empty, 0, string.Empty, false);
                }
                else
                {
                    _lbInfo3Value.SetTargetNumber(string.Empty, TestWndHandler.ResultWinMoney, string.Empty, false);
                }
			}
			else
            {
                // The guard keeps the ulong subtraction from wrapping around. If the win exceeds
                // the balance, the money label simply keeps its previous target.
                if (GlobalPlayData.Instance.MainPlayerData.Money >= TestWndHandler.ResultWinMoney)
                {
                    _lbInfo1Value.SetTargetNumber(string.Empty, GlobalPlayData.Instance.MainPlayerData.Money - TestWndHandler.ResultWinMoney, string.Empty, false);
                }
				_lbInfo2Value.SetTargetNumber(string.Empty, (UInt64)(Bet * PatternOddsRuleFruit.FRUIT_LINE_NUM), string.Empty, false);
				_lbInfo3Value.SetTargetNumber(string.Empty, TestWndHandler.ResultFakeLastWinMoney, string.Empty, false);
			}
		
		if (CurrentAutoNum < 9999)
		{
			_lbAutoNum.text = CurrentAutoNum.ToString();
		}
		else
		{
			_lbAutoNum.text = "{}";
		}

        // Each fever label prefers its fake value, so a fever just triggered reads 5/5 while the
        // real level is 0.
        if (FeverLevelFake1 >= 0)
        {
            _lbFever1.text = FeverLevelFake1 + "/5";
        }
        else
        {
            _lbFever1.text = FeverLevel1 + "/5";
        }

        if (FeverLevelFake2 >= 0)
        {
            _lbFever2.text = FeverLevelFake2 + "/5";
        }
        else
        {
            _lbFever2.text = FeverLevel2 + "/5";
        }

        if (FeverLevelFake3 >= 0)
        {
            _lbFever3.text = FeverLevelFake3 + "/5";
        }
        else
        {
            _lbFever3.text = FeverLevel3 + "/5";
        }

		if (GlobalPlayData.Instance.MainPlayerData.IsGM)
		{
			_btnLeftGroupWaterPos.OwnerObj.SetActive(true);
			_btnLeftGroupGM.OwnerObj.SetActive(true);
		}
		else
		{
			_btnLeftGroupWaterPos.OwnerObj.SetActive(false);
			_btnLeftGroupGM.OwnerObj.SetActive(false);
		}
        // Without VIP data for the level, the card keeps its previous sprite.
        VipLevelGameData vipdata = MainMono.ClientM.GDM.GetVipLevelData(GlobalPlayData.Instance.MainPlayerData.VipLevel);
        if (vipdata != null)
        {
            _vipCard.spriteName = vipdata.iconName;
        }
// Shows the display machine ID plus one, padded to three digits. For example, an ID of 4 shows
// "005".
_lbRoomID.text = (GlobalPlayData.Instance.MainPlayerData.GetMachineDisplayID(GlobalPlayData.Instance.MainPlayerData.MachineIndex) + 1).ToString("000");

        _lbBigJPMoney.SetTargetNumber(string.Empty, TestWndHandler.BigJPMoney, string.Empty, false);
        _lbSmallJPMoney.SetTargetNumber(string.Empty, TestWndHandler.SmallJPMoney, string.Empty, false);

        // Runs every refresh so that stop presses made before the reels became stoppable take
        // effect as soon as StartRoll allows them.
        CheckStopRoller();

        // The profile picture is requested on every refresh while logged in, and the callback
        // replaces the texture only when one is returned. Otherwise the texture captured in
        // V_OnCreate is restored.
        if (GlobalPlayData.Instance.MainAccountData.IsLoginSocialNetwork)
        {
            SocialNetworkPicture.Instance.Get(SocialNetwork.Instance.Me.PictureUrl, (url, tex) =>
            {
                if (tex != null)
                {
                    _texPic.mainTexture = tex;
                }
            }
            );
        }
        else
        {
            _texPic.mainTexture = _origin;
        }
		
		AppLink.Instance.Update();
	}

    /// <summary>
    /// Applies queued stop requests only while _canStopRoller is true, so presses made too early
    /// wait here. Each flag is cleared before use, and each one stops the three reels of one group,
    /// whose indices share the same value mod 3.
    /// </summary>
    private void CheckStopRoller()
    {
        if (_canStopRoller)
        {
            if (_doStopRoller0)
            {
                _doStopRoller0 = false;
                this.StopRoller(0);
                this.StopRoller(3);
                this.StopRoller(6);
            }
            if (_doStopRoller1)
            {
                _doStopRoller1 = false;
                this.StopRoller(1);
                this.StopRoller(4);
                this.StopRoller(7);
            }
            if (_doStopRoller2)
            {
                _doStopRoller2 = false;
                this.StopRoller(2);
                this.StopRoller(5);
                this.StopRoller(8);
            }
        }
    }

	/// <summary>
	/// Coroutine that sets the reels spinning. It swaps Spin for Stop All, raises the frame rate,
	/// starts the music and effects for the fever types, and starts the reels 0.15 s apart.
	/// Stopping is allowed only after all nine have started plus 0.1 s, which is 1.45 s in total.
	/// </summary>
	private IEnumerator StartRoll()
	{
        int rollerIndex = 0;
		_canStopRoller = false;
        btnSpin.gameObject.SetActive(false);
        btnStopAll.gameObject.SetActive(true);
        RDXFps.FpsType = RDXFps.EFPS_TYPE.BOOST;

        // Fever spins (types 4-6) keep the top effect on and show the combo number before
        // incrementing it. For example, three fever spins in a row show 1, 2 and 3, and the next
        // non-fever spin resets the counter to 1.
        if (RewardEffType == 4)
        {
            SoundManager.Instance.PlayMusic("Rolling_Fever1", 1, true);
            ShowTopEffect(true);
            FeverComboWndHandler.ShowCombo(_feverComboNum++);
        }
        else if (RewardEffType == 5)
        {
            SoundManager.Instance.PlayMusic("Rolling_Fever2", 1, true);
            ShowTopEffect(true);
            FeverComboWndHandler.ShowCombo(_feverComboNum++);
        }
        else if (RewardEffType == 6)
        {
            SoundManager.Instance.PlayMusic("Rolling_Fever3", 1, true);
            ShowTopEffect(true);
            FeverComboWndHandler.ShowCombo(_feverComboNum++);
        }
        else
        {
            SoundManager.Instance.PlayMusic("Rolling", 1, true);
            _feverComboNum = 1;
        }

		for (int j = 0; j < 3; ++j)
		{
			for (int i = 0; i < 3; ++i)
			{
				yield return new WaitForSeconds(0.15f);
				rollerIndex = i + j * 3;
				_RollerLists[rollerIndex].Roller.ShouldRoll = true; 
			}
		}

        yield return new WaitForSeconds(0.1f);

        // Clears the previous spin's highlights only after every reel is moving, so they are never
        // visible over the new spin.
        this.ResetBoardRewardEffectState();
        // Types 0-3 fade the top effect out. Fever spins leave it on until a losing fever spin
        // turns it off in ShowRewardEffect.
        if (RewardEffType == 0 || RewardEffType == 1 || RewardEffType == 2 || RewardEffType == 3)
        {
            ShowTopEffect(false, 0.5f);
        }

		// Queued stops are applied right here, and ResultFakeLastWinMoney is zeroed so the masked
		// win label shows 0 during the rest of the roll.
		_canStopRoller = true;
        CheckStopRoller();
		ResultFakeLastWinMoney = 0;
		WndManager.Instance.MarkUIDirty(WndType);
	}
	
	/// <summary>
	/// _canStopRoller blocks stops until StartRoll finishes starting the reels and closes again
	/// when the first reel stops. The three _doStopRoller flags are the queued presses, one per
	/// reel group.
	/// </summary>
	private bool _canStopRoller = false;
	private bool _doStopRoller0 = false;
	private bool _doStopRoller1 = false;
	private bool _doStopRoller2 = false;
	/// <summary>
	/// Shortens a reel's remaining travel by jumping it to item toIndex while keeping the offset
	/// within its current item. For example, with ListItemSize 100 and CurrentPos 1250, localPos is
	/// 50 and itemIndex is 12.5, so the reel jumps to 350. A reel already at or below toIndex is
	/// left alone.
	/// </summary>
	public void StopRoller(int index, int toIndex = 3)
	{
		float localPos = _RollerLists[index].Roller.CurrentPos % _RollerLists[index].Roller.ListItemSize;
		float itemIndex = _RollerLists[index].Roller.CurrentPos / _RollerLists[index].Roller.ListItemSize;
		if (itemIndex > toIndex)
		{
			_RollerLists[index].Roller.SetCurrentPos(toIndex * _RollerLists[index].Roller.ListItemSize + localPos);
		}
	}
	/// <summary>
	/// The three per-group stop buttons only queue their flag. CheckStopRoller does the actual
	/// stopping.
	/// </summary>
	private void OnClickStopRoll0(LorleTor.EventArgObj arg)
	{
		_doStopRoller0 = true;
		WndManager.Instance.MarkUIDirty((int)CWnd.EType.MachineIndex);
	}
	private void OnClickStopRoll1(LorleTor.EventArgObj arg)
	{
		_doStopRoller1 = true;
		WndManager.Instance.MarkUIDirty((int)CWnd.EType.MachineIndex);
	}
	private void OnClickStopRoll2(LorleTor.EventArgObj arg)
	{
		_doStopRoller2 = true;
		WndManager.Instance.MarkUIDirty((int)CWnd.EType.MachineIndex);
	}

	/// <summary>
	/// Roller callback that draws one strip item. The reel number comes from the name of the item's
	/// third ancestor, read after its first two characters, and is cached in RollListID. An
	/// out-of-range value falls back to reel 0. Items beyond the strip's length are left unchanged.
	/// </summary>
	private void UpdateRollingPic(int index, GameObject itemGO, object itemDataObj)
	{
		CRollingItemComp comp = itemDataObj as CRollingItemComp;
		if (comp.RollListID == -1)
		{
			comp.RollListID = StringExtension.ToInt(itemGO.transform.parent.parent.parent.name.Substring(2), 0);
		}
		List<CRollItemData> data = null;
		if (comp.RollListID < 0
		    || comp.RollListID >= _RollerLists.Count)
		{
			comp.RollListID = 0;
		}
		data = _RollerLists[comp.RollListID].RollItemData;
		
		if (index < data.Count)
		{
			comp.Pic.spriteName = _picNames[data[index].PicIndex];
		}
	}

    /// <summary>
    /// Picks a filler symbol for the reel strips. During fever spins only that fever's pool is
    /// used, so the reels visibly roll the kept symbols. Otherwise the index comes from the full
    /// name list.
    /// </summary>
    private int GetRollItemPicRandIndex()
    {
        if (RewardEffType == 4)
        {
            return FEVER1_ELEM_RANDOM_LIST[WellaviaUtils.RandomInt(0, FEVER1_ELEM_RANDOM_LIST.Length)];
        }
        else if (RewardEffType == 5)
        {
            return FEVER2_ELEM_RANDOM_LIST[WellaviaUtils.RandomInt(0, FEVER2_ELEM_RANDOM_LIST.Length)];
        }
        else if (RewardEffType == 6)
        {
            return FEVER3_ELEM_RANDOM_LIST[WellaviaUtils.RandomInt(0, FEVER3_ELEM_RANDOM_LIST.Length)];
        }
        else
        {
            return WellaviaUtils.RandomInt(0, _picNames.Count - 1);
        }
    }

	/// <summary>
	/// Randomizes reel strips. Without keepCurrent, all 24 slots of every reel get random symbols.
	/// With keepCurrent, slots 0-2 are copied to the last three slots before being randomized. The
	/// copy must happen first, or the symbols on screen would be lost.
	/// </summary>
	private void MassRollItemPicIndex(bool keepCurrent)
	{
		int i = 0;
		int j = 0;
		if (!keepCurrent)
		{
			for (i = 0; i < ROLLER_NUM; ++i)
			{
				for (j = 0; j < RollerItemTotalSize; ++j)
				{
					_RollerLists[i].RollItemData[j].PicIndex = this.GetRollItemPicRandIndex();
				}
			}
		}
		else
		{
			for (i = 0; i < ROLLER_NUM; ++i)
			{
				for (j = 3; j < RollerItemTotalSize; ++j)
				{
					_RollerLists[i].RollItemData[j].PicIndex = this.GetRollItemPicRandIndex();
				}
				// Old slot 2 goes to DynamicItemNum - 1, slot 1 to DynamicItemNum - 2 and slot 0
				// to DynamicItemNum - 3. With 24 items that is slots 23, 22 and 21, matching the
				// start position set in V_OnUIUpdate.
				_RollerLists[i].RollItemData[_RollerLists[i].Roller.DynamicItemNum - 1].PicIndex = _RollerLists[i].RollItemData[2].PicIndex;
				_RollerLists[i].RollItemData[_RollerLists[i].Roller.DynamicItemNum - 2].PicIndex = _RollerLists[i].RollItemData[1].PicIndex;
				_RollerLists[i].RollItemData[_RollerLists[i].Roller.DynamicItemNum - 3].PicIndex = _RollerLists[i].RollItemData[0].PicIndex;
				_RollerLists[i].RollItemData[2].PicIndex = this.GetRollItemPicRandIndex();
				_RollerLists[i].RollItemData[1].PicIndex = this.GetRollItemPicRandIndex();
				_RollerLists[i].RollItemData[0].PicIndex = this.GetRollItemPicRandIndex();
			}
		}
	}

	protected override void V_OnCreate()
	{
        // V_OnCreate builds the window once. It fills the sprite-name table in element ID order
        // and prepares the nine reels, each with its strip, speed, end callback and draw callback.
        // The reels are parked at DynamicItemNum - 3 and filled with random symbols.
        PatternOddsRuleFruit.CExtraCalcOddsInfoFruit.CheckHitResult = true;
		_picNames.Add("七1小");
		_picNames.Add("七2小");
		_picNames.Add("Bar3小");
		_picNames.Add("Bar2小");
		_picNames.Add("Bar1小");
		_picNames.Add("銅鐘小");
		_picNames.Add("西瓜小");
		_picNames.Add("葡萄小");
		_picNames.Add("橘子小");
		_picNames.Add("櫻桃小");
        _picNames.Add("Joker小");
        _picNames.Add("None小");

		// The line and box sprites' parent groups are switched on here. Each line and box is then
		// shown individually by ShowRewardEffect and hidden by ResetBoardRewardEffectState.
		_sprLines[0].transform.parent.gameObject.SetActive(true);
		_sprBoxes[0].transform.parent.gameObject.SetActive(true);
		
		for (int i = 0; i < ROLLER_NUM; ++i)
		{
			_RollerLists[i].Roller.DynamicItemNum = RollerItemTotalSize;
			if (_RollerLists[i].RollItemData == null)
			{
				_RollerLists[i].RollItemData = new List<CRollItemData>();
				for (int j = 0; j < RollerItemTotalSize; ++j)
				{
					CRollItemData item = new CRollItemData();
					_RollerLists[i].RollItemData.Add(item);
				}
			}
			
			_RollerLists[i].Roller.RollSpeed = 0.08f;
            // Every reel reports arrival through OnRollEnd, which counts finished reels with
            // RollingNum.
            _RollerLists[i].Roller.OnReachTarget += this.OnRollEnd;
			_RollerLists[i].Roller.Init(typeof(CRollingItemComp), this, UpdateRollingPic);
			_RollerLists[i].Roller.ShouldRoll = false;
			_RollerLists[i].Roller.SetCurrentPosByItemIndex(_RollerLists[i].Roller.DynamicItemNum - 3, false);
			_RollerLists[i].Roller.RefreshItem(false);
		}
		// Runs after Init and RefreshItem, so the first draw happens before the strips are
		// randomized. Until then they show element 0 from the freshly created data.
		this.MassRollItemPicIndex(false);
		// The default player picture, kept so V_OnUIUpdate can restore it when the player is not
		// logged in to a social network.
		_origin = _texPic.mainTexture;
	}
	
	/// <summary>
	/// Fills the static button and group captions from the window string table by (group, id)
	/// pairs.
	/// </summary>
	protected override void V_OnStaticUIUpdate()
	{
		_btnExit.Label.text = WndHandler.GetWndString(1, 1);
		_btnSystem.Label.text = WndHandler.GetWndString(4, 3);
		_btnLeftGroupTable.Label.text = WndHandler.GetWndString(1, 2);
		_btnLeftGroupRecord.Label.text = WndHandler.GetWndString(1, 3);
        _btnKeep.Label.text = WndHandler.GetWndString(1, 4);

        _btnLeaderBoard.Label.text = WndHandler.GetWndString(18, 10);
        _btnIAP.Label.text = WndHandler.GetWndString(22, 1);

        _lbBetName.text = WndHandler.GetWndString(4, 5);
        _lbAutoName.text = WndHandler.GetWndString(1, 5);
	}
	
	/// <summary>
	/// Runs on both show and hide. Either way it clears the masked money values, stops highlights
	/// and fever effects, parks every reel at its last position and clears all spin and stop state.
	/// Only on show does it reset the reward and leaderboard buttons, reset the spin counter and
	/// send the analytics and purchase requests.
	/// </summary>
	protected override void V_OnVisible(bool visible)
	{
		ResultFakeLastWinMoney = 0;
		ResultFakeMoneyMask = false;
        ResultWinMoney = 0;
        ResultFakeLastWinMoney = 0;

        // Channel 1 carries the rolling and fever music started by StartRoll, and channel 0
        // carries the gameplay track started here. The weights set how those channels are mixed.
        SoundManager.Instance.GetMusicSourceData(0).Weight = 1f;
        SoundManager.Instance.GetMusicSourceData(1).Weight = 3f;      

        SoundManager.Instance.PlayMusic("GamePlay", 0, true);

        ResetBoardRewardEffectState();

		btnStopAll.isEnabled = true;
		btnStopAll.gameObject.SetActive(false);
		btnSpin.gameObject.SetActive(true);
		_btnBetDec.Btn.isEnabled = true;
		_btnBetAdd.Btn.isEnabled = true;

        for (int j = 0; j < 3; ++j)
		{
			for (int i = 0; i < 3; ++i)
			{
				int rollerIndex = i + j * 3;
				_RollerLists[rollerIndex].Roller.SetCurrentPosToLast(true);
			}
		}

        GMWndHandler.ShowGMPanel(false);
        _REGroupFeverUp0.PIC.gameObject.SetActive(false);
        _REGroupFeverUp1.PIC.gameObject.SetActive(false);
        _REGroupFeverUp2.PIC.gameObject.SetActive(false);
        _REGroupFeverLightBall.gameObject.SetActive(false);
        _REGroupFeverLightShining.gameObject.SetActive(false);
        ShowTopEffect(false, 0);

        _lbBigJPMoney.SetTargetNumber(string.Empty, TestWndHandler.BigJPMoney, string.Empty, true);
        _lbSmallJPMoney.SetTargetNumber(string.Empty, TestWndHandler.SmallJPMoney, string.Empty, true);

		// Clearing IsSpinning and the stop flags here means coroutines that were mid-spin no
		// longer block the next spin.
		TestWndHandler.IsSpinning = false;
		CurrentAutoNum = 0;
        TestWndHandler.FeverAutoSpin = false;
		TestWndHandler.ReConnectSpin = false;
        TestWndHandler.DoReplay = false;	
		_canStopRoller = false;
		_doStopRoller0 = false;
		_doStopRoller1 = false;
		_doStopRoller2 = false;
		// The AnnoWnd request is made on hide as well as on show.
		WndManager.Instance.RequestGUIShow(WndType.AnnoWnd);

        if (visible)
        {
            _btnTimeReward.Reset();
            _btnLeaderBoard.Reset();
            _spinCount = 0;

            AnalyticsManager.LogScreen("Play");
            MainMono.ClientIAP.ReqPurchasedItems();
        }
	}

    /// <summary>
    /// Plays the win sound and lights the results. On fever spins (types 4-6), a zero-odds result
    /// instead ends the fever display: the fake level goes back to -1, the top effect fades and
    /// PlayMusic is called with an empty name on channel 1. It then shows a sprite for every hit
    /// line, and a box and tweens for every block flagged in HitAnyNumRule.
    /// </summary>
    private void ShowRewardEffect()
    {
        if (RewardEffType == 0)
        {
            if (ResultPatternData.Odds > 0)
            {
                SoundManager.Instance.PlaySound("ResultWin", SoundManager.EChannelType.Normal);
            }
        }
        else if (RewardEffType == 1)
        {
            SoundManager.Instance.PlaySound("ResultWin", SoundManager.EChannelType.Normal);
        }
        else if (RewardEffType == 2)
        {
            SoundManager.Instance.PlaySound("ResultWin", SoundManager.EChannelType.Normal);
        }
        else if (RewardEffType == 3)
        {
            SoundManager.Instance.PlaySound("ResultWin", SoundManager.EChannelType.Normal);
        }
        else if (RewardEffType == 4)
        {
            if (ResultPatternData.Odds > 0)
            {
                SoundManager.Instance.PlaySound("ResultWin", SoundManager.EChannelType.Normal);
            }
            else
            {
                FeverLevelFake1 = -1;
                ShowTopEffect(false, 0.5f);
                SoundManager.Instance.PlayMusic(string.Empty, 1, true);
            }            
        }
        else if (RewardEffType == 5)
        {
            if (ResultPatternData.Odds > 0)
            {
                SoundManager.Instance.PlaySound("ResultWin", SoundManager.EChannelType.Normal);
            }
            else
            {
                FeverLevelFake2 = -1;
                ShowTopEffect(false, 0.5f);
                SoundManager.Instance.PlayMusic(string.Empty, 1, true);
            }
        }
        else if (RewardEffType == 6)
        {
            if (ResultPatternData.Odds > 0)
            {
                SoundManager.Instance.PlaySound("ResultWin", SoundManager.EChannelType.Normal);
            }
            else
            {
                FeverLevelFake3 = -1;
                ShowTopEffect(false, 0.5f);
                SoundManager.Instance.PlayMusic(string.Empty, 1, true);
            }
        }

        // COL_NUM is the number of blocks per line in FRUIT_LINE_DEFINE.
        int COL_NUM = PatternOddsRuleFruit.FRUIT_LINE_DEFINE.GetLength(1);
        for (int i = 0; i < PatternOddsRuleFruit.FRUIT_LINE_NUM; ++i)
        {
            if (_extraInfo.HitLineRule[i])
            {
                _sprLines[i].gameObject.SetActive(true);
                for (int j = 0; j < COL_NUM; ++j)
                {
                    int index = PatternOddsRuleFruit.FRUIT_LINE_DEFINE[i, j];
                    // Only blocks whose real element matches the line's hit element are animated,
                    // so the non-matching block on a partial line stays still. The check reads
                    // BlockData, not the sprite shown on the reel.
                    if (PatternOddsRuleFruit.IsElemMatch(TestWndHandler.ResultPatternData.BlockData[index], _extraInfo.HitLineRuleElemType[i]))
                    {
                        var rollerInfo = _RollerLists[index].Roller.GetListItemCompInfoDataObj(1) as TestWndHandler.CRollingItemComp;
                        if (rollerInfo != null)
                        {
                            rollerInfo.PicTweenRot.ResetToBeginning();
                            rollerInfo.PicTweenRot.enabled = true;
                            rollerInfo.PicTweenScale.ResetToBeginning();
                            rollerInfo.PicTweenScale.enabled = true;
                        }
                    }
                }
            }
        }
        // This pass covers blocks flagged in HitAnyNumRule, including those that
        // PostProcessFakeElem flags for the fever and jackpot presentations.
        for (int i = 0; i < PatternOddsRuleFruit.BOARD_BLOCK_NUM; ++i)
        {
            if (_extraInfo.HitAnyNumRule[i])
            {
                _sprBoxes[i].gameObject.SetActive(true);
                var rollerInfo = _RollerLists[i].Roller.GetListItemCompInfoDataObj(1) as TestWndHandler.CRollingItemComp;
                if (rollerInfo != null)
                {
                    rollerInfo.PicTweenRot.ResetToBeginning();
                    rollerInfo.PicTweenRot.enabled = true;
                    rollerInfo.PicTweenScale.ResetToBeginning();
                    rollerInfo.PicTweenScale.enabled = true;
                }
            }
        }
    }

	/// <summary>
	/// Called once per reel arrival. The first arrival closes the stop window and drops queued
	/// stops. When the last reel arrives, OnRollEndProcess starts. Callbacks that arrive while
	/// RollingNum is already 0 are ignored.
	/// </summary>
	private void OnRollEnd()
	{
        if (RollingNum > 0)
        {

            SoundManager.Instance.PlaySound("RollStop", SoundManager.EChannelType.Normal);

            _canStopRoller = false;
            _doStopRoller0 = false;
            _doStopRoller1 = false;
            _doStopRoller2 = false;
            RollingNum--;
            if (RollingNum == 0)
            {
                MainMono.Instance.StartCoroutine(this.OnRollEndProcess());
            }
        }

	}

    /// <summary>
    /// After all reels stop, it restores the normal frame rate and stops the rolling music except
    /// on fever spins 4-6. After 0.5 s it either shows the result or, if CheckJoker placed a joker,
    /// starts the joker re-roll. The re-roll ends by calling this coroutine again with JokerMode
    /// back at -1.
    /// </summary>
    private IEnumerator OnRollEndProcess()
    {
        RDXFps.FpsType = RDXFps.EFPS_TYPE.NORMAL;

        if (RewardEffType == GOT_RESULT_TYPE_NORMAL)
        {
            SoundManager.Instance.PlayMusic(string.Empty, 1, true);
        }
        else if (RewardEffType != 4 && RewardEffType != 5 && RewardEffType != 6)
        {
            SoundManager.Instance.PlayMusic(string.Empty, 1, true);
        }
        
        yield return new WaitForSeconds(0.5f);
        if (JokerMode == -1)
        {
            // Lifting the mask here is what reveals the real money and win on the labels.
            TestWndHandler.ResultFakeMoneyMask = false;
            WndManager.Instance.MarkUIDirty(WndType);
            this.ShowRewardEffect();
            yield return new WaitForSeconds(0.5f);
            this.PostProcessRollResultEffect();
        }
        else
        {
            MainMono.Instance.StartCoroutine(this.PostProcessRollResultEffectJoker());
        }
    }

    /// <summary>
    /// Per-block hit tally used by CheckJoker: the block index, how many hits touch it, and the
    /// element of the last full line through it.
    /// </summary>
    private class CHitIndexData
    {
        public int Index;
        public int Num;
        public int ElemType;
    }

    private CHitIndexData[] _jokerProcessHitIndexs = new CHitIndexData[PatternOddsRuleFruit.BOARD_BLOCK_NUM];
    /// <summary>
    /// Orders entries by Num, highest first, by swapping pairs in place. Index travels with each
    /// entry, so block positions survive the reorder.
    /// </summary>
    private void SortJokerProcessHitIndexArray(CHitIndexData[] org)
    {
        for (int i = 0; i < org.Length; ++i)
        {
            for (int j = i + 1; j < org.Length; ++j)
            {
                if (org[i].Num < org[j].Num)
                {
                    CHitIndexData tmp = org[i];
                    org[i] = org[j];
                    org[j] = tmp;
                }
            }
        }
    }

    private int[] _jokerMatchRuleHitIndexArray = new int[PatternOddsRuleFruit.BOARD_BLOCK_NUM];
    /// <summary>
    /// Counts, per block, the hits that include it in a trial pattern. A full three-block line adds
    /// one to each of its blocks, a line matching only its first two blocks adds to both, and any
    /// other hit line adds to its first block. Each HitAnyNumRule block adds one more. The shared
    /// array is zeroed first and overwritten on every call.
    /// </summary>
    private void CalcJokerMatchRuleHitIndexArray(CPatternData pattern, PatternOddsRuleFruit.CExtraCalcOddsInfoFruit extraInfo)
    {
        for (int i = 0; i < PatternOddsRuleFruit.BOARD_BLOCK_NUM; ++i)
        {
            this._jokerMatchRuleHitIndexArray[i] = 0;
        }
        for (int i = 0; i < PatternOddsRuleFruit.FRUIT_LINE_NUM; ++i)
        {
            if (extraInfo.HitLineRule[i])
            {
                int index1 = PatternOddsRuleFruit.FRUIT_LINE_DEFINE[i, 0];
                int index2 = PatternOddsRuleFruit.FRUIT_LINE_DEFINE[i, 1];
                int index3 = PatternOddsRuleFruit.FRUIT_LINE_DEFINE[i, 2];
                if (PatternOddsRuleFruit.IsElemMatch(pattern.BlockData[index1], extraInfo.HitLineRuleElemType[i])
                    && PatternOddsRuleFruit.IsElemMatch(pattern.BlockData[index2], extraInfo.HitLineRuleElemType[i])
                    && PatternOddsRuleFruit.IsElemMatch(pattern.BlockData[index3], extraInfo.HitLineRuleElemType[i]))
                {
                    _jokerMatchRuleHitIndexArray[index1]++;
                    _jokerMatchRuleHitIndexArray[index2]++;
                    _jokerMatchRuleHitIndexArray[index3]++;
                }
                else if (PatternOddsRuleFruit.IsElemMatch(pattern.BlockData[index1], extraInfo.HitLineRuleElemType[i])
                    && PatternOddsRuleFruit.IsElemMatch(pattern.BlockData[index2], extraInfo.HitLineRuleElemType[i]))
                {
                    _jokerMatchRuleHitIndexArray[index1]++;
                    _jokerMatchRuleHitIndexArray[index2]++;
                }
                else
                {
                    _jokerMatchRuleHitIndexArray[index1]++;
                }
            }
        }
        for (int i = 0; i < PatternOddsRuleFruit.BOARD_BLOCK_NUM; ++i)
        {
            if (extraInfo.HitAnyNumRule[i])
            {
                _jokerMatchRuleHitIndexArray[i]++;
            }
        }
    }

    /// <summary>
    /// Decides whether a block could hold a joker. It copies the board, tries element values 0
    /// through 9 at the block and scores each trial with its own hit buffer, leaving _extraInfo
    /// untouched. It returns true for the first value that keeps the block in a hit and whose odds
    /// are more than double or less than half the real odds.
    /// </summary>
    private bool CheckJokerMatchRule(int index)
    {
        CPatternData jokerPattern = new CPatternData();
        jokerPattern.BlockData = new byte[PatternOddsRuleFruit.BOARD_BLOCK_NUM];
        PatternOddsRuleFruit.CExtraCalcOddsInfoFruit jokerExtraInfo = new PatternOddsRuleFruit.CExtraCalcOddsInfoFruit();
        for (int i = 0; i < PatternOddsRuleFruit.BOARD_BLOCK_NUM; ++i)
        {
            jokerPattern.BlockData[i] = ResultPatternData.BlockData[i];
        }
        bool skip = false;
        for (int i = 0; i <= 9; ++i)
        {
            skip = false;
            // For results with odds of 15 or less, element values 0 and 1 are not tried.
            if (ResultPatternData.Odds <= 15)
            {
                if (i == 0 || i == 1)
                {
                    skip = true;
                }
            }
            if (skip) continue;
            jokerPattern.BlockData[index] = (byte)i;
            jokerPattern.Odds = _rule.CalcOdds(jokerPattern, jokerExtraInfo);
            // Trials scoring below 10 are discarded. Combined with the half-odds test, this means
            // a lower trial can only qualify when the real odds exceed 20. For example, real odds
            // of 30 and a trial of 12 give 12 < 15, which qualifies.
            if (jokerPattern.Odds < 10f)
            {
                skip = true;
            }
            if (skip) continue;
            CalcJokerMatchRuleHitIndexArray(jokerPattern, jokerExtraInfo);
            if (_jokerMatchRuleHitIndexArray[index] > 0)
            {
                if (jokerPattern.Odds > ResultPatternData.Odds * 2 || jokerPattern.Odds < ResultPatternData.Odds / 2)
                {
                    return true;
                }
            }
            else
            {
                continue;
            }
        }
        return false;
    }

    private double CalcJokerAppearRule(int index)
    {
        CPatternData jokerPattern = new CPatternData();
        jokerPattern.BlockData = new byte[PatternOddsRuleFruit.BOARD_BLOCK_NUM];
        PatternOddsRuleFruit.CExtraCalcOddsInfoFruit jokerExtraInfo = new PatternOddsRuleFruit.CExtraCalcOddsInfoFruit();
        for (int i = 0; i < PatternOddsRuleFruit.BOARD_BLOCK_NUM; ++i)
        {
            jokerPattern.BlockData[i] = ResultPatternData.BlockData[i];
        }
        double maxOdds = 0;
        double lowOdds = 9990;
        double moreLinesBonus = 0;
        int THl1 = 0;
        int THl2 = 9;
        System.Text.StringBuilder oddsStr = new System.Text.StringBuilder();
        for (int i = 0; i < 9; ++i)
        {
            jokerPattern.BlockData[index] = (byte)i;
            jokerPattern.Odds = _rule.CalcOdds(jokerPattern, jokerExtraInfo);
            oddsStr.Append(" " + jokerPattern.Odds);
            if (jokerPattern.Odds > maxOdds)
            {
                maxOdds = jokerPattern.Odds;
            }
            if (lowOdds >= jokerPattern.Odds / 2
                && jokerPattern.Odds < lowOdds)
            {
                lowOdds = jokerPattern.Odds;
            }
            THl1 = jokerExtraInfo.TotalHitLineNum;
            THl2 = jokerExtraInfo.TotalHitLineNum;
        }
        if (THl2 > _extraInfo.TotalHitLineNum)
        {
            moreLinesBonus = 500;
        }

        return maxOdds - lowOdds + (THl1 - THl2) * 500 + moreLinesBonus;
    }

    /// <summary>
    /// One-shot joker decision for the spin. It runs only when JokerPos allows it and the result
    /// odds are at least 10. It tallies how many hits touch each block, collects the blocks that
    /// pass CheckJokerMatchRule, and picks one at random. The chosen block shows a joker in its
    /// result slot while BlockData keeps the real element.
    /// </summary>
    private void CheckJoker()
    {
        if (TestWndHandler.JokerPos >= 0)
        {
            TestWndHandler.JokerPos = -1;
            int matchHitIndex = -1;
            List<int> possibleMatchHitIndexs = new List<int>();
            if (ResultPatternData.Odds >= 10)
            {
                for (int i = 0; i < PatternOddsRuleFruit.BOARD_BLOCK_NUM; ++i)
                {
                    if (_jokerProcessHitIndexs[i] == null)
                    {
                        _jokerProcessHitIndexs[i] = new CHitIndexData();
                    }
                    _jokerProcessHitIndexs[i].Index = i;
                    _jokerProcessHitIndexs[i].Num = 0;
                    _jokerProcessHitIndexs[i].ElemType = -1;
                }
                // Full lines credit all three blocks and record the line's element. Lines matching
                // only their first two blocks credit nothing. Any other hit line credits only its
                // first block.
                for (int i = 0; i < PatternOddsRuleFruit.FRUIT_LINE_NUM; ++i)
                {
                    if (_extraInfo.HitLineRule[i])
                    {
                        int index1 = PatternOddsRuleFruit.FRUIT_LINE_DEFINE[i, 0];
                        int index2 = PatternOddsRuleFruit.FRUIT_LINE_DEFINE[i, 1];
                        int index3 = PatternOddsRuleFruit.FRUIT_LINE_DEFINE[i, 2];
                        if (PatternOddsRuleFruit.IsElemMatch(ResultPatternData.BlockData[index1], _extraInfo.HitLineRuleElemType[i])
                            && PatternOddsRuleFruit.IsElemMatch(ResultPatternData.BlockData[index2], _extraInfo.HitLineRuleElemType[i])
                            && PatternOddsRuleFruit.IsElemMatch(ResultPatternData.BlockData[index3], _extraInfo.HitLineRuleElemType[i]))
                        {
                            _jokerProcessHitIndexs[index1].Num++;
                            _jokerProcessHitIndexs[index1].ElemType = _extraInfo.HitLineRuleElemType[i];
                            _jokerProcessHitIndexs[index2].Num++;
                            _jokerProcessHitIndexs[index2].ElemType = _extraInfo.HitLineRuleElemType[i];
                            _jokerProcessHitIndexs[index3].Num++;
                            _jokerProcessHitIndexs[index3].ElemType = _extraInfo.HitLineRuleElemType[i];
                        }
                        else if (PatternOddsRuleFruit.IsElemMatch(ResultPatternData.BlockData[index1], _extraInfo.HitLineRuleElemType[i])
                            && PatternOddsRuleFruit.IsElemMatch(ResultPatternData.BlockData[index2], _extraInfo.HitLineRuleElemType[i]))
                        {
                            continue;
                        }
                        else
                        {
                            _jokerProcessHitIndexs[index1].Num++;
                        }
                    }
                }
                for (int i = 0; i < PatternOddsRuleFruit.BOARD_BLOCK_NUM; ++i)
                {
                    if (_extraInfo.HitAnyNumRule[i])
                    {
                        _jokerProcessHitIndexs[i].Num++;
                    }
                }
                // Only blocks touched by at least one hit are tested, and each test scores up to
                // ten trial boards.
                for (int i = 0; i < PatternOddsRuleFruit.BOARD_BLOCK_NUM; ++i)
                {
                    if (_jokerProcessHitIndexs[i].Num >= 1)
                    {
                        if (CheckJokerMatchRule(_jokerProcessHitIndexs[i].Index))
                        {
                            possibleMatchHitIndexs.Add(_jokerProcessHitIndexs[i].Index);
                        }
                    }
                }

                if (possibleMatchHitIndexs.Count > 0)
                {
                    //始終 隨機一個
                    matchHitIndex = possibleMatchHitIndexs[ALVARIOUtils.RandUtil.RandInt(0, possibleMatchHitIndexs.Count)];
                }
            }
            // The hit flags are saved and then cleared while the joker is shown.
            // PostProcessRollResultEffectJoker restores them. When no block qualifies, JokerMode
            // is -1 and the normal reward path runs.
            if (matchHitIndex >= 0)
            {
                _RollerLists[matchHitIndex].RollItemData[1].PicIndex = PatternOddsRuleFruit.ELEM_SP_JACK;  //第2個的picindex才是結果
                this.JokerMode = matchHitIndex;
                for (int i = 0; i < PatternOddsRuleFruit.BOARD_BLOCK_NUM; ++i)
                {
                    TestWndHandler.JokerSavedHitAnyNumRule[i] = _extraInfo.HitAnyNumRule[i];
                    _extraInfo.HitAnyNumRule[i] = false;
                }
                for (int i = 0; i < PatternOddsRuleFruit.FRUIT_LINE_NUM; ++i)
                {
                    TestWndHandler.JokerSavedHitLineRule[i] = _extraInfo.HitLineRule[i];
                    _extraInfo.HitLineRule[i] = false;
                }
            }
            else
            {
                this.JokerMode = -1;
            }
        }
    }

	/// <summary>
	/// Adjusts what the reels show before rolling, based on RewardEffType. It only changes slot 1
	/// sprites and the _extraInfo hit flags; BlockData stays unchanged. Types 0, 2, 3 and any
	/// unlisted type (such as 7) also get the joker check.
	/// </summary>
	private void PostProcessFakeElem()
	{
        if (RewardEffType == GOT_RESULT_TYPE_NORMAL)
        {
            //Joker
            CheckJoker();
        }
        else if (RewardEffType == 1)
		{
            // Fever 1 level-up: a random line is chosen, and its first two blocks show jokers and
            // are marked as hits. The two fever-up sprites are aimed from those reel items to
            // (-442, -32), starting 100 units lower on y than the item.
            int winHitLineRule = ALVARIOUtils.RandUtil.RandInt(0, PatternOddsRuleFruit.FRUIT_LINE_NUM);
            _REGroupFeverUp0.PIC.spriteName = _picNames[PatternOddsRuleFruit.ELEM_SP_JACK];
            _REGroupFeverUp1.PIC.spriteName = _picNames[PatternOddsRuleFruit.ELEM_SP_JACK];
            for (int i = 0; i < 2; ++i)
			{
                int index = PatternOddsRuleFruit.FRUIT_LINE_DEFINE[winHitLineRule, i];
				_RollerLists[index].RollItemData[1].PicIndex = PatternOddsRuleFruit.ELEM_SP_JACK;
				_extraInfo.HitAnyNumRule[index] = true;
                if (i == 0)
                {
                    _REGroupFeverUp0.TweenPos.transform.position = _RollerLists[index].Roller.GetListItemCompInfo(1).ItemGO.transform.position;
                    _REGroupFeverUp0.TweenPos.SetStartToCurrentValue();
                    _REGroupFeverUp0.TweenPos.from = new Vector3(_REGroupFeverUp0.TweenPos.from.x, _REGroupFeverUp0.TweenPos.from.y - 100, _REGroupFeverUp0.TweenPos.from.z);
                    _REGroupFeverUp0.TweenPos.to = new Vector3(-442f, -32f, 0);
                }
                else
                {
                    _REGroupFeverUp1.TweenPos.transform.position = _RollerLists[index].Roller.GetListItemCompInfo(1).ItemGO.transform.position;
                    _REGroupFeverUp1.TweenPos.SetStartToCurrentValue();
                    _REGroupFeverUp1.TweenPos.from = new Vector3(_REGroupFeverUp1.TweenPos.from.x, _REGroupFeverUp1.TweenPos.from.y - 100, _REGroupFeverUp1.TweenPos.from.z);
                    _REGroupFeverUp1.TweenPos.to = new Vector3(-442f, -32f, 0);
                }
			}
			_extraInfo.HitLineRule[winHitLineRule] = true;
		}
        else if (RewardEffType == 4)
        {
            // Fever spin type 4: every block that is not a seven shows ELEM_SP_NONE. Types 5 and 6
            // do the same for bars and for the four fruits.
            for (int i = 0; i < ROLLER_NUM; ++i)
            {
                if (_RollerLists[i].RollItemData[1].PicIndex != PatternOddsRuleFruit.ELEM_SEVEN1 &&
                    _RollerLists[i].RollItemData[1].PicIndex != PatternOddsRuleFruit.ELEM_SEVEN2)
                {
                    _RollerLists[i].RollItemData[1].PicIndex = PatternOddsRuleFruit.ELEM_SP_NONE;  //第2個的picindex才是結果
                }
            }
        }
        else if (RewardEffType == 2)
		{
            int winHitLineRule = 0;
            for (int i = 0; i < PatternOddsRuleFruit.FRUIT_LINE_NUM; ++i)
            {
                if (_extraInfo.HitLineRule[i])
                {
                    int index1 = PatternOddsRuleFruit.FRUIT_LINE_DEFINE[i, 0];
                    if (ResultPatternData.BlockData[index1] == PatternOddsRuleFruit.ELEM_BELL)
                    {
                        winHitLineRule = i;
                        break;
                    }
                }
            }
            _REGroupFeverUp0.PIC.spriteName = _picNames[PatternOddsRuleFruit.ELEM_BELL];
            _REGroupFeverUp1.PIC.spriteName = _picNames[PatternOddsRuleFruit.ELEM_BELL];
            _REGroupFeverUp2.PIC.spriteName = _picNames[PatternOddsRuleFruit.ELEM_BELL];
            for (int i = 0; i < 3; ++i)
            {
                int index = PatternOddsRuleFruit.FRUIT_LINE_DEFINE[winHitLineRule, i];
                if (GlobalPlayData.StandAlongMode)
                {
                    _RollerLists[index].RollItemData[1].PicIndex = PatternOddsRuleFruit.ELEM_ORANGE;  //第2個的picindex才是結果
                }
                _extraInfo.HitAnyNumRule[index] = true;
                if (i == 0)
                {
                    _REGroupFeverUp0.TweenPos.transform.position = _RollerLists[index].Roller.GetListItemCompInfo(1).ItemGO.transform.position;
                    _REGroupFeverUp0.TweenPos.SetStartToCurrentValue();
                    _REGroupFeverUp0.TweenPos.from = new Vector3(_REGroupFeverUp0.TweenPos.from.x, _REGroupFeverUp0.TweenPos.from.y - 100, _REGroupFeverUp0.TweenPos.from.z);
                    _REGroupFeverUp0.TweenPos.to = new Vector3(-442f, -90f, 0);
                }
                else if (i == 1)
                {
                    _REGroupFeverUp1.TweenPos.transform.position = _RollerLists[index].Roller.GetListItemCompInfo(1).ItemGO.transform.position;
                    _REGroupFeverUp1.TweenPos.SetStartToCurrentValue();
                    _REGroupFeverUp1.TweenPos.from = new Vector3(_REGroupFeverUp1.TweenPos.from.x, _REGroupFeverUp1.TweenPos.from.y - 100, _REGroupFeverUp1.TweenPos.from.z);
                    _REGroupFeverUp1.TweenPos.to = new Vector3(-442f, -90f, 0);
                }
                else
                {
                    _REGroupFeverUp2.TweenPos.transform.position = _RollerLists[index].Roller.GetListItemCompInfo(1).ItemGO.transform.position;
                    _REGroupFeverUp2.TweenPos.SetStartToCurrentValue();
                    _REGroupFeverUp2.TweenPos.from = new Vector3(_REGroupFeverUp2.TweenPos.from.x, _REGroupFeverUp2.TweenPos.from.y - 100, _REGroupFeverUp2.TweenPos.from.z);
                    _REGroupFeverUp2.TweenPos.to = new Vector3(-442f, -90f, 0);
                }
            }
            _extraInfo.HitLineRule[winHitLineRule] = true;
            //Joker
            CheckJoker();
		}
        else if (RewardEffType == 5)
        {
            for (int i = 0; i < ROLLER_NUM; ++i)
            {
                if (_RollerLists[i].RollItemData[1].PicIndex != PatternOddsRuleFruit.ELEM_BAR1 &&
                    _RollerLists[i].RollItemData[1].PicIndex != PatternOddsRuleFruit.ELEM_BAR2 &&
                    _RollerLists[i].RollItemData[1].PicIndex != PatternOddsRuleFruit.ELEM_BAR3)
                {
                    _RollerLists[i].RollItemData[1].PicIndex = PatternOddsRuleFruit.ELEM_SP_NONE;  //第2個的picindex才是結果
                }
            }
        }
        else if (RewardEffType == 3)
        {
            int winHitLineRule = 0;
            for (int i = 0; i < PatternOddsRuleFruit.FRUIT_LINE_NUM; ++i)
            {
                if (_extraInfo.HitLineRule[i])
                {
                    int index1 = PatternOddsRuleFruit.FRUIT_LINE_DEFINE[i, 0];
                    int index2 = PatternOddsRuleFruit.FRUIT_LINE_DEFINE[i, 1];
                    if (ResultPatternData.BlockData[index1] == PatternOddsRuleFruit.ELEM_CHERRY
                        && ResultPatternData.BlockData[index2] == PatternOddsRuleFruit.ELEM_CHERRY)
                    {
                        winHitLineRule = i;
                        break;
                    }
                }
            }
            _REGroupFeverUp0.PIC.spriteName = _picNames[PatternOddsRuleFruit.ELEM_CHERRY];
            _REGroupFeverUp1.PIC.spriteName = _picNames[PatternOddsRuleFruit.ELEM_CHERRY];
            for (int i = 0; i < 2; ++i)
            {
                int index = PatternOddsRuleFruit.FRUIT_LINE_DEFINE[winHitLineRule, i];
                if (GlobalPlayData.StandAlongMode)
                {
                    _RollerLists[index].RollItemData[1].PicIndex = PatternOddsRuleFruit.ELEM_CHERRY;  //第2個的picindex才是結果
                }
                _extraInfo.HitAnyNumRule[index] = true;
                if (i == 0)
                {
                    _REGroupFeverUp0.TweenPos.transform.position = _RollerLists[index].Roller.GetListItemCompInfo(1).ItemGO.transform.position;
                    _REGroupFeverUp0.TweenPos.SetStartToCurrentValue();
                    _REGroupFeverUp0.TweenPos.from = new Vector3(_REGroupFeverUp0.TweenPos.from.x, _REGroupFeverUp0.TweenPos.from.y - 100, _REGroupFeverUp0.TweenPos.from.z);
                    _REGroupFeverUp0.TweenPos.to = new Vector3(-442f, -150f, 0);
                }
                else
                {
                    _REGroupFeverUp1.TweenPos.transform.position = _RollerLists[index].Roller.GetListItemCompInfo(1).ItemGO.transform.position;
                    _REGroupFeverUp1.TweenPos.SetStartToCurrentValue();
                    _REGroupFeverUp1.TweenPos.from = new Vector3(_REGroupFeverUp1.TweenPos.from.x, _REGroupFeverUp1.TweenPos.from.y - 100, _REGroupFeverUp1.TweenPos.from.z);
                    _REGroupFeverUp1.TweenPos.to = new Vector3(-442f, -150f, 0);
                }
            }
            _extraInfo.HitLineRule[winHitLineRule] = true;
            //Joker
            CheckJoker();
        }
        else if (RewardEffType == 6)
        {
            for (int i = 0; i < ROLLER_NUM; ++i)
            {
                if (_RollerLists[i].RollItemData[1].PicIndex != PatternOddsRuleFruit.ELEM_GRAPE &&
                    _RollerLists[i].RollItemData[1].PicIndex != PatternOddsRuleFruit.ELEM_WATERMELON &&
                    _RollerLists[i].RollItemData[1].PicIndex != PatternOddsRuleFruit.ELEM_CHERRY &&
                    _RollerLists[i].RollItemData[1].PicIndex != PatternOddsRuleFruit.ELEM_ORANGE)
                {
                    _RollerLists[i].RollItemData[1].PicIndex = PatternOddsRuleFruit.ELEM_SP_NONE;  //第2個的picindex才是結果
                }
            }
        }
        else if (RewardEffType == 9)
        {
            // Type 9 shows a joker on every reel and marks every block and line as a hit.
            for (int i = 0; i < ROLLER_NUM; ++i)
            {
                _RollerLists[i].RollItemData[1].PicIndex = PatternOddsRuleFruit.ELEM_SP_JACK;  //第2個的picindex才是結果
                _extraInfo.HitAnyNumRule[i] = true;
            }
            for (int i = 0; i < PatternOddsRuleFruit.FRUIT_LINE_NUM; ++i)
            {
                _extraInfo.HitLineRule[i] = true;
            }
        }
        else if (RewardEffType == 8)
        {
            int winHitLineRule = (int)(ResultPatternData.RawID % PatternOddsRuleFruit.FRUIT_LINE_NUM);
            for (int i = 0; i < 3; ++i)
            {
                int index = PatternOddsRuleFruit.FRUIT_LINE_DEFINE[winHitLineRule, i];
                _RollerLists[index].RollItemData[1].PicIndex = PatternOddsRuleFruit.ELEM_SP_JACK;  //第2個的picindex才是結果
                _extraInfo.HitAnyNumRule[index] = true;
            }
            _extraInfo.HitLineRule[winHitLineRule] = true;
        }
        else
        {
            CheckJoker();
        }
	}

    /// <summary>
    /// Joker reveal. After 0.5 s it rolls only the joker reel again, starting from DynamicItemNum -
    /// 15, with the real element back in slot 1. Setting RollingNum to 1 makes that reel's single
    /// OnReachTarget rerun OnRollEndProcess, which now takes the normal path because JokerMode is
    /// -1.
    /// </summary>
    private IEnumerator PostProcessRollResultEffectJoker()
    {
        yield return new WaitForSeconds(0.4f);
        SoundManager.Instance.PlaySound("JokerEff", SoundManager.EChannelType.Normal);
        yield return new WaitForSeconds(0.1f);
        if (JokerMode < 0)
        {
            JokerMode = 0;
        }
        _RollerLists[JokerMode].Roller.SetCurrentPosByItemIndex(_RollerLists[JokerMode].Roller.DynamicItemNum - 15, false);
        _RollerLists[JokerMode].Roller.ShouldRoll = true;
        _RollerLists[JokerMode].RollItemData[1].PicIndex = ResultPatternData.BlockData[JokerMode];  //第2個的picindex才是結果

        // CalcOdds refreshes Odds for the real board. The hit flags are then overwritten with the
        // copies saved in CheckJoker, so the highlights match the pre-joker hits.
        TestWndHandler.ResultPatternData.Odds = _rule.CalcOdds(ResultPatternData, _extraInfo);
        for (int i = 0; i < PatternOddsRuleFruit.BOARD_BLOCK_NUM; ++i)
        {
            _extraInfo.HitAnyNumRule[i] = TestWndHandler.JokerSavedHitAnyNumRule[i];
        }
        for (int i = 0; i < PatternOddsRuleFruit.FRUIT_LINE_NUM; ++i)
        {
            _extraInfo.HitLineRule[i] = TestWndHandler.JokerSavedHitLineRule[i];
        }

        RollingNum = 1;
        this.JokerMode = -1;
    }

	/// <summary>
	/// Sends a pending result announcement once, then picks the closing effect for RewardEffType.
	/// Every branch reaches OnSpinEnd, either directly or through an effect callback, and that is
	/// where IsSpinning is cleared.
	/// </summary>
	private void PostProcessRollResultEffect()
	{
        if (TestWndHandler.ResultAnnoID > 0)
        {
            protocolMap.CMD_REQ_RESULT_ANNO_ID_ARG arg = new protocolMap.CMD_REQ_RESULT_ANNO_ID_ARG();
            arg.AnnoID = TestWndHandler.ResultAnnoID;
            MainMono.ClientM.Send((uint)GameCmdDefine.REQ_RESULT_ANNO_ID, arg, false);
            TestWndHandler.ResultAnnoID = 0;
        }

		if (RewardEffType == 1)
        {
            MainMono.Instance.StartCoroutine(this.OnPlayRollResultEffect_Fever1Up());
        }
        else if (RewardEffType == 2)
        {
            MainMono.Instance.StartCoroutine(this.OnPlayRollResultEffect_Fever2Up());
        }
        else if (RewardEffType == 3)
        {
            MainMono.Instance.StartCoroutine(this.OnPlayRollResultEffect_Fever3Up());
        }
        else if (RewardEffType == 4
            || RewardEffType == 5 
            || RewardEffType == 6)
        {
            // Fever spins play the full-board effect only when the first extra group lies within
            // Between(1, 13). The group number minus one is passed, so group 1 becomes effect 0.
            if (_extraInfo.ExtraGroupsNum > 0
                && _extraInfo.ExtraGroups[0].Between(1, 13))
            {
                WellaviaDebug.Log(string.Format("_extraInfo.HitAllRule:{0} ResultWinMoney:{1}", _extraInfo.HitAllRule, TestWndHandler.ResultWinMoney));
                ResultEffectWndHandler.ShowEffect(ResultEffectWndHandler.EResultEffectType.FULL_BOARD,
                     ResultWinMoney, _extraInfo.ExtraGroups[0] - 1, OnPlayRollResultEffect_Normal_EffectEnd);
            }
            else
            {
                MainMono.Instance.StartCoroutine(this.OnSpinEnd());
            }
        }
        else if (RewardEffType == 7)
        {
            // For type 7 with no extra groups at all, the full-board effect still plays, with
            // index 0.
            if (_extraInfo.ExtraGroupsNum > 0)
            {
                if (_extraInfo.ExtraGroups[0].Between(1, 13))
                {
                    ResultEffectWndHandler.ShowEffect(ResultEffectWndHandler.EResultEffectType.FULL_BOARD,
                        ResultWinMoney, _extraInfo.ExtraGroups[0] - 1, OnPlayRollResultEffect_Normal_EffectEnd);
                }
                else
                {
                    MainMono.Instance.StartCoroutine(this.OnSpinEnd());
                }
            }
            else
            {
                ResultEffectWndHandler.ShowEffect(ResultEffectWndHandler.EResultEffectType.FULL_BOARD,
                    ResultWinMoney, 0, OnPlayRollResultEffect_Normal_EffectEnd);
            }
        }
        else if (RewardEffType == 9)
        {
            ResultEffectWndHandler.ShowEffect(ResultEffectWndHandler.EResultEffectType.BIG_JP,
                ResultWinMoney, 0, OnPlayRollResultEffect_Normal_EffectEnd);
        }
        else if (RewardEffType == 8)
        {
            ResultEffectWndHandler.ShowEffect(ResultEffectWndHandler.EResultEffectType.SMALL_JP,
                ResultWinMoney, 0, OnPlayRollResultEffect_Normal_EffectEnd);
        }
        else
        {
            MainMono.Instance.StartCoroutine(this.OnSpinEnd());
        }
    }

    /// <summary>
    /// Fever 1 level-up animation, about 2.6 s long: the two joker sprites fly up, a light ball and
    /// a shine play at (-442, -30), and the fever label is refreshed. If FeverLevel1 reads 0
    /// afterward, the fever effect plays and its callback starts fever auto-spin. Otherwise the
    /// spin just ends.
    /// </summary>
    private IEnumerator OnPlayRollResultEffect_Fever1Up()
    {
        yield return new WaitForSeconds(0.8f);
        SoundManager.Instance.PlaySound("WinFeverLevelUp1", SoundManager.EChannelType.Normal);
        _REGroupFeverUp0.PIC.gameObject.SetActive(true);
        _REGroupFeverUp0.TweenPos.ResetToBeginning();
        _REGroupFeverUp1.PIC.gameObject.SetActive(true);
        _REGroupFeverUp1.TweenPos.ResetToBeginning();
        _REGroupFeverUp2.PIC.gameObject.SetActive(false);


        _REGroupFeverUp0.TweenPos.PlayForward();
        _REGroupFeverUp1.TweenPos.PlayForward();
        yield return new WaitForSeconds(0.8f);
        _REGroupFeverLightBall.gameObject.SetActive(true);
        _REGroupFeverLightBall.from = new Vector3(-442f, -30f, 0);
        _REGroupFeverLightBall.to = new Vector3(-442f, -30f, 0);
        _REGroupFeverLightBall.ResetToBeginning();
        _REGroupFeverLightBall.PlayForward();        
        yield return new WaitForSeconds(0.2f);
        _REGroupFeverUp0.PIC.gameObject.SetActive(false);
        _REGroupFeverUp1.PIC.gameObject.SetActive(false);
        yield return new WaitForSeconds(0.4f);
        SoundManager.Instance.PlaySound("testFeverUp2", SoundManager.EChannelType.Normal);
        _REGroupFeverLightShining.transform.parent.transform.localPosition = new Vector3(-442f, -30f, 0);
        _REGroupFeverLightShining.gameObject.SetActive(true);
        _REGroupFeverLightShining.ResetToBeginning();
        _REGroupFeverLightShining.PlayForward();        
        yield return new WaitForSeconds(0.4f);
        _REGroupFeverLightBall.gameObject.SetActive(false);
        FeverLevelFake1 = -1;
        if (FeverLevel1 == 0)
        {
            ResultEffectWndHandler.ShowEffect(ResultEffectWndHandler.EResultEffectType.FEVER, 0, 0, OnPlayRollResultEffect_Fever1Up_EffectEnd);
            // The label reads 5/5 during the fever even though FeverLevel1 is 0.
            FeverLevelFake1 = 5;
            WndManager.Instance.MarkUIDirty((int)CWnd.EType.MachineIndex);
        }
        else
        {
            WndManager.Instance.MarkUIDirty((int)CWnd.EType.MachineIndex);
            MainMono.Instance.StartCoroutine(this.OnSpinEnd());
        }
    }
    public void OnPlayRollResultEffect_Fever1Up_EffectEnd()
    {
        MainMono.Instance.StartCoroutine(OnPlayRollResultEffect_Fever1Up_EffectEndCor());
    }
    /// <summary>
    /// After the fever banner closes, it starts the fever music, turns on auto-spin and the top
    /// effect, and then ends the spin, which immediately starts the first fever spin.
    /// </summary>
    private IEnumerator OnPlayRollResultEffect_Fever1Up_EffectEndCor()
    {
        yield return new WaitForSeconds(0.2f);
        SoundManager.Instance.PlayMusic("Rolling_Fever1", 1, true);
        TestWndHandler.FeverAutoSpin = true;
        ShowTopEffect(true);
        MainMono.Instance.StartCoroutine(this.OnSpinEnd());
    }

    /// <summary>
    /// Callback for the full-board and jackpot effects, which resumes the normal end-of-spin path.
    /// </summary>
    public void OnPlayRollResultEffect_Normal_EffectEnd()
    {
        MainMono.Instance.StartCoroutine(this.OnSpinEnd());
    }

    /// <summary>
    /// Same sequence as Fever1Up with three bell sprites and y -90. It checks FeverLevel2 and
    /// passes effect index 1.
    /// </summary>
    private IEnumerator OnPlayRollResultEffect_Fever2Up()
    {
        yield return new WaitForSeconds(0.8f);
        SoundManager.Instance.PlaySound("WinFeverLevelUp2", SoundManager.EChannelType.Normal);
        _REGroupFeverUp0.PIC.gameObject.SetActive(true);
        _REGroupFeverUp0.TweenPos.ResetToBeginning();
        _REGroupFeverUp1.PIC.gameObject.SetActive(true);
        _REGroupFeverUp1.TweenPos.ResetToBeginning();
        _REGroupFeverUp2.PIC.gameObject.SetActive(true);
        _REGroupFeverUp2.TweenPos.ResetToBeginning();

        _REGroupFeverUp0.TweenPos.PlayForward();
        _REGroupFeverUp1.TweenPos.PlayForward();
        _REGroupFeverUp2.TweenPos.PlayForward();
        yield return new WaitForSeconds(0.8f);
        _REGroupFeverLightBall.gameObject.SetActive(true);
        _REGroupFeverLightBall.from = new Vector3(-442f, -90f, 0);
        _REGroupFeverLightBall.to = new Vector3(-442f, -90f, 0);
        _REGroupFeverLightBall.ResetToBeginning();
        _REGroupFeverLightBall.PlayForward();
        yield return new WaitForSeconds(0.2f);
        _REGroupFeverUp0.PIC.gameObject.SetActive(false);
        _REGroupFeverUp1.PIC.gameObject.SetActive(false);
        _REGroupFeverUp2.PIC.gameObject.SetActive(false);
        yield return new WaitForSeconds(0.4f);
        _REGroupFeverLightShining.transform.parent.transform.localPosition = new Vector3(-442f, -90f, 0);
        _REGroupFeverLightShining.gameObject.SetActive(true);
        _REGroupFeverLightShining.ResetToBeginning();
        _REGroupFeverLightShining.PlayForward();
        yield return new WaitForSeconds(0.4f);
        _REGroupFeverLightBall.gameObject.SetActive(false);
        FeverLevelFake2 = -1;
        if (FeverLevel2 == 0)
        {
            ResultEffectWndHandler.ShowEffect(ResultEffectWndHandler.EResultEffectType.FEVER, 0, 1, OnPlayRollResultEffect_Fever2Up_EffectEnd);
            FeverLevelFake2 = 5;
            WndManager.Instance.MarkUIDirty((int)CWnd.EType.MachineIndex);
        }
        else
        {
            WndManager.Instance.MarkUIDirty((int)CWnd.EType.MachineIndex);
            MainMono.Instance.StartCoroutine(this.OnSpinEnd());
        }
    }
    public void OnPlayRollResultEffect_Fever2Up_EffectEnd()
    {
        MainMono.Instance.StartCoroutine(OnPlayRollResultEffect_Fever2Up_EffectEndCor());
    }
    private IEnumerator OnPlayRollResultEffect_Fever2Up_EffectEndCor()
    {
        yield return new WaitForSeconds(0.2f);
        SoundManager.Instance.PlayMusic("Rolling_Fever2", 1, true);
        TestWndHandler.FeverAutoSpin = true;
        ShowTopEffect(true);
        MainMono.Instance.StartCoroutine(this.OnSpinEnd());
    }

    /// <summary>
    /// Same sequence as Fever1Up with two cherry sprites and y -150. It checks FeverLevel3 and
    /// passes effect index 2.
    /// </summary>
    private IEnumerator OnPlayRollResultEffect_Fever3Up()
    {
        yield return new WaitForSeconds(0.8f);
        SoundManager.Instance.PlaySound("WinFeverLevelUp3", SoundManager.EChannelType.Normal);
        _REGroupFeverUp0.PIC.gameObject.SetActive(true);
        _REGroupFeverUp0.TweenPos.ResetToBeginning();
        _REGroupFeverUp1.PIC.gameObject.SetActive(true);
        _REGroupFeverUp1.TweenPos.ResetToBeginning();
        _REGroupFeverUp2.PIC.gameObject.SetActive(false);

        
        _REGroupFeverUp0.TweenPos.PlayForward();
        _REGroupFeverUp1.TweenPos.PlayForward();
        yield return new WaitForSeconds(0.8f);
        _REGroupFeverLightBall.gameObject.SetActive(true);
        _REGroupFeverLightBall.from = new Vector3(-442f, -150f, 0);
        _REGroupFeverLightBall.to = new Vector3(-442f, -150f, 0);
        _REGroupFeverLightBall.ResetToBeginning();
        _REGroupFeverLightBall.PlayForward();
        yield return new WaitForSeconds(0.2f);
        _REGroupFeverUp0.PIC.gameObject.SetActive(false);
        _REGroupFeverUp1.PIC.gameObject.SetActive(false);
        yield return new WaitForSeconds(0.4f);
        _REGroupFeverLightShining.transform.parent.transform.localPosition = new Vector3(-442f, -150f, 0);
        _REGroupFeverLightShining.gameObject.SetActive(true);
        _REGroupFeverLightShining.ResetToBeginning();
        _REGroupFeverLightShining.PlayForward();
        yield return new WaitForSeconds(0.4f);
        _REGroupFeverLightBall.gameObject.SetActive(false);
        FeverLevelFake3 = -1;
        if (FeverLevel3 == 0)
        {
            ResultEffectWndHandler.ShowEffect(ResultEffectWndHandler.EResultEffectType.FEVER, 0, 2, OnPlayRollResultEffect_Fever3Up_EffectEnd);
            FeverLevelFake3 = 5;
            WndManager.Instance.MarkUIDirty((int)CWnd.EType.MachineIndex);
        }
        else
        {
            WndManager.Instance.MarkUIDirty((int)CWnd.EType.MachineIndex);
            MainMono.Instance.StartCoroutine(this.OnSpinEnd());
        }
    }
    public void OnPlayRollResultEffect_Fever3Up_EffectEnd()
    {
        MainMono.Instance.StartCoroutine(OnPlayRollResultEffect_Fever3Up_EffectEndCor());
    }
    private IEnumerator OnPlayRollResultEffect_Fever3Up_EffectEndCor()
    {
        yield return new WaitForSeconds(0.2f);
        SoundManager.Instance.PlayMusic("Rolling_Fever3", 1, true);
        TestWndHandler.FeverAutoSpin = true;
        ShowTopEffect(true);
        MainMono.Instance.StartCoroutine(this.OnSpinEnd());
    }

    /// <summary>
    /// Closes a spin. It runs the level-up check and waits up to 36 polls of 0.2 s while a level-up
    /// is shown. It then re-enables betting, clears IsSpinning and any replay win, and either
    /// chains another spin or shows the Spin button again.
    /// </summary>
    private IEnumerator OnSpinEnd()
    {
        yield return new WaitForSeconds(0.5f);
        LevelUpWndHandler.CheckLevelUp();
        int waitLevelupCnt = 0;
		while (LevelUpWndHandler.LevelUPLevel != 0
		       && waitLevelupCnt <= 35)
        {
            yield return new WaitForSeconds(0.2f);
            waitLevelupCnt++;
        }
        // The level-up window is hidden here if the wait reached 35 polls.
        if (waitLevelupCnt >= 35)
        {
            WndManager.Instance.RequestGUIHide(WndType.LevelUpWnd);
        }
		_btnBetDec.Btn.isEnabled = true;
		_btnBetAdd.Btn.isEnabled = true;

		// IsSpinning must be false before the chained DoSpin below, because DoSpin returns at once
		// while it is set.
		TestWndHandler.IsSpinning = false;
        if (ReplayWinMoney > 0)
        {
            ReplayWinMoney = 0;
            ResultWinMoney = 0;
            WndManager.Instance.MarkUIDirty(WndType);
        }

        // A losing spin ends fever auto-spin. Type 1 is exempt because its jokers exist only on
        // the reels and leave Odds unchanged, so a fever just triggered by type 1 is not
        // cancelled.
        if (RewardEffType != 1 && ResultPatternData.Odds == 0)
        {
            TestWndHandler.FeverAutoSpin = false;
        }
		if (TestWndHandler.FeverAutoSpin)
		{
			btnStopAll.gameObject.SetActive(true);
			btnSpin.gameObject.SetActive(false);
			// Stop All is shown but disabled for 0.1 s before the next spin starts.
			btnStopAll.isEnabled = false;
			yield return new WaitForSeconds(0.1f);
			btnStopAll.isEnabled = true;
			this.DoSpin();
		}
        else if (CurrentAutoNum > 0)
        {
            btnStopAll.gameObject.SetActive(true);
            btnSpin.gameObject.SetActive(false);
            btnStopAll.isEnabled = false;
            yield return new WaitForSeconds(0.1f);
            btnStopAll.isEnabled = true;
            // Unlimited auto play (9999) is not counted down.
            if (CurrentAutoNum != 9999)
            {
                --CurrentAutoNum;
            }
            this.DoSpin();
        }
        else
        {
            btnStopAll.gameObject.SetActive(false);
            btnSpin.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Once-a-second refresh of the timer buttons, the sale countdowns and the purchase client. The
    /// super-sale update runs first, because the event-sale button reads its visibility.
    /// </summary>
    protected override void V_OnUIUpdateOneSec()
    {
        this._btnTimeReward.UpdateRewardRemainTime();
        this.UpdateSuperSaleRemainTime();
        this.UpdateEventSaleRemainTime();
        this._btnLeaderBoard.OnUIUpdate();

        MainMono.ClientIAP.Update();
    }

    private void OnGetTimeReward(LorleTor.EventArgObj arg)
    {
        SoundManager.Instance.PlaySound("TimeReward", SoundManager.EChannelType.Normal);

        protocolMap.CMD_GET_BONUS_ARG arg2 = new protocolMap.CMD_GET_BONUS_ARG();
        arg2.Type = protocolMap.BonusType.BonusType_REWARD;
        MainMono.ClientM.Send((uint)GameCmdDefine.GET_BONUS, arg2, false);
        BonusEffectWndHandler.Show(6, 423, 197, 80, 40, -242, -295, 120, 40, 413, true);
    }
    
    private void OnClickLeaderBoard(LorleTor.EventArgObj arg)
    {
        RequestGUIShow((int)CWnd.EType.LeaderBoard);
    }

    private void OnClickIAP(LorleTor.EventArgObj arg)
    {
        RequestGUIShow((int)WndType.IAP);
    }

    private void OnClickKeep(LorleTor.EventArgObj arg)
    {
        RequestGUIShow(21);
    }

    private void OnOpenSuperSale(LorleTor.EventArgObj arg)
    {
        SaleWndHandler.UpdateSuperSale();
        RequestGUIShow((int)CWnd.EType.Sale);
    }

    /// <summary>
    /// Shows the super-sale button while time remains and formats the rounded-up seconds. For
    /// example, 3725 s shows "1:02:05" and 125 s shows "02:05". At 0 or less the button is hidden.
    /// </summary>
    private void UpdateSuperSaleRemainTime()
    {
        int leftSec = GlobalPlayData.Instance.MainPlayerData.TimeSuperSale.LeftSec().CeilToInt();
        if (leftSec > 0)
        {
            this._btnSuperSale.Btn.gameObject.SetActive(true);

            int hours = leftSec / 3600;
            int minutes = leftSec % 3600 / 60;
            int seconds = leftSec % 60; 
            if (hours == 0)
            {
                this._btnSuperSale.Label.text = string.Format("{0:d2}:{1:d2}",  minutes, seconds);
            }
            else
            {
                this._btnSuperSale.Label.text = string.Format("{0}:{1:d2}:{2:d2}", hours, minutes, seconds);
            }
        }
        else
        {
            this._btnSuperSale.Btn.gameObject.SetActive(false);
        }
    }

    private void OnOpenEventSale(LorleTor.EventArgObj arg)
    {
        SaleWndHandler.UpdateEventSale();
        RequestGUIShow((int)CWnd.EType.Sale);
    }

    private void UpdateEventSaleRemainTime()
    {
        int leftSec = GlobalPlayData.Instance.MainPlayerData.TimeEventSale.LeftSec().CeilToInt();
        if (leftSec > 0)
        {
            // While both sales run, only one button is visible, and the super sale takes
            // precedence.
            this._btnEventSale.Btn.gameObject.SetActive(!this._btnSuperSale.Btn.gameObject.activeSelf);

            int hours = leftSec / 3600;
            int minutes = leftSec % 3600 / 60;
            int seconds = leftSec % 60;
            if (hours == 0)
            {
                this._btnEventSale.Label.text = string.Format("{0:d2}:{1:d2}",   minutes, seconds);
            }
            else
            {
                this._btnEventSale.Label.text = string.Format("{0}:{1:d2}:{2:d2}", hours, minutes, seconds);
            }
        }
        else
        {
            this._btnEventSale.Btn.gameObject.SetActive(false);
        }
    }
	
	/// <summary>
	/// Shortens a money value with truncating division: 9999 shows "9999", 25600 shows "25K" and
	/// 2500000 shows "2M". Negative values fall into the first branch and print unchanged.
	/// </summary>
	public static string SimpleMoneyStr(int money)
	{
		string moneyStr = string.Empty;
		if (money < 10000)
		{
			moneyStr = money.ToString();
		}
		else if (money < 1000000)
		{
			moneyStr = string.Format("{0}K",money / 1000);
		}
		else
		{
			moneyStr = string.Format("{0}M", money / 1000000);
		}
		return moneyStr;
	}

	/// <summary>
	/// Writes the same shortened bet onto every line's bet label.
	/// </summary>
	private void UpdateLineBet(int money)
	{
		var s = SimpleMoneyStr(money);
		foreach (var grp in _lineBets)
		{
			grp.lbBet.text = s;
		}
	}

    /// <summary>
    /// Effect pieces for the fever level-up animations: three flying sprites, a light ball and a
    /// shine tween. V_OnVisible hides all of them.
    /// </summary>
    [LorleTor.AutoMapping("Base/TopResultEffPanel/FeverUpGroup/FeverUp0")]
    private CFeverUpGroupComps _REGroupFeverUp0;
    [LorleTor.AutoMapping("Base/TopResultEffPanel/FeverUpGroup/FeverUp1")]
    private CFeverUpGroupComps _REGroupFeverUp1;
    [LorleTor.AutoMapping("Base/TopResultEffPanel/FeverUpGroup/FeverUp2")]
    private CFeverUpGroupComps _REGroupFeverUp2;
    [LorleTor.AutoMapping("Base/TopResultEffPanel/FeverUpGroup/LightBall")]
    private RDXTweenPositionEx _REGroupFeverLightBall;
    [LorleTor.AutoMapping("Base/TopResultEffPanel/FeverUpGroup/Shining/SLeft")]
    private RDXTweenPositionEx _REGroupFeverLightShining;

	public override bool OnAddToOrder()
	{
		return true;
	}	
	
	/// <summary>
	/// The escape key behaves like the exit button, including the confirmation during a spin.
	/// </summary>
	public override bool OnEscapeClick()
	{
		this.OnClickExit(null);
		return true;
	}
}
