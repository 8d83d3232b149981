using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using rmgorilla;
using Xunit;

// The forms share one display and the program's files beside the runner, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// What the tests share: the program's folder, reflection into the forms, answering modal windows,
/// and the board's stand-in.
/// </summary>
static class Ui
{
    // The console runner runs from the test output, so that is the program's folder.
    public static readonly string Dir = Path.GetDirectoryName(Application.ExecutablePath);
    public static string BoardDir;
    static TcpListener board;
    static Timer answering;
    static readonly List<Form> forms = new List<Form>();

    /// <summary>
    /// Leaves the program's folder as on a first start, stops what a test left running and
    /// disposes its windows (left to the finalizer, Mono's fail once the display is gone).
    /// </summary>
    public static void Clean()
    {
        if (board != null) board.Stop();
        if (answering != null) answering.Stop();
        for (int i = forms.Count - 1; i >= 0; i--) forms[i].Dispose();
        forms.Clear();
        File.Delete(Path.Combine(Dir, "setting.xml"));
        File.Delete(Path.Combine(Dir, "lastleague.dpp"));
        foreach (string f in Directory.GetFiles(Path.Combine(Dir, "backup"), "*.dpp")) File.Delete(f);
    }

    /// <summary>A window that the test makes, to be disposed by Clean.</summary>
    public static T Track<T>(T form) where T : Form
    {
        forms.Add(form);
        return form;
    }

    public static object Call(object o, string method, params object[] args)
    {
        try
        {
            return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }
        catch (TargetInvocationException e)
        {
            throw e.InnerException;
        }
    }

    /// <summary>Runs a click handler as a user's click does, with a sender and event arguments.</summary>
    public static void Click(object form, string handler)
    {
        Call(form, handler, form, EventArgs.Empty);
    }

    public static T Get<T>(object o, string field)
    {
        return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
    }

    public static string Preview(Form1 form)
    {
        return Get<TextBox>(form, "LeagueTextBox").Text;
    }

    /// <summary>
    /// Answers the modal windows that the next call opens, one step each in the order they open;
    /// a step gets the window and must close it.
    /// </summary>
    public static void Answer(params Action<Form>[] steps)
    {
        Queue<Action<Form>> queue = new Queue<Action<Form>>(steps);
        List<Form> seen = new List<Form>();
        answering = new Timer { Interval = 50 };
        answering.Tick += (s, e) =>
        {
            Form top = Application.OpenForms.Count > 0 ? Application.OpenForms[Application.OpenForms.Count - 1] : null;
            if (top == null || !top.Modal || seen.Contains(top) || queue.Count == 0) return;
            seen.Add(top);
            forms.Add(top);
            top.BeginInvoke(queue.Dequeue(), top);
            if (queue.Count == 0) answering.Stop();
        };
        answering.Start();
    }

    /// <summary>A step for a message box: the button pressed.</summary>
    public static Action<Form> Press(DialogResult button)
    {
        return f => f.DialogResult = button;
    }

    /// <summary>
    /// Starts the board's stand-in on a free port over these threads (the last the newest) and
    /// saves the program's setting pointed at it; the returned league holds that setting.
    /// </summary>
    public static ILeague Board(params string[] threads)
    {
        BoardDir = Path.Combine(Path.GetTempPath(), "rmgorilla-board-" + Guid.NewGuid().ToString("N"), "comic", "3548");
        Directory.CreateDirectory(BoardDir);
        for (int i = 0; i < threads.Length; i++)
        {
            File.WriteAllText(Thread(i), threads[i]);
        }
        board = BoardStub.Start(0, Path.Combine(BoardDir, "..", ".."), "euc-jp");
        ILeague league = Program.CreateLeague();
        league.getSetting().Shitaraba = "http://127.0.0.1:" + ((IPEndPoint)board.LocalEndpoint).Port + "/";
        league.SaveSetting();
        return league;
    }

    /// <summary>The file of the i-th thread given to Board.</summary>
    public static string Thread(int i)
    {
        return Path.Combine(BoardDir, (1000 + i) + ".txt");
    }

    /// <summary>An entrant's post, dated today at the given time.</summary>
    public static string Post(string time, string name, string code, string ex)
    {
        return "\n\n" + time + " 名無しさん\n【トレーナー名】" + name + "\n【コード】" + code + "\n【エントリー名】" + name + "のポケ\n【EXモードのON/OFF】" + ex;
    }
}
