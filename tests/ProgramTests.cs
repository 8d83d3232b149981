/*
 * Tests that drive the main window and its dialogs through the Ui reflection helpers, against the
 * files in the program's folder. Most tests first build and save a tournament with SavedLeague,
 * then construct Form1, which is expected to read that saved state when it starts. Any dialog a
 * click opens blocks inside the click, so its answers are queued with Ui.Answer before the click.
 * Afterwards a fresh Program.CreateLeague reads the files back to check what the window wrote.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using rmgorilla;
using Xunit;

/// <summary>The jobs that need no board: start, reset, settings, copy, help, about, exit, saving.</summary>
public class ProgramTests : IDisposable
{
    /// <summary>
    /// xUnit makes a new instance for each test, so cleaning here and in Dispose gives every test
    /// an empty folder and leaves none of its files to the next test.
    /// </summary>
    public ProgramTests()
    {
        Ui.Clean();
    }

    public void Dispose()
    {
        Ui.Clean();
    }

    /// <summary>A bracket tournament of A, B, C and D, saved as the last one.</summary>
    static ILeague SavedLeague()
    {
        // searchLeague takes the thread path from the anchor and findLeagueName takes the title
        // from the thread-title h1. setTrainerData reads four numbered entries, and SaveLeagueData
        // writes the league to lastleague.dpp, which Clean deletes.
        ILeague league = Program.CreateLeague();
        league.searchLeague("<a href=\"/bbs/read.cgi/comic/3548/1001/\">");
        league.findLeagueName("<h1 class=\"thread-title\">第1回 杯</h1>");
        league.setTrainerData("1\n【トレーナー名】A\n2\n【トレーナー名】B\n3\n【トレーナー名】C\n4\n【トレーナー名】D");
        league.CreateBaseTournament();
        league.CreateBasePointMulti();
        league.SaveLeagueData();
        return league;
    }

    [Fact]
    public void StartRestoresTheLastTournament()
    {
        ILeague league = SavedLeague();
        // Only three of the four names are checked here and saved again, so the restored list
        // should hold all four entrants with just A, B and C checked.
        league.RewriteTournament(new List<string> { "A", "B", "C" }, false, "");
        league.SaveLeagueData();

        Form1 form = Ui.Track(new Form1());

        Assert.Equal("メカゴリラの逆襲 - 第1回 杯", form.Text);
        CheckedListBox list = Ui.Get<CheckedListBox>(form, "TNListBox");
        Assert.Equal(4, list.Items.Count);
        Assert.Equal(new[] { "A", "B", "C" }, list.CheckedItems.Cast<string>());
        Assert.StartsWith("途中経過です", Ui.Preview(form));
    }

    [Fact]
    public void ResetAsksThenBacksUpAndClearsEverything()
    {
        ILeague league = SavedLeague();
        // The setting is saved before the form is built, so the form starts with AutoSave on.
        league.getSetting().AutoSave = true;
        league.SaveSetting();
        Form1 form = Ui.Track(new Form1());

        // The first answer is No, and the title keeps the tournament name to show that nothing was
        // reset.
        Ui.Answer(Ui.Press(DialogResult.No));
        Ui.Click(form, "ResetMenuItem_Click");
        Assert.Equal("メカゴリラの逆襲 - 第1回 杯", form.Text);

        Ui.Answer(Ui.Press(DialogResult.Yes));
        Ui.Click(form, "ResetMenuItem_Click");
        Assert.Equal("メカゴリラの逆襲", form.Text);
        Assert.Equal("", Ui.Preview(form));
        Assert.Empty(Ui.Get<CheckedListBox>(form, "TNListBox").Items);
        // Assert.Single requires exactly one .dpp file in backup. It must still hold entrant D
        // after the reset has cleared the window.
        string backup = Assert.Single(Directory.GetFiles(Path.Combine(Ui.Dir, "backup"), "*.dpp"));
        Assert.Contains("<TN>D</TN>", File.ReadAllText(backup));
    }

    [Fact]
    public void SettingsSavedInTheDialogAreReadOnTheNextStart()
    {
        Form1 form = Ui.Track(new Form1());
        // This step runs inside the modal settings dialog. It fills three fields and presses OK,
        // which is expected to write setting.xml.
        Ui.Answer(f =>
        {
            Ui.Get<TextBox>(f, "ShitarabaTextBox").Text = "http://127.0.0.1:8080/";
            Ui.Get<TextBox>(f, "GoalPointTextBox").Text = "12";
            Ui.Get<CheckBox>(f, "AdminBattleCheckBox").Checked = true;
            Ui.Click(f, "OKButton_Click");
        });
        Ui.Click(form, "ConfigMenuItem_Click");

        // A new league reads the setting only from disk. TrainerName was never edited, so it must
        // keep its default.
        CSetting setting = Program.CreateLeague().getSetting();
        Assert.Equal("http://127.0.0.1:8080/", setting.Shitaraba);
        Assert.Equal(12, setting.GoalPoint);
        Assert.True(setting.AdminBattle);
        Assert.Equal("【トレーナー名】", setting.TrainerName);
    }

    [Fact]
    public void RestoredDefaultsAreShownAndKeptOnlyOnOk()
    {
        ILeague league = Program.CreateLeague();
        league.getSetting().GoalPoint = 3;
        league.getSetting().Comic = "game/1";
        league.SaveSetting();
        Form1 form = Ui.Track(new Form1());
        string shown = null;
        // The same restore step is used for both the Cancel run and the OK run, and each run
        // records what the dialog shows after defaults are restored.
        Action<Form> restore = f =>
        {
            Ui.Click(f, "DefaultButton_Click");
            shown = Ui.Get<TextBox>(f, "GoalPointTextBox").Text + " " + Ui.Get<TextBox>(f, "ComicTextBox").Text;
        };

        Ui.Answer(f => { restore(f); Ui.Click(f, "CancelButton_Click"); });
        Ui.Click(form, "ConfigMenuItem_Click");
        // The saved values 3 and game/1 are replaced in the dialog by the defaults 8 and
        // comic/3548. Cancel must leave the window's own setting at game/1.
        Assert.Equal("8 comic/3548", shown);
        Assert.Equal("game/1", Ui.Get<ILeague>(form, "league").getSetting().Comic);

        Ui.Answer(f => { restore(f); Ui.Click(f, "OKButton_Click"); });
        Ui.Click(form, "ConfigMenuItem_Click");
        // After restoring and pressing OK, a fresh read from disk gives the default goal of 8.
        Assert.Equal(8, Program.CreateLeague().getSetting().GoalPoint);
    }

    [Fact]
    public void AGoalPointThatIsNotANumberIsRefused()
    {
        Form1 form = Ui.Track(new Form1());
        bool stillOpen = false;
        // The first step handles the settings dialog. Its OK click opens a message box that blocks
        // inside the step, and the second queued step answers that box with OK.
        Ui.Answer(f =>
        {
            Ui.Get<TextBox>(f, "ComicTextBox").Text = "game/1";
            Ui.Get<TextBox>(f, "GoalPointTextBox").Text = "八";
            Ui.Click(f, "OKButton_Click");
            stillOpen = f.Visible;
            Ui.Click(f, "CancelButton_Click");
        }, Ui.Press(DialogResult.OK));
        Ui.Click(form, "ConfigMenuItem_Click");

        Assert.True(stillOpen);
        // The refusal must save nothing, and it must leave Comic unchanged even though the field
        // was edited.
        Assert.False(File.Exists(Path.Combine(Ui.Dir, "setting.xml")));
        Assert.Equal("comic/3548", Ui.Get<ILeague>(form, "league").getSetting().Comic);
    }

    [Fact]
    public void CopyPutsThePreviewOnTheClipboard()
    {
        SavedLeague();
        Form1 form = Ui.Track(new Form1());

        Ui.Click(form, "CopyPreviewMenuItem_Click");

        // Entrant D is the fourth entrant and appears in the copied preview as " 04 D".
        Assert.Contains(" 04 D", Clipboard.GetText());
        Assert.Equal(Ui.Preview(form), Clipboard.GetText());
    }

    [Fact]
    public void HelpOpensThePageBesideTheProgram()
    {
        string bin = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "rmgorilla-" + Guid.NewGuid().ToString("N"))).FullName;
        string opened = Path.Combine(bin, "opened");
        // The script named xdg-open writes its first argument to a .part file and then renames it,
        // so the polling loop never reads a half-written path.
        File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" > " + opened + ".part && mv " + opened + ".part " + opened + "\n");
        // chmod makes the script executable so the PATH lookup can run it.
        Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
        string path = Environment.GetEnvironmentVariable("PATH");
        // Putting the folder first with a ":" separator makes this script win over any other
        // xdg-open on PATH.
        Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
        try
        {
            Ui.Click(Ui.Track(new Form1()), "ViewTopicMenu_Click");
            // The opener runs in another process, so this waits for its file up to 100 times 50
            // ms, about 5 seconds.
            for (int i = 0; i < 100 && !File.Exists(opened); i++) System.Threading.Thread.Sleep(50);
        }
        finally
        {
            // PATH is restored in finally, so a failing click cannot leave the script first on
            // PATH for later tests.
            Environment.SetEnvironmentVariable("PATH", path);
        }

        string page = File.ReadAllText(opened).Trim();
        Assert.Equal(Path.Combine(Ui.Dir, "help", "index.html"), page);
        Assert.Contains("ポイントの加算", File.ReadAllText(page));
    }

    [Fact]
    public void AboutShowsTheVersionAndTheTournament()
    {
        SavedLeague();
        string shown = null;
        Ui.Answer(f =>
        {
            // The texts of the about dialog's top-level controls are joined with "|" so that each
            // expected piece can be found with Contains.
            shown = String.Join("|", f.Controls.Cast<Control>().Select(c => c.Text));
            Ui.Click(f, "OKButton_Click");
        });

        Ui.Click(Ui.Track(new Form1()), "AboutMenuItem_Click");

        Assert.Contains("メカゴリラの逆襲", shown);
        Assert.Contains(typeof(Form1).Assembly.GetName().Version.ToString(), shown);
        Assert.Contains("第1回 杯", shown);
        Assert.Contains("/bbs/read.cgi/comic/3548/1001/", shown);
    }

    [Fact]
    public void ExitSavesTheTournamentAndTheSettings()
    {
        SavedLeague();
        Form1 form = Ui.Track(new Form1());
        form.Show();
        File.Delete(Path.Combine(Ui.Dir, "lastleague.dpp"));
        // The goal is changed only in memory and the saved league file was just deleted, so the
        // next read can only see what the exit handler itself writes.
        Ui.Get<ILeague>(form, "league").getSetting().GoalPoint = 5;

        Ui.Click(form, "ExitMenuItem_Click");

        ILeague next = Program.CreateLeague();
        Assert.Equal("第1回 杯", next.getLeagueName());
        Assert.Equal(4, next.getTrainerCount());
        Assert.Equal(5, next.getSetting().GoalPoint);
    }

    [Fact]
    public void ASavedTournamentComesBackWhole()
    {
        ILeague league = Program.CreateLeague();
        league.searchLeague("<a href=\"/bbs/read.cgi/comic/3548/1002/\">");
        league.findLeagueName("<h1 class=\"thread-title\">第2回 ポイントマルチ</h1>");
        // Times are dated today, so the time lines that follow A and C are read with today's date.
        string today = DateTime.Now.ToString("yyyy/MM/dd");
        league.setTrainerData("1\n【トレーナー名】A\n" + today + " 20:00:00\n2\n【トレーナー名】B\n【EXモードのON/OFF】ON\n"
            + "3\n【トレーナー名】C\n" + today + " 23:59:59");
        // A gets 8, which matches the default goal of 8, so the table's first line is expected to
        // show 達成. B's -1 and 2 are kept as separate entries and show as "[-1][2]".
        league.addPoint("A", 8);
        league.addPoint("B", -1);
        league.addPoint("B", 2);
        league.CreateBaseTournament();
        league.CreateBasePointMulti();
        // Only A and B are checked, so the restored C must read as unchecked (0).
        league.RewriteTournament(new List<string> { "A", "B" }, false, "");
        league.SaveLeagueData();

        ILeague back = Program.CreateLeague();

        Assert.Equal("第2回 ポイントマルチ", back.getLeagueName());
        Assert.Equal("/bbs/read.cgi/comic/3548/1002/", back.getLeagueURL());
        Assert.Equal(1, back.isPointMulti());
        Assert.Equal(new[] { "A", "B", "C" }, Enumerable.Range(0, 3).Select(back.getTrainerName));
        Assert.Equal(1, back.getExMode("B"));
        Assert.Equal(0, back.getChecked("C"));
        string table = back.RewritePointMulti();
        // The table rebuilt from the restored league must match the one from the league that saved
        // it, character for character.
        Assert.Equal(league.RewritePointMulti(), table);
        Assert.Contains("[-1][2]", table);
        Assert.Contains("達成", table.Split('\n')[0]);
        Assert.StartsWith("遅刻者その1", table.Split('\n')[2]);
        List<string> all = new List<string> { "A", "B", "C" };
        Assert.Equal(league.RewriteTournament(all, false, ""), back.RewriteTournament(all, false, ""));
    }
}
