/*
 * Runs the daily bonus window. Public static fields hold the bonus state; nothing in this class
 * sets them except Reset, and the window only renders them. V_OnUIUpdate lights the seven day
 * slots from ContinueDays, then either animates the gift at OpenIndex or lays out all nine gifts
 * from Rewards. Clicking a gift plays a star burst, disables that gift and sends
 * CMD_GET_DAILY_BONUS with its index. OpenGift reveals the amount and, once BonusNumLeft reaches
 * 0, switches to the summary tab with running totals. Light particles loop while DataValid is true
 * and come from a pool, and OnClickFinish hides the window and returns the live ones.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using LorleTor;

using protocolMap;
using RSGame;

using Holoville.HOTween;
using LorleTor.StructField;

[LorleTor.WndField((int)GUIStatus.DailyBonus)]
public class DailyBonusWndHandler : WndHandler
{
    /// <summary>
    /// Group separators and no decimals, so 12345 shows as "12,345" under an en-US culture.
    /// </summary>
    private const string MoneyFormat = "{0:n0}";
    /// <summary>
    /// OpenGiftLight keeps spawning particles while this is true, and OpenGiftLightSingle checks it
    /// again after its delay. Clearing it ends every light loop.
    /// </summary>
    public static bool DataValid = false;
    /// <summary>
    /// Copied to the active state of _backSel each time the window becomes visible.
    /// </summary>
    public static bool BlockBack = true;
    /// <summary>
    /// Day slots with an index below this value are drawn white; the rest are gray.
    /// </summary>
    public static int ContinueDays = 0;
    public static int BonusNum = 0;
    /// <summary>
    /// Gift clicks are ignored when this is 0 or less. A value of 0 when a gift opens counts as the
    /// final open and triggers the summary.
    /// </summary>
    public static int BonusNumLeft = 0;
    /// <summary>
    /// Multiplier appended to each reward amount; at exactly 1.0 only the plain amount is shown.
    /// </summary>
    public static float Factor = 0;
    public static int DailyBonus = 0;
    public static int FanBonus = 0;
    public static int VipBonus = 0;
    /// <summary>
    /// -1 means no gift is waiting to be animated. Otherwise it indexes btnGifts and Rewards.
    /// </summary>
    public static int OpenIndex = -1;
    /// <summary>
    /// Parallel to btnGifts and needs an entry for every gift. A 0 entry marks an unopened gift in
    /// SetGiftOpen.
    /// </summary>
    public static int[] Rewards;

    [AutoMapping("win/lbTitle")]
    private UILabel _lbTitle;
    [AutoMapping("win/btnFinish", "OnClickFinish")]
    private UIButtonHolder _btnFinish;
    [AutoMapping("win/lbStatus")]
    private UILabel _lbStatus;
    [AutoMapping("win/back/days")]
    private TabDaysGroup _tabDaysGroup;
    [AutoMapping("win/info")]
    private TabInfoGroup _tabInfoGroup;
    /// <summary>
    /// Nine gift buttons; the click's EventIndex is the position in this list.
    /// </summary>
    [AutoMapping("win/back/circle/gift", 9)]
    public List<GiftGroup> btnGifts;
    [AutoMapping("win/back/circle")]
    public GameObject _circle;
    [AutoMapping("win/back/circle/light")]
    public GameObject _light;
    [AutoMapping("win/back/circle/star")]
    public GameObject _star;
    [AutoMapping("BackSel")]
    public GameObject _backSel;
    private NGUIObjectPool<RDXTweenPositionEx> _lightPool;
    private NGUIObjectPool<RDXTweenPositionEx> _starPool;
    /// <summary>
    /// Holds only light tweens still playing, so OnClickFinish can stop them. Star tweens are not
    /// tracked here.
    /// </summary>
    private LinkedList<RDXTweenPositionEx> _tweenList = new LinkedList<RDXTweenPositionEx>();

    public class TabDaysGroup
    {
        [AutoMapping("/")]
        public GameObject Obj;
        [AutoMapping("day", 7)]
        public List<DayGroup> Days;

        public class DayGroup
        {
            [AutoMapping("/")]
            public UISprite Spr;
            [AutoMapping("check")]
            public UISprite Check;
            [AutoMapping("lbInfo")]
            public UILabel lbInfo;
            [AutoMapping("lbText")]
            public UILabel lbText;
            [AutoMapping("lbInfo2")]
            public UILabel lbInfo2;
        }
    }

    private class TabInfoGroup
    {
        [AutoMapping("/")]
        public GameObject Obj;
        [AutoMapping("lbText1")]
        public UILabel lbText1;
        [AutoMapping("lbText2")]
        public UILabel lbText2;
        [AutoMapping("lbText3")]
        public UILabel lbText3;
        [AutoMapping("lbText4")]
        public UILabel lbText4;
        [AutoMapping("lbText5")]
        public UILabel lbText5;
        [AutoMapping("lbText6")]
        public UILabel lbText6;
        [AutoMapping("lbText7")]
        public UILabel lbText7;
        [AutoMapping("lbText8")]
        public UILabel lbText8;
        [AutoMapping("lbToday")]
        public UILabelNumberRunner lbToday;
        [AutoMapping("lbFan")]
        public UILabelNumberRunner lbFan;
        [AutoMapping("lbVip")]
        public UILabelNumberRunner lbVip;
        [AutoMapping("lbTotal")]
        public UILabelNumberRunner lbTotal;
        [AutoMapping("btnFan", "OnClickFan")]
        public UIButtonHolder btnFan;
        [AutoMapping("btnShare", "OnClickShare")]
        public UIButtonHolder btnShare;
    }

    public class GiftGroup
    {
        [AutoMapping("/", "OnClickGift")]
        public UIButton btnGift;
        [AutoMapping("money")]
        public UILabel lbMoney;
        [AutoMapping("edge")]
        public UISprite sprEdge;
        [AutoMapping("circle")]
        public UISprite sprCircle;
        [AutoMapping("light", 3)]
        public List<UISprite> sprLights;
    }

    /// <summary>
    /// Returns every static field to the no-data state: DataValid false, OpenIndex -1 and Rewards
    /// null.
    /// </summary>
    public static void Reset()
    {
        DataValid = false;
        BlockBack = true;
        ContinueDays = 0;
        BonusNum = 0;
        BonusNumLeft = 0;
        Factor = 0;
        DailyBonus = 0;
        FanBonus = 0;
        VipBonus = 0;
        OpenIndex = -1;
        Rewards = null;
    }

    protected override void V_OnCreate()
    {
        // Both pools take _circle and a template object, so particles are built from _light and
        // _star.
        _lightPool = new NGUIObjectPool<RDXTweenPositionEx>(_circle, _light, 10);
        _starPool = new NGUIObjectPool<RDXTweenPositionEx>(_circle, _star, 15);

        _tabInfoGroup.lbToday.CustomNumberFormat = MoneyFormat;
        _tabInfoGroup.lbFan.CustomNumberFormat = MoneyFormat;
        _tabInfoGroup.lbVip.CustomNumberFormat = MoneyFormat;
        _tabInfoGroup.lbTotal.CustomNumberFormat = MoneyFormat;
    }

    protected override void V_OnStaticUIUpdate()
    {
        _lbTitle.text = GetWndString(GUIStatus.DailyBonus, 1);
        _btnFinish.Label.text = GetWndString(GUIStatus.DailyBonus, 2);
        // Day j reads string id daily_bonus._5 plus j, so each of the seven days gets its own
        // label.
        int j = 0;
        foreach (var item in _tabDaysGroup.Days)
        {
            item.lbText.text = GetWndString(GUIStatus.DailyBonus, 4);
            item.lbInfo.text = GetWndString(GUIStatus.DailyBonus, (int)i1_t.daily_bonus._5 + j);
            // Some day slots have no lbInfo2, so it is set only where present.
            if (item.lbInfo2 != null)
            {
                item.lbInfo2.text = GetWndString(GUIStatus.DailyBonus, (int)i1_t.daily_bonus._12);
            }
            j ++;
        }

        _tabInfoGroup.lbText1.text = GetWndString(GUIStatus.DailyBonus, (int)i1_t.daily_bonus._13);
        _tabInfoGroup.lbText2.text = GetWndString(GUIStatus.DailyBonus, (int)i1_t.daily_bonus._15);
        _tabInfoGroup.lbText3.text = GetWndString(GUIStatus.DailyBonus, (int)i1_t.daily_bonus._14);
        _tabInfoGroup.lbText4.text = GetWndString(GUIStatus.DailyBonus, (int)i1_t.daily_bonus._16);
        _tabInfoGroup.lbText5.text = GetWndString(GUIStatus.DailyBonus, (int)i1_t.daily_bonus._17);
        _tabInfoGroup.lbText6.text = GetWndString(GUIStatus.DailyBonus, (int)i1_t.daily_bonus._17);
        _tabInfoGroup.lbText7.text = GetWndString(GUIStatus.DailyBonus, (int)i1_t.daily_bonus._17);
        _tabInfoGroup.lbText8.text = GetWndString(GUIStatus.DailyBonus, (int)i1_t.daily_bonus._17);
        _tabInfoGroup.btnFan.Label.text = GetWndString(GUIStatus.DailyBonus, (int)i1_t.daily_bonus._18);
        _tabInfoGroup.btnShare.Label.text = GetWndString(GUIStatus.DailyBonus, (int)i1_t.daily_bonus._19);
    }

    protected override void V_OnUIUpdate()
    {
        // BonusNum fills {0} and BonusNumLeft fills {1} of the localized status string.
        _lbStatus.text = String.Format(GetWndString(GUIStatus.DailyBonus, (int)i1_t.daily_bonus._3), BonusNum, BonusNumLeft);
        var j = 0;
        foreach (var item in _tabDaysGroup.Days)
        {
            bool isShow;
            // A reached day shows its check and lbInfo2 unless it is the latest day and opens
            // remain. For example, with ContinueDays 3 and BonusNumLeft 2, days 0 and 1 are
            // checked, day 2 is white but shows lbInfo, and days 3 to 6 are gray. With
            // BonusNumLeft 0, days 0 to 2 are all checked.
            if (j < ContinueDays)
            {
                if ((j + 1 != ContinueDays) || BonusNumLeft == 0)
                {
                    isShow = true;
                }
                else
                {
                    isShow = false;
                }

                item.Spr.color = Color.white;
            }
            else
            {
                item.Spr.color = Color.gray;
                isShow = false;
            }

            if (item.Check != null)
            {
                item.Check.gameObject.SetActive(isShow);
            }

            if (item.lbInfo2 != null)
            {
                item.lbInfo2.gameObject.SetActive(isShow);
            }

            item.lbInfo.gameObject.SetActive(!isShow);

            j ++;
        }

        // A pending OpenIndex only plays the reveal and its light loop; tabs and the finish button
        // are left as they are. The full layout branch resets the day tab, disables finish and
        // redraws every gift from Rewards.
        if (OpenIndex != -1)
        {
            MainMono.Instance.StartCoroutine(OpenGift(OpenIndex, BonusNumLeft == 0));
            MainMono.Instance.StartCoroutine(OpenGiftLight(OpenIndex, 0.5f));
        }
        else
        {
            _tabDaysGroup.Obj.SetActive(true);
            _tabInfoGroup.Obj.SetActive(false);
            _btnFinish.Btn.isEnabled = false;
            var i = 0;
            foreach (var item in btnGifts)
            {
                SetGiftOpen(item, i);
                i ++;
            }
        }
    }

    protected override void V_OnVisible(bool visible)
    {
        if (visible)
        {
            _backSel.SetActive(BlockBack);
            AnalyticsManager.LogScreen("DailyBonus");
        }
    }

    /// <summary>
    /// Timeline: wait 0.5s, fade the highlight circle to alpha 0 over 0.2s, then wait 0.2s. Next
    /// the amount pops from scale 0.1 to 1, and the edge, sound, opened sprite and lights appear.
    /// </summary>
    private IEnumerator OpenGift(int index, bool final)
    {
        yield return new WaitForSeconds(0.5f);
        TweenParms parms = new TweenParms();
        parms.Prop("alpha", 0);
        HOTween.To(btnGifts[index].sprCircle, 0.2f, parms);

        yield return new WaitForSeconds(0.2f);
        btnGifts[index].lbMoney.gameObject.SetActive(true);
        // Factor 1.0 shows "500", 2.0 shows "500X2" and 1.5 shows "500X1.5". The whole-number
        // check picks f0 so no ".0" appears.
        if (Factor == 1.0f)
        {
            btnGifts[index].lbMoney.text = Rewards[index].ToString();
        }
        else if (Factor - (int)Factor == 0)
        {
            btnGifts[index].lbMoney.text = string.Format("{0}X{1:f0}", Rewards[index], Factor);
        }
        else
        {
            btnGifts[index].lbMoney.text = string.Format("{0}X{1:f1}", Rewards[index], Factor);
        }

        btnGifts[index].lbMoney.gameObject.transform.localScale = new Vector3(0.1f, 0.1f, 0.1f);
        // NewProp replaces the alpha property, so the reused parms now tween only localScale.
        parms.NewProp("localScale", Vector3.one);
        HOTween.To(btnGifts[index].lbMoney.gameObject.transform, 0.2f, parms);
        btnGifts[index].sprEdge.gameObject.SetActive(true);
        SoundManager.Instance.PlaySound("DailyBonus", SoundManager.EChannelType.Normal);
        btnGifts[index].btnGift.normalSprite = "w011_05";

        foreach (var item in btnGifts[index].sprLights)
        {
            item.gameObject.SetActive(true);
        }

        // After one second, every gift whose amount label is not visible is revealed with its
        // Rewards value and disabled. Then the info tab replaces the day tab and finish is
        // enabled.
        if (final)
        {
            yield return new WaitForSeconds(1);
            var i = 0;
            foreach (var item in btnGifts)
            {
                if (!item.lbMoney.isVisible)
                {
                    item.lbMoney.gameObject.SetActive(true);
                    if (Factor == 1.0f)
                    {
                        item.lbMoney.text = Rewards[i].ToString();
                    }
                    else if (Factor - (int)Factor == 0)
                    {
                        item.lbMoney.text = string.Format("{0}X{1:f0}", Rewards[i], Factor);
                    }
                    else
                    {
                        item.lbMoney.text = string.Format("{0}X{1:f1}", Rewards[i], Factor);
                    }

                    item.btnGift.normalSprite = "w011_05";
                    item.btnGift.disabledColor = Color.grey;
                    item.btnGift.isEnabled = false;
                }
                i ++;
            }
            _tabInfoGroup.Obj.SetActive(true);
            _tabDaysGroup.Obj.SetActive(false);
            _btnFinish.Btn.isEnabled = true;
            _tabInfoGroup.lbToday.SetTargetNumber(string.Empty, DailyBonus, string.Empty, false);
            _tabInfoGroup.lbFan.SetTargetNumber(string.Empty, FanBonus, string.Empty, false);
            _tabInfoGroup.lbVip.SetTargetNumber(string.Empty, VipBonus, string.Empty, false);
            // The total runner counts up to the sum of the three parts; for example, 100 + 50 + 20
            // gives 170.
            _tabInfoGroup.lbTotal.SetTargetNumber(string.Empty, (DailyBonus + FanBonus + VipBonus), string.Empty, false);
        }
    }

    /// <summary>
    /// A nonzero reward means the gift is already opened. It gets the opened sprite, is disabled in
    /// grey, shows its amount and lights, and starts its particle loop with no delay. A zero reward
    /// leaves it clickable with the closed sprite. The highlight circle is hidden in both cases.
    /// </summary>
    private void SetGiftOpen(GiftGroup gift, int idx)
    {
        bool isOpen = Rewards[idx] == 0 ? false : true;
        gift.btnGift.normalSprite = isOpen ? "w011_05" : "w011_04";
        gift.btnGift.isEnabled = !isOpen;
        gift.btnGift.disabledColor = isOpen ? Color.grey : Color.white;
        gift.lbMoney.gameObject.SetActive(isOpen);
        gift.sprEdge.gameObject.SetActive(isOpen);
        gift.sprCircle.gameObject.SetActive(false);

        foreach (var item in gift.sprLights)
        {
            item.gameObject.SetActive(isOpen);
        }

        if (isOpen)
        {
            if (Factor== 1.0f)
            {
                gift.lbMoney.text = Rewards[idx].ToString();
            }
            else if (Factor- (int)Factor == 0)
            {
                gift.lbMoney.text = string.Format("{0}X{1:f0}", Rewards[idx], Factor);
            }
            else
            {
                gift.lbMoney.text = string.Format("{0}X{1:f1}", Rewards[idx], Factor);
            }

            MainMono.Instance.StartCoroutine(OpenGiftLight(idx, 0.0f));
        }
    }

    /// <summary>
    /// The gift position is read once, then four particles are spawned every 0.5s until DataValid
    /// turns false. Each call runs its own loop, so each opened gift keeps its own stream.
    /// </summary>
    private IEnumerator OpenGiftLight(int index, float delay)
    {
        if (delay > 0)
        {
            yield return new WaitForSeconds(delay);
        }

        float baseX = btnGifts[index].btnGift.transform.localPosition.x;
        float baseY = btnGifts[index].btnGift.transform.localPosition.y;
        while (DataValid)
        {
            for (var j = 0; j < 4; ++j )
            {
                MainMono.Instance.StartCoroutine(OpenGiftLightSingle(baseX, baseY));
            }
            yield return new WaitForSeconds(0.5f);
        }
    }

    private IEnumerator OpenGiftLightSingle(float x, float y)
    {
        // The random delay staggers the four particles of one burst. DataValid is checked
        // afterwards so no particle appears after the window is finished.
        yield return new WaitForSeconds(WellaviaUtils.RandomInt(0, 2) / 10f);
        if (!DataValid)
        {
            yield break;
        }

        RDXTweenPositionEx tween = _lightPool.NewObject();
        _tweenList.AddLast(tween);
        tween.ResetToBeginning();
        // The particle starts jittered around the gift and rises straight up, since to.x equals
        // from.x, to between 35 and 45 above the base y.
        tween.from.x = x + WellaviaUtils.RandomInt(-17, 17) * 2;
        tween.from.y = y + WellaviaUtils.RandomInt(-2, 10) * 2;
        tween.to.x = tween.from.x;
        tween.to.y = y + WellaviaUtils.RandomInt(35, 45);
        tween.ExtraScaleTo.x = tween.ExtraScaleTo.y = WellaviaUtils.RandomInt(2, 3) / 10f;
        tween.duration = WellaviaUtils.RandomInt(1, 3);
        tween.gameObject.SetActive(true);
        tween.PlayForward();
        // On finishing, the tween leaves _tweenList and goes back to the light pool, so the list
        // holds only live tweens.
        tween.SetOnFinished(() =>
            {
                _tweenList.Remove(tween);
                _lightPool.DeleteObject(tween);
            }
        );
    }


    /// <summary>
    /// A star flies from one point to another with the given scale, rotation and duration. It has
    /// no DataValid check and is not tracked, so it always plays to the end and returns to the star
    /// pool.
    /// </summary>
    private IEnumerator OpenGiftStarSingle(float fromX, float fromY, float toX, float toY, float scale, float rotate, float dur)
    {
        yield return new WaitForSeconds(WellaviaUtils.RandomInt(0, 1) / 10f);
        RDXTweenPositionEx tween = _starPool.NewObject();
        tween.ResetToBeginning();
        tween.from.x = fromX;
        tween.from.y = fromY;
        tween.to.x = toX;
        tween.to.y = toY;
        tween.ExtraYTo = 20;
        tween.ExtraScaleTo.x = tween.ExtraScaleTo.y = scale;
        tween.ExtraRotTo.z = rotate;
        tween.duration = dur;
        tween.gameObject.SetActive(true);
        tween.PlayForward();
        tween.SetOnFinished(() =>
            {
                _starPool.DeleteObject(tween);
            }
        );
    }

    /// <summary>
    /// Clearing DataValid stops every light loop. The tracked tweens are disabled and returned to
    /// the pool. The list is cleared after the loop because changing a LinkedList inside foreach
    /// throws.
    /// </summary>
    private void OnClickFinish(EventArgObj arg)
    {
        WndManager.Instance.RequestGUIHide(GUIStatus.DailyBonus);
        DataValid = false;
        foreach (RDXTweenPositionEx item in _tweenList)
        {
            item.enabled = false;
            _lightPool.DeleteObject(item);
        }
        _tweenList.Clear();
    }

    /// <summary>
    /// Does nothing when no opens remain. Otherwise it fades in the gift's highlight circle and
    /// fires five stars with fixed offsets and random scale, rotation and duration.
    /// </summary>
    private void OnClickGift(EventArgObj arg)
    {
        if (BonusNumLeft <= 0)
        {
            return;
        }

        var index = arg.EventIndex;
        SoundManager.Instance.PlaySound("DailyBonusOpen", SoundManager.EChannelType.Normal);

        btnGifts[index].sprCircle.gameObject.SetActive(true);
        btnGifts[index].sprCircle.alpha = 0;
        TweenParms parms = new TweenParms();
        parms.Prop("alpha", 1);
        HOTween.To(btnGifts[index].sprCircle, 0.2f, parms);
        float baseX = btnGifts[index].btnGift.gameObject.transform.localPosition.x;
        float baseY = btnGifts[index].btnGift.gameObject.transform.localPosition.y;
        MainMono.Instance.StartCoroutine(OpenGiftStarSingle(
            baseX,
            baseY + 24.0f,
            baseX + 39.0f,
            baseY + 64.0f,
            WellaviaUtils.RandomInt(6, 10) / 10.0f,
            -WellaviaUtils.RandomInt(10, 12) * 10,
            WellaviaUtils.RandomInt(3, 6) / 10.0f
            ));


        MainMono.Instance.StartCoroutine(OpenGiftStarSingle(
            baseX + 2.0f,
            baseY + 10.0f,
            baseX - 57.0f,
            baseY - 27.0f,
            WellaviaUtils.RandomInt(6, 10) / 10.0f,
            WellaviaUtils.RandomInt(14, 16) * 10,
            WellaviaUtils.RandomInt(3, 6) / 10.0f
            ));

        MainMono.Instance.StartCoroutine(OpenGiftStarSingle(
            baseX + 6.0f,
            baseY + 18.0f,
            baseX + 65.0f,
            baseY - 5.0f,
            WellaviaUtils.RandomInt(6, 10) / 10.0f,
            -WellaviaUtils.RandomInt(12, 14) * 10,
            WellaviaUtils.RandomInt(3, 6) / 10.0f
            ));

        MainMono.Instance.StartCoroutine(OpenGiftStarSingle(
            baseX,
            baseY,
            baseX + 41.0f,
            baseY - 48.0f,
            WellaviaUtils.RandomInt(6, 10) / 10.0f,
            -WellaviaUtils.RandomInt(14, 16) * 10,
            WellaviaUtils.RandomInt(5, 6) / 10.0f
            ));

        MainMono.Instance.StartCoroutine(OpenGiftStarSingle(
            baseX,
            baseY,
            baseX - 52.0f,
            baseY + 41.0f,
            WellaviaUtils.RandomInt(6, 10) / 10.0f,
            WellaviaUtils.RandomInt(12, 14) * 10,
            WellaviaUtils.RandomInt(5, 6) / 10.0f
            ));

        // Disabling the gift before sending blocks a second click on it while the request is out.
        btnGifts[index].btnGift.isEnabled = false;
        //发送
        var args = new CMD_GET_DAILY_BONUS_ARG();
        args.Index = index;
        MainMono.ClientM.Send((ushort)CLIENT_NET_COMMAND.CMD_GET_DAILY_BONUS, args);
    }

    private void OnClickFan(EventArgObj arg)
    {
        MainMono.Instance.OpenFanPage();
    }

    private void OnClickShare(EventArgObj arg)
    {
    }
}
