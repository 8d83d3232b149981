/*
 * Drives Form1 end to end against thread text given to Ui.Board. Each test opens a Form1, calls
 * its private menu handlers by name, and checks the preview text, the window title, menu states
 * and the form's ILeague. Bracket and Points are the two thread texts. Listed runs the search and
 * then list creation, the order every preview here depends on.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using rmgorilla;
using Xunit;

/// <summary>The jobs that read the board, through its stand-in.</summary>
public class BoardTests : IDisposable
{
    // The organiser's post has a bare name heading, サトシ posts twice, カスミ is in EX mode and
    // マサキ posts after the entry time.
    static readonly string Bracket = "第5回 メカゴリラ杯\n\n19:00:00 運営\n参加者募集\n【トレーナー名】"
        + Ui.Post("19:10:00", "サトシ", "1", "OFF") + Ui.Post("19:20:00", "カスミ", "2", "ON")
        + Ui.Post("19:30:00", "サトシ", "1", "OFF") + Ui.Post("19:40:00", "タケシ", "3", "OFF")
        + Ui.Post("21:30:00", "マサキ", "4", "OFF");

    /// <summary>
    /// Two entrants; the later asserts show the ON post as 【EX】, so レッド starts in EX mode and グリーン
    /// does not.
    /// </summary>
    static readonly string Points = "第6回 ポイントマルチ大会"
        + Ui.Post("19:10:00", "レッド", "1", "ON") + Ui.Post("19:20:00", "グリーン", "2", "OFF");

    /// <summary>
    /// xUnit builds a new instance for each test and disposes it afterwards, so Ui.Clean runs
    /// before and after every test.
    /// </summary>
    public BoardTests()
    {
        Ui.Clean();
    }

    public void Dispose()
    {
        Ui.Clean();
    }

    /// <summary>The window after 最新の大会を検索 and トレーナーリストを作成.</summary>
    static Form1 Listed()
    {
        Form1 form = Ui.Track(new Form1());
        Ui.Click(form, "LeagueSearchMenuItem_Click");
        Ui.Click(form, "CreateTrainerListMenuItem_Click");
        return form;
    }

    static CheckedListBox List(Form1 form)
    {
        return Ui.Get<CheckedListBox>(form, "TNListBox");
    }

    [Fact]
    public void SearchFindsTheNewestTournament()
    {
        Ui.Board("第4回 メカゴリラ杯\n", "第5回 ポイントマルチ大会\n");
        Form1 form = Ui.Track(new Form1());

        Ui.Click(form, "LeagueSearchMenuItem_Click");

        Assert.Equal("メカゴリラの逆襲 - 第5回 ポイントマルチ大会", form.Text);
        Assert.True(Ui.Get<ToolStripMenuItem>(form, "PointMultiCheckMenuItem").Checked);
        // A league from Program.CreateLeague already reports the URL the form found, so the search
        // result is not held only in the form. Of the two threads, the second, 1001, is chosen.
        Assert.Equal("/bbs/read.cgi/comic/3548/1001/", Program.CreateLeague().getLeagueURL());
    }

    [Fact]
    public void TheEntrantListIsReadFromThePostsAndDrawnAsABracket()
    {
        Ui.Board(Bracket);

        Form1 form = Listed();

        string[] names = List(form).CheckedItems.Cast<string>().ToArray();
        // The test does not fix the list order, so the names are compared after an ordinal sort.
        // サトシ's two posts yield one entry, and マサキ, posted after the entry time, is still in the
        // bracket.
        Assert.Equal(new[] { "カスミ", "サトシ", "タケシ", "マサキ" }, names.OrderBy(n => n, System.StringComparer.Ordinal));
        string preview = Ui.Preview(form);
        for (int i = 0; i < names.Length; i++)
        {
            // Each name is drawn with a two-digit seed in list order; for example names[1] must
            // appear as " 02 name" at a line end.
            Assert.Contains(" 0" + (i + 1) + " " + names[i] + "\n", preview);
        }
        Assert.EndsWith("対戦相手を確認してから始めてください", preview);
        // Four entrants meet in two rounds, with no byes.
        Assert.Equal("\u3000 \u3000 \u3000 ┌── 01 " + names[0], preview.Split('\n')[0]);
        ILeague league = Ui.Get<ILeague>(form, "league");
        // getTrainerCode uses the same index order as the checked list, so サトシ's code is found by
        // its position in names.
        Assert.Equal("1", league.getTrainerCode(Array.IndexOf(names, "サトシ")));
        Assert.Equal(names[0] + "のポケ", league.getEntryName(0));

        // A lone entrant is the winner.
        File.WriteAllText(Ui.Thread(0), "第5回 メカゴリラ杯" + Ui.Post("19:10:00", "サトシ", "1", "OFF"));
        File.Delete(Path.Combine(Ui.Dir, "lastleague.dpp"));
        Assert.StartsWith("今回の優勝はサトシ氏です", Ui.Preview(Listed()));
    }

    [Fact]
    public void RefreshDrawsTheTickedWinners()
    {
        Ui.Board(Bracket);
        Form1 form = Listed();
        CheckedListBox list = List(form);
        string[] names = list.Items.Cast<string>().ToArray();

        // Four entrants are ticked. Unticking one leaves three, which gives 途中経過; two give 決勝; one
        // gives the 優勝 line.
        list.SetItemChecked(3, false);
        Ui.Click(form, "RefreshMenuItem_Click");
        Assert.StartsWith("途中経過です", Ui.Preview(form));
        Assert.DoesNotContain(names[3], Ui.Preview(form));
        Assert.Contains(" 01 " + names[0], Ui.Preview(form));

        list.SetItemChecked(2, false);
        Ui.Click(form, "RefreshMenuItem_Click");
        Assert.StartsWith("決勝です", Ui.Preview(form));

        list.SetItemChecked(1, false);
        Ui.Click(form, "RefreshMenuItem_Click");
        Assert.StartsWith("今回の優勝は" + names[0] + "氏です", Ui.Preview(form));

        // Set on the live settings object without SaveSetting, and the next refresh already reads
        // it: the lone winner is drawn against 運営.
        Ui.Get<ILeague>(form, "league").getSetting().AdminBattle = true;
        Ui.Click(form, "RefreshMenuItem_Click");
        Assert.StartsWith("運営戦です", Ui.Preview(form));
        Assert.Contains(" 01 " + names[0], Ui.Preview(form));
        Assert.EndsWith("└──── 運営\n", Ui.Preview(form));

        // With no entrant ticked, the preview is only the fixed message.
        list.SetItemChecked(0, false);
        Ui.Click(form, "RefreshMenuItem_Click");
        Assert.Equal("勝者なしとかふざけんなウホ", Ui.Preview(form));
    }

    [Fact]
    public void PointsModeSwitchesBetweenTableAndBracket()
    {
        Ui.Board(Bracket);
        Form1 form = Listed();

        // Calling the handler directly does not toggle the button, so the state a click would
        // produce is set by hand first.
        Ui.Get<ToolStripButton>(form, "PointMultiCheckToolItem").Checked = true;
        Ui.Click(form, "PointMultiCheckToolItem_Click");
        string table = Ui.Preview(form);
        Assert.Contains("カスミ【EX】", table);
        Assert.Contains("遅刻者その1", table);
        Assert.DoesNotContain("マサキ", table);
        // The points table shows 遅刻者その1 and leaves out マサキ, although the bracket listed マサキ.
        Assert.Equal(4, Regex.Matches(table, @"\| 0点\n").Count);
        Assert.True(Ui.Get<ToolStripMenuItem>(form, "AddPointMenuItem").Enabled);

        // Switching back through the menu also unticks the toolbar button and disables point
        // adding.
        Ui.Get<ToolStripMenuItem>(form, "PointMultiCheckMenuItem").Checked = false;
        Ui.Click(form, "PointMultiCheckMenuItem_Click");
        Assert.EndsWith("対戦相手を確認してから始めてください", Ui.Preview(form));
        Assert.False(Ui.Get<ToolStripButton>(form, "PointMultiCheckToolItem").Checked);
        Assert.False(Ui.Get<ToolStripMenuItem>(form, "AddPointMenuItem").Enabled);
    }

    [Fact]
    public void AddedPointsAreDrawnWithTheGoalTimeAndNewEntrants()
    {
        ILeague league = Ui.Board(Points);
        // Saved before the form is built, so the new form's league starts with a goal of 2 points.
        league.getSetting().GoalPoint = 2;
        league.SaveSetting();
        Form1 form = Listed();
        List(form).SetItemChecked(0, true);
        List(form).SetItemChecked(1, true);
        // ブルー posts after the list was built and still gets a row, without the bracketed total
        // that the listed entrants have.
        File.AppendAllText(Ui.Thread(0), Ui.Post("20:00:00", "ブルー", "3", "OFF"));

        Ui.Answer(f =>
        {
            // Index 2 gives レッド 2 points, which reaches GoalPoint 2 and adds the 達成 time;
            // unticking EX turns レッド's label into 元EX; index 0 leaves グリーン at 0.
            Ui.Get<ComboBox>(f, "Result1DropDown").SelectedIndex = 2;
            Ui.Get<CheckBox>(f, "EX1CheckBox").Checked = false;
            Ui.Get<ComboBox>(f, "Result2DropDown").SelectedIndex = 0;
            Ui.Click(f, "OKButton_Click");
        }, Ui.Press(DialogResult.Yes), Ui.Press(DialogResult.Yes));
        Ui.Click(form, "AddPointMenuItem_Click");

        string[] rows = Ui.Preview(form).Split('\n');
        Assert.Matches("^レッド\u3000元EX.*\\| 2点\u3000\\[2\\]\u3000[0-9]{2}:[0-9]{2}:[0-9]{2}達成$", rows[0]);
        Assert.Matches("^グリーン.*\\| 0点\u3000\\[0\\]$", rows[1]);
        Assert.Matches("^ブルー.*\\| 0点$", rows[2]);
    }

    [Fact]
    public void OrganiserBattlePointsAreAdded()
    {
        Ui.Board(Points);
        Form1 form = Listed();
        List(form).SetItemChecked(1, true);

        Ui.Answer(f =>
        {
            // These inputs, passed through AutoCalc, give グリーン 4 points, while レッド stays at 0 and
            // in EX mode.
            Ui.Get<TextBox>(f, "BeatAdmin1TextBox").Text = "2";
            Ui.Get<TextBox>(f, "Beat1TextBox").Text = "1";
            Ui.Get<TextBox>(f, "Beated1TextBox").Text = "1";
            Ui.Click(f, "AutoCalc_Click");
            Ui.Click(f, "OKButton_Click");
        }, Ui.Press(DialogResult.Yes));
        Ui.Click(form, "AdminBattleMenuItem_Click");

        string[] rows = Ui.Preview(form).Split('\n');
        Assert.Matches("^レッド【EX】.*\\| 0点$", rows[0]);
        Assert.Matches("^グリーン.*\\| 4点\u3000\\[4\\]$", rows[1]);
        // グリーン is still ticked after the points are added.
        Assert.True(List(form).GetItemChecked(1));
    }
}
