/*
 * Loads the shipped game data tables through GameDataManager with only the XML source swapped to a
 * folder on disk, then checks lookups, a load error, and how the fruit pattern rule decodes a
 * board and prices it. RepoGameDataManager hands out RepoHolder instances that read each file from
 * one chosen folder, and Load runs Init and then polls ProcessLoading until it reports done. Calc
 * decodes a raw ID into nine cells and prices the board. It can reuse an extra info it is passed,
 * so the tests can check which flags carry over from one board to the next.
 */
using System;
using System.IO;
using System.Xml;
using LorleTor;
using Xunit;

public class GameDataTests
{
    // The shipped files are read from the repo folder; only where the XML comes from is replaced.
    class RepoHolder : GameDataHolder
    {
        /// <summary>
        /// Folder this holder reads from; RepoGameDataManager sets it when it creates the holder.
        /// </summary>
        public string Dir;
        /// <summary>
        /// Each table's file name is combined with Dir and loaded straight into the XmlDocument the
        /// loader passes in.
        /// </summary>
        protected override void DoLoadXML(XmlDocument xmlDoc, string fileName) { xmlDoc.Load(Path.Combine(Dir, fileName)); }
    }

    class RepoGameDataManager : GameDataManager
    {
        public string Dir;
        /// <summary>
        /// Every holder the manager creates gets this manager's Dir, so all tables come from one
        /// folder.
        /// </summary>
        protected override GameDataHolder CreateGameDataHolder() { return new RepoHolder { Dir = Dir }; }
    }

    static string DataDir()
    {
        // Walks up the parent folders of the test output directory until one holds Game.slnx, then
        // points at the big5 data set under Game/Resources/data.
        var dir = new DirectoryInfo(AppContext.BaseDirectory);
        while (!File.Exists(Path.Combine(dir.FullName, "Game.slnx"))) dir = dir.Parent;
        return Path.Combine(dir.FullName, "Game", "Resources", "data", "big5");
    }

    static RepoGameDataManager Load(string dir)
    {
        var gdm = new RepoGameDataManager { Dir = dir };
        // Init comes first; the loop then polls until ProcessLoading returns true, whether or not
        // loading set ErrorString.
        gdm.Init();
        while (!gdm.ProcessLoading()) { }
        return gdm;
    }

    [Fact]
    public void ShippedFilesLoadAndAnswerLookups()
    {
        // the data's dot decimals are read the same under a comma-decimal culture
        var culture = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.InvariantCulture.Clone();
        // With a comma decimal and a dot group separator, a dot decimal in the data would be
        // misread by culture-sensitive parsing, so the 0.05 and 0.25 asserted below show the
        // loader parses the same way under any culture.
        culture.NumberFormat.NumberDecimalSeparator = ",";
        culture.NumberFormat.NumberGroupSeparator = ".";
        var current = System.Globalization.CultureInfo.CurrentCulture;
        System.Globalization.CultureInfo.CurrentCulture = culture;
        var gdm = Load(DataDir());
        // The caller's culture is put back straight after loading, before the assertions run.
        System.Globalization.CultureInfo.CurrentCulture = current;
        Assert.Null(gdm.ErrorString);

        Assert.Equal("Facebook 登入", gdm.GetStringWndData(2, 1).text);
        Assert.Equal("未知的錯誤", gdm.GetString(1));
        // An ID with no row gives the text "NULL(id)" rather than null or an exception.
        Assert.Equal("NULL(99)", gdm.GetString(99));

        Assert.Equal(2, gdm.GetLevelByExp(150));
        Assert.Equal(0.25f, gdm.GetExpPercent(150));
        // Experience far past the table's rows still maps to a level, here 10.
        Assert.Equal(10, gdm.GetLevelByExp(99999));

        Assert.Equal(0, gdm.GetVipLevelData(0).exp0);
        Assert.Equal(0.05f, gdm.GetVipLevelData(1).topUpBonus);
        Assert.Equal(8, gdm.GetVipLevelByExp(400000));
        // GetVipExpBottom and GetVipExpTop bracket the VIP level that holds the given points: 50
        // points fall in the range from 0 to 100.
        Assert.Equal(0, gdm.GetVipExpBottom(50));
        Assert.Equal(100, gdm.GetVipExpTop(50));
        Assert.Equal(300000, gdm.GetVipExpTop(400000));

        Assert.Equal(2, gdm.GetAppInfoDataMaxID());
        Assert.Equal(1, gdm.GetAppInfoData(1).master);
    }

