/*
 * Checks of the rules beneath the windows: reading a thread page and the entrant text, the point
 * table for one result, and the automatic calculation and number check of the organiser battle
 * form, where private methods are reached by reflection.
 */
using System;
using System.Windows.Forms;
using rmgorilla;
using Xunit;

/// <summary>The rules that the jobs rest on: reading the board and counting points.</summary>
public class RuleTests : IDisposable
{
    public RuleTests()
    {
        Ui.Clean();
    }

    public void Dispose()
    {
        Ui.Clean();
    }

    [Fact]
    public void APageWithoutAThreadLinkOrATitleIsRefused()
    {
        ILeague league = Program.CreateLeague();

        // Assert.Throws needs exactly Exception: a link outside comic/3548 is refused, and so is
        // an h1 without the thread-title class.
        Assert.Throws<Exception>(() => league.searchLeague("<a href=\"/bbs/read.cgi/other/1/1001/\">"));
        Assert.Throws<Exception>(() => league.findLeagueName("<h1>第1回</h1>"));
    }

    [Fact]
    public void AnEntrantNeedsTextAfterTheNameAndTheLastExLineCounts()
    {
        ILeague league = Program.CreateLeague();

        // Entry 1 has an empty name and is dropped. Entry 2 keeps A despite the later empty name
        // line, and its last EX line OFF gives 0. Entry 3's last EX line is a full-width ＯＮ, which
        // still gives 1.
        league.setTrainerData(String.Join("\n", "1", "【トレーナー名】", "【EXモードのON/OFF】ON",
            "2", "【トレーナー名】A", "【トレーナー名】", "【EXモードのON/OFF】ON", "【EXモードのON/OFF】OFF",
            "3", "【トレーナー名】B", "【EXモードのON/OFF】OFF", "【EXモードのON/OFF】ＯＮ"));

        Assert.Equal(2, league.getTrainerCount());
        Assert.Equal("A", league.getTrainerName(0));
        Assert.Equal(0, league.getExMode("A"));
        Assert.Equal("B", league.getTrainerName(1));
        Assert.Equal(1, league.getExMode("B"));
    }

    /// <summary>
    /// Each row gives result, EX, unity, three defeats and the expected points. For example, result
    /// 2 alone gives 2, with EX and unity it gives 5, and with three defeats added it gives 10.
    /// </summary>
    [Theory]
    [InlineData(0, false, false, false, 0)]
    [InlineData(0, true, true, false, -1)]
    [InlineData(0, true, false, true, -2)]
    [InlineData(1, true, true, false, 2)]
    [InlineData(2, false, false, false, 2)]
    [InlineData(2, true, true, false, 5)]
    [InlineData(2, true, true, true, 10)]
    public void PointsForAResult(int result, bool ex, bool unity, bool threeDefeats, int points)
    {
        Assert.Equal(points, Ui.Call(Ui.Track(new AddPointForm()), "CalcPoint", result, ex, unity, threeDefeats));
    }

    [Fact]
    public void AutoCalcCountsTwoPerOrganiserOnePerOtherAndMinusOnePerLoss()
    {
        // In column 1, 3 organiser wins give 6, 2 other wins give 2 and 1 loss gives -1, for 7 in
        // total. Column 2 has only 2 losses, giving -2. Column 3 is empty and gives 0.
        AdminBattleForm form = Ui.Track(new AdminBattleForm());
        Ui.Get<TextBox>(form, "BeatAdmin1TextBox").Text = "3";
        Ui.Get<TextBox>(form, "Beat1TextBox").Text = "2";
        Ui.Get<TextBox>(form, "Beated1TextBox").Text = "1";
        Ui.Get<TextBox>(form, "Beated2TextBox").Text = "2";

        Ui.Click(form, "AutoCalc_Click");

        Assert.Equal("7", Ui.Get<TextBox>(form, "Point1TextBox").Text);
        Assert.Equal("-2", Ui.Get<TextBox>(form, "Point2TextBox").Text);
        Assert.Equal("0", Ui.Get<TextBox>(form, "Point3TextBox").Text);
    }

    [Fact]
    public void OnlyWholeNumbersPassTheOrganiserBattleCheck()
    {
        AdminBattleForm form = Ui.Track(new AdminBattleForm());
        Ui.Get<TextBox>(form, "Point1TextBox").Text = "-3";
        Ui.Get<TextBox>(form, "Beat2TextBox").Text = "12";
        // A negative point and a positive count both pass.
        Assert.True((bool)Ui.Call(form, "Validation"));

        // A negative count fails, and the message box this opens is answered OK.
        Ui.Get<TextBox>(form, "Beated3TextBox").Text = "-1";
        Ui.Answer(Ui.Press(DialogResult.OK));
        Assert.False((bool)Ui.Call(form, "Validation"));

        Ui.Get<TextBox>(form, "Beated3TextBox").Text = "";
        Ui.Get<TextBox>(form, "Point2TextBox").Text = "1.5";
        Ui.Answer(Ui.Press(DialogResult.OK));
        // With 1.5 in a point box the check fails, so AutoCalc writes nothing and Point1 keeps -3
        // instead of the 0 its empty counts would give.
        Ui.Click(form, "AutoCalc_Click");
        Assert.Equal("-3", Ui.Get<TextBox>(form, "Point1TextBox").Text);
    }
}
