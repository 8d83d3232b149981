/*
 * Holds one set of application settings with built-in defaults: a board address and category path,
 * a text encoding name, the labels for entry fields, a pattern for the EX mode "on" value, three
 * on/off flags, the text for admin battles, an entry cut-off time and a goal point. Callers read
 * and overwrite each value through a matching property. Dispose only suppresses finalization.
 */
using System;

public class CSetting : IDisposable
{
    // メンバ変数
    private string shitarabaBBS;
    private string comic;
    private string encoding;
    private string trainerName;
    private string trainerCode;
    private string entryName;
    private string exModeOnOff;
    private string exOnJudge;
    private bool doAutoSave;
    private bool doAutoCopy;
    private bool doAdminBattle;
    private string adminBattleText;
    private string entryTimeUp;
    private int goalPoint;
    // コンストラクタ
    public CSetting()
    {
        // Every default is set here, so each new instance starts from these values until a caller
        // overwrites them through the properties.
        shitarabaBBS = "http://jbbs.shitaraba.net/";
        comic = "comic/3548";
        // This is an encoding name kept as a string, not an Encoding object; nothing in this class
        // checks that the runtime recognises it.
        encoding = "euc-jp";
        trainerName = "【トレーナー名】";
        trainerCode = "【コード】";
        entryName = "【エントリー名】";
        exModeOnOff = "【EXモードのON/OFF】";
        // The default joins three alternatives with |: ON in ASCII letters, ON in full-width
        // letters, and the Japanese word for "present".
        exOnJudge = "(ON)|(ＯＮ)|(あり)";
        doAutoSave = false;
        doAutoCopy = false;
        doAdminBattle = false;
        adminBattleText = "運営戦です";
        // This is a time written as hours and minutes in a string, such as 21:00; this class
        // neither parses it nor range-checks it.
        entryTimeUp = "21:00";
        // The setter accepts any int, including zero or negative values.
        goalPoint = 8;
    }
    // メソッド
    private void ita()
    {

    }
    // メソッド(プロパティ)
    public String Shitaraba
    {
        // This property and all the ones below pass values straight through with no validation, so
        // a null string is stored and returned unchanged.
        get
        {
            return this.shitarabaBBS;
        }
        set
        {
            this.shitarabaBBS = value;
        }
    }
    public String Comic
    {
        get
        {
            return this.comic;
        }
        set
        {
            this.comic = value;
        }
    }
    public String Encoding
    {
        get
        {
            return this.encoding;
        }
        set
        {
            this.encoding = value;
        }
    }
    public String TrainerName
    {
        get
        {
            return this.trainerName;
        }
        set
        {
            this.trainerName = value;
        }
    }
    public String TrainerCode
    {
        get
        {
            return this.trainerCode;
        }
        set
        {
            this.trainerCode = value;
        }
    }
    public String EntryName
    {
        get
        {
            return this.entryName;
        }
        set
        {
            this.entryName = value;
        }
    }
    public String ExModeOnOff
    {
        get
        {
            return this.exModeOnOff;
        }
        set
        {
            this.exModeOnOff = value;
        }
    }
    public String ExOnJudge
    {
        get
        {
            return this.exOnJudge;
        }
        set
        {
            this.exOnJudge = value;
        }
    }
    public bool AutoSave
    {
        get
        {
            return this.doAutoSave;
        }
        set
        {
            this.doAutoSave = value;
        }
    }
    public bool AutoCopy
    {
        get
        {
            return this.doAutoCopy;
        }
        set
        {
            this.doAutoCopy = value;
        }
    }
    public bool AdminBattle
    {
        get
        {
            return this.doAdminBattle;
        }
        set
        {
            this.doAdminBattle = value;
        }
    }
    public String AdminBattleText
    {
        get
        {
            return this.adminBattleText;
        }
        set
        {
            this.adminBattleText = value;
        }
    }
    public String EntryTimeUp
    {
        get
        {
            return this.entryTimeUp;
        }
        set
        {
            this.entryTimeUp = value;
        }
    }
    public int GoalPoint
    {
        get
        {
            return this.goalPoint;
        }
        set
        {
            this.goalPoint = value;
        }
    }

    // 仮想メソッド
    protected virtual void Dispose(bool disposing)
    {
    }

    // インタフェイスメソッド
    public void Dispose()
    {
        // Passing true marks the call as explicit disposal; the virtual overload does no work
        // here, so release logic belongs in a subclass override.
        this.Dispose(true);
        // After explicit disposal, this tells the garbage collector not to run a finalizer for
        // this object.
        GC.SuppressFinalize(this);
    }
}