    [Fact]
    public void TableWhoseFirstRowLacksItsKeyIsALoadError()
    {
        // A fresh folder for each run, so the altered hints.xml never touches the shipped data.
        string dir = Path.Combine(Path.GetTempPath(), "gamedata-" + Guid.NewGuid());
        Directory.CreateDirectory(dir);
        foreach (var f in Directory.GetFiles(DataDir())) File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));
        // Overwrites the copied hints.xml so that its first hints row has no id and the second has
        // id 2.
        File.WriteAllText(Path.Combine(dir, "hints.xml"), "<root><hints text=\"x\"/><hints id=\"2\" text=\"y\"/></root>");

        var gdm = Load(dir);
        // The whole load reports the parse error, and GetAppInfoDataMaxID returning 0 shows no app
        // info rows are available afterwards.
        Assert.Equal("Error Parse XML", gdm.ErrorString);
        Assert.Equal(0, gdm.GetAppInfoDataMaxID());
        Directory.Delete(dir, true);
    }

    static PatternOddsRuleFruit.CExtraCalcOddsInfoFruit Calc(ulong rawID, out float odds, PatternOddsRuleFruit.CExtraCalcOddsInfoFruit extra = null)
    {
        // Typed as the base class, so DataIDToBlockData and CalcOdds are called through
        // PatternOddsRuleBase.
        PatternOddsRuleBase rule = new PatternOddsRuleFruit();
        // A new extra info comes from the rule unless one is passed in, and then this board's
        // results are written into that object.
        extra = extra ?? (PatternOddsRuleFruit.CExtraCalcOddsInfoFruit)rule.CreateExtraInfo();
        // A static flag, so it stays set for every later test in the same process.
        PatternOddsRuleFruit.CExtraCalcOddsInfoFruit.CheckHitResult = true;
        var pattern = new CPatternData { RawID = rawID };
        // BlockData is filled by reference from the raw ID before CalcOdds reads the pattern.
        rule.DataIDToBlockData(pattern.RawID, ref pattern.BlockData);
        odds = rule.CalcOdds(pattern, extra);
        return extra;
    }

    [Fact]
    public void DataIDToBlockDataGivesOneDigitPerCell()
    {
        byte[] cells = null;
        // cells starts null and the call creates it. Digits are read from the lowest, so the units
        // digit of 987654321 becomes cell 0 and the result is 1 to 9.
        new PatternOddsRuleFruit().DataIDToBlockData(987654321UL, ref cells);
        Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9 }, cells);
    }

    [Fact]
    public void FullBoardOfCherriesPaysBoardAndEveryLine()
    {
        // 999999999 decodes to nine 9s; the all-board rule and all eight lines together price it
        // at 400.
        var extra = Calc(999999999UL, out float odds);
        Assert.Equal(400f, odds);
        Assert.True(extra.HitAllRule);
        Assert.Equal(PatternOddsRuleFruit.EXTRA_GROUP_ALL_CHERRY, extra.ExtraGroups[0]);
        Assert.All(extra.HitLineRule, Assert.True);
    }

    [Fact]
    public void OneLineOfBellsPaysThatLineOnly()
    {
        // cells 6 7 8 / 5 5 5 / 2 6 7: the middle row is line 2
        var extra = Calc(762555876UL, out float odds);
        Assert.Equal(20f, odds);
        // HitLineRule holds one entry per line, eight in all.
        Assert.Equal(new[] { false, false, true, false, false, false, false, false }, extra.HitLineRule);
        Assert.Equal(0, extra.ExtraGroupsNum);
    }

    [Fact]
    public void HitLineCountAndMustOpenFlagsAreTheLastBoardsOnly()
    {
        // the slot keeps one extra info for every spin, and its joker choice reads the count
        var extra = Calc(999999999UL, out float odds);
        Assert.True(extra.MustOpenWithFruit);
        // The bells board is priced into the same extra object. TotalHitLineNum becomes 1 and the
        // flags are cleared, so these values are reset for each board rather than kept from the
        // cherries.
        Assert.Equal(1, Calc(762555876UL, out odds, extra).TotalHitLineNum);
        Assert.False(extra.MustOpenWithFruit || extra.MustOpenWithBar || extra.MustOpenWithSeven);
    }

    [Fact]
    public void ThreeSevensOffTheLinesPayTheSevenCount()
    {
        // cells 0 5 0 / 6 0 7 / 8 2 3
        var extra = Calc(328706050UL, out float odds);
        // No line matches, so all 48 comes from the any-position rule.
        Assert.Equal(48f, odds);
        Assert.Equal(new[] { true, false, true, false, true, false, false, false, false }, extra.HitAnyNumRule);
        Assert.DoesNotContain(true, extra.HitLineRule);
    }

    [Fact]
    public void BoardWithNoRuleMatchPaysNothing()
    {
        // 654328765 decodes to 5,6,7,8,2,3,4,5,6 and matches no line or count rule, so the odds
        // are 0. HostTests uses this board for a spin that wins nothing.
        var extra = Calc(654328765UL, out float odds);
        Assert.Equal(0f, odds);
        Assert.DoesNotContain(true, extra.HitLineRule);
        Assert.DoesNotContain(true, extra.HitAnyNumRule);
    }
}
