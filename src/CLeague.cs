/*
 * Keeps one league's state (name, thread URL, point-multi flag, trainers and base strings) plus
 * its settings, and moves it between XML files, fetched web pages and callers. The constructor
 * loads setting.xml first and then lastleague.dpp, both from the executable's folder. Settings
 * must exist before parsing, because trainer lines are matched against setting patterns and
 * lateness uses setting.EntryTimeUp. The web methods form a chain: searchBBS output feeds
 * searchLeague, whose URL feeds readLeagueHtml, whose page feeds findLeagueName and
 * analyzeLeagueHtml, and the analyzed text feeds setTrainerData. Save writes the same element
 * names that Load reads, so a saved league reloads on the next start.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

using System.IO;
using System.Net;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;

class CLeague : ILeague, IDisposable
{
    /// <summary>
    /// League data that Load, Save, the HTML parsers and every getter and setter read and change;
    /// Load replaces it with a fresh instance.
    /// </summary>
    private CLeagueData leaguedata;
    /// <summary>
    /// Settings from setting.xml; SettingLoad guarantees this is non-null once the constructor
    /// returns.
    /// </summary>
    private CSetting setting;

    /// <summary>
    /// Streams the league XML and tracks the last element name so each text node can be routed to
    /// its field; a missing file leaves the league empty.
    /// </summary>
    private void Load(String leagueFileName)
    {
        leaguedata = new CLeagueData();
        // Initialize resets the object created just above, so a failed or partial read starts from
        // empty data.
        Initialize(); //Load実行前にNULLになるかのリセットのため。

        FileInfo info = new FileInfo(leagueFileName);
        if (info.Exists == true)
        {
            XmlReader xml = null;
            try
            {
                String nodeName;
                CTrainer trainer = null;
                List<int> points = null;

                nodeName = "";

                xml = XmlReader.Create(leagueFileName);

                while (xml.Read())
                {
                    switch (xml.NodeType)
                    {
                        case XmlNodeType.Element:
                            // Text nodes that follow belong to this name, since XmlReader reports
                            // the text after the element start.
                            nodeName = xml.Name;
                            if (nodeName.Equals("Trainer"))
                            { //Trainer要素内の処理
                                // Each Trainer start begins a new record and point list; the
                                // record is only stored when its end tag arrives.
                                trainer = new CTrainer();
                                points = new List<int>();
                            }
                            break;
                        case XmlNodeType.Text:
                            if (nodeName.Equals("Name"))
                            { //大会名読み込み
                                // League-level fields are checked before the trainer null test, so
                                // they load even when they appear before any Trainer element.
                                leaguedata.leagueName = xml.Value;
                                break;
                            }
                            if (nodeName.Equals("Url"))
                            { //URL読み込み
                                leaguedata.leagueURL = xml.Value;
                                break;
                            }
                            if (nodeName.Equals("PointMulti"))
                            { //ポイントマルチチェック読み込み
                                leaguedata.isPointMulti = int.Parse(xml.Value);
                                break;
                            }
                            if (nodeName.Equals("BaseString"))
                            { //基本トーナメント文字列読み込み
                                // XML parsing turns line breaks into "\n", so they are restored to
                                // the platform newline that the base strings were built with.
                                leaguedata.baseTournament = xml.Value.Replace("\n", Environment.NewLine);
                                break;
                            }
                            if (nodeName.Equals("BaseStringPointMulti"))
                            { //基本ポイントマルチ文字列読み込み
                                leaguedata.basePointmulti = xml.Value.Replace("\n", Environment.NewLine);
                                break;
                            }
                            // Trainer fields are ignored until the first Trainer start tag has
                            // created a record.
                            if (trainer == null) { break; }
                            if (nodeName.Equals("TN"))
                            { //トレーナー名読み込み
                                trainer.tName = xml.Value;
                                break;
                            }
                            if (nodeName.Equals("Code"))
                            { //トレーナーコード読み込み
                                trainer.tCode = xml.Value;
                                break;
                            }
                            if (nodeName.Equals("EN"))
                            { //エントリー名読み込み
                                trainer.eName = xml.Value;
                                break;
                            }
                            if (nodeName.Equals("Checked"))
                            { //チェック情報読み込み
                                trainer.isChecked = int.Parse(xml.Value);
                                break;
                            }
                            if (nodeName.Equals("Defeated"))
                            { //敗北者情報読み込み
                                trainer.isDefeated = int.Parse(xml.Value);
                                break;
                            }
                            if (nodeName.Equals("ExMode"))
                            { //ExMode情報読み込み
                                trainer.isExMode = int.Parse(xml.Value);
                                break;
                            }
                            if (nodeName.Equals("Point"))
                            { //ポイント情報読み込み
                                // Each Point element appends one value, so the saved order of
                                // points is kept.
                                points.Add(int.Parse(xml.Value));
                                break;
                            }
                            if (nodeName.Equals("GoalTime"))
                            { //ゴール時間情報読み込み
                                // Reads the "yyyy/MM/dd HH:mm:ss" text that Save writes.
                                trainer.goalTime = DateTime.Parse(xml.Value);
                                break;
                            }
                            if (nodeName.Equals("Lated"))
                            { //遅刻フラグ情報読み込み
                                trainer.isLate = int.Parse(xml.Value);
                                break;
                            }
                            break;
                        case XmlNodeType.EndElement:
                            // A trainer is added only at its closing tag, so one cut short by a
                            // read error is dropped, while trainers completed earlier stay loaded.
                            if (trainer != null && xml.Name.Equals("Trainer"))
                            { //Trainer要素閉じタグ時
                                trainer.points = points;
                                leaguedata.trainers.Add(trainer);
                            }
                            break;
                    }
                }
            }
            catch (Exception)
            {
                // Errors are shown and swallowed, and the constructor carries on with whatever was
                // loaded.
                MessageBox.Show("バックアップ読み込み時にエラーが発生したウホ。", "メカゴリラの逆襲", MessageBoxButtons.OK, MessageBoxIcon.Error);
                //何もしない
            }
            finally
            {
                if (xml != null)
                {
                    xml.Close();
                }
            }
        }
    }

    /// <summary>
    /// Deserializes CSetting from the file; a missing, unreadable or invalid file leaves default
    /// settings.
    /// </summary>
    private void SettingLoad(String settingFileName)
    {
        FileInfo info = new FileInfo(settingFileName);
        XmlTextReader xml = null;

        try
        {
            if (info.Exists == true)
            {
                XmlSerializer serializer = new XmlSerializer(typeof(CSetting));
                xml = new XmlTextReader(settingFileName);
                // External resources referenced by the document are not resolved while reading.
                xml.XmlResolver = null;
                setting = (CSetting)serializer.Deserialize(xml);
            }
        }
        catch (Exception)
        {
            MessageBox.Show("設定ファイル読み込み時にエラーが発生したウホ。", "メカゴリラの逆襲", MessageBoxButtons.OK, MessageBoxIcon.Error);
            //何もしない
        }
        finally
        {
            if (xml != null)
            {
                xml.Close();
            }
            // Covers both a missing file and a failed deserialize, so callers never see a null
            // setting.
            if (setting == null)
            { //xml読めなかったので空のクラス代入
                setting = new CSetting();
            }
        }
    }

    /// <summary>
    /// Writes the league as tab-indented UTF-8 XML, with one Trainer element per trainer and one
    /// Point element per point, in the layout Load expects.
    /// </summary>
    private void Save(String leagueFileName)
    {
        XmlWriter xml = null;
        XmlWriterSettings settings = new XmlWriterSettings();
        settings.Encoding = Encoding.UTF8;
        settings.Indent = true;
        settings.IndentChars = "\t";

        try
        {
            xml = XmlWriter.Create(leagueFileName, settings);

            xml.WriteStartElement("League");

            xml.WriteElementString("Name", leaguedata.leagueName); //提供元大会名保存
            xml.WriteElementString("Url", leaguedata.leagueURL); //提供元大会URL保存
            xml.WriteElementString("PointMulti", string.Format("{0}", leaguedata.isPointMulti)); //ポイントマルチチェック情報保存

            foreach (CTrainer trainer in leaguedata.trainers)
            { //トレーナー情報保存
                xml.WriteStartElement("Trainer");

                xml.WriteElementString("TN", trainer.tName); //トレーナー名保存
                xml.WriteElementString("Code", trainer.tCode); //トレーナーコード保存
                xml.WriteElementString("EN", trainer.eName); //エントリー名保存
                xml.WriteElementString("Checked", string.Format("{0}", trainer.isChecked)); //チェック情報保存
                xml.WriteElementString("Defeated", string.Format("{0}", trainer.isDefeated)); //敗北者情報保存
                xml.WriteElementString("ExMode", string.Format("{0}", trainer.isExMode)); //ExMode情報保存

                foreach (int point in trainer.points)
                { //ポイント情報保存
                    xml.WriteElementString("Point", string.Format("{0}", point));
                }
                // The fixed format keeps the value readable by Load's DateTime.Parse.
                xml.WriteElementString("GoalTime", trainer.goalTime.ToString("yyyy/MM/dd HH:mm:ss")); //ゴール時間情報保存
                xml.WriteElementString("Lated", string.Format("{0}", trainer.isLate)); //遅刻フラグ情報保存

                xml.WriteEndElement();
            }

            // The base strings are written after the trainers; Load matches elements by name, so
            // their position doesn't matter.
            xml.WriteElementString("BaseString", leaguedata.baseTournament); //トーナメント基本文字列情報保存
            xml.WriteElementString("BaseStringPointMulti", leaguedata.basePointmulti); //ポイントマルチ基本文字列情報保存

            xml.WriteEndElement();
        }
        catch (Exception)
        {
            MessageBox.Show("バックアップ保存時にエラーが発生したウホ。", "メカゴリラの逆襲", MessageBoxButtons.OK, MessageBoxIcon.Error);
            //何もしない
        }
        finally
        {
            if (xml != null)
            {
                xml.Close();
            }
        }
    }

    /// <summary>
    /// Serializes the current setting, overwriting the file because append is false.
    /// </summary>
    private void SettingSave(String settingFileName)
    {
        StreamWriter sw = null;

        try
        {
            XmlSerializer serializer = new XmlSerializer(typeof(CSetting));
            sw = new StreamWriter(settingFileName, false);
            
            serializer.Serialize(sw, setting);
        }
        catch (Exception)
        {
            MessageBox.Show("設定ファイル保存時にエラーが発生したウホ。", "メカゴリラの逆襲", MessageBoxButtons.OK, MessageBoxIcon.Error);
            //何もしない
        }
        finally
        {
            if (sw != null)
            {
                sw.Close();
            }
        }
    }

    /// <summary>
    /// Adds a parsed trainer unless CTrainer.Equals matches one already in the list; the late flag
    /// is set only on trainers that are actually added.
    /// </summary>
    private void AddTrainer(CTrainer trainer, String entryTime)
    {
        //リストに存在してたらはじく
        foreach (CTrainer existTrainer in leaguedata.trainers)
        {
            if (existTrainer.Equals(trainer))
            {
                return;
            }
        }

        //遅刻フラグの設定
        // Lateness is an ordinal string comparison, so entryTime must be "yyyy/MM/dd HH:mm:ss"
        // like the left side; e.g. "2020/05/01 21:00" sorts before "2020/05/01 21:03:10", so that
        // entry is late. The cutoff always uses today's date, so a post from an earlier day
        // compares as earlier and is not late.
        if (String.Compare(DateTime.Now.ToString("yyyy/MM/dd ") + setting.EntryTimeUp, entryTime) < 0)
        {
            // Late is stored as 1; nothing here resets it to 0.
            trainer.isLate = 1;
        }

        //リストに追加
        leaguedata.trainers.Add(trainer);
    }

    public CLeague()
    {
        String path = Application.ExecutablePath;
        // Drops the executable's file name, keeping the trailing \ or /, so the files sit
        // beside the program.
        path = Regex.Replace(path, @"([\\/])[^\\/]*$", @"$1"); //ファイル名を削って絶対パスを求める

        // Settings load first because Load and later parsing depend on setting being populated.
        SettingLoad(path + "setting.xml");
        Load(path + "lastleague.dpp");
    }

    /* メソッド */
    //-----------------ILeague----------------
    public virtual void Initialize() //トレーナー、ポイント情報等をリセット
    {
        // Clears trainers and league fields through the data object, leaving settings untouched.
        leaguedata.Reset();
    }

    //----------ILeague(コントローラ用メソッド)-------------
    public virtual void SettingInitialize() //各種設定情報をデフォルトに
    {
        // Swaps in defaults in memory only; SaveSetting must be called to persist them.
        setting = null; 
        setting = new CSetting();
    }

    /// <summary>
    /// Downloads the page at setting.Shitaraba + setting.Comic, decoded with the encoding named in
    /// setting.Encoding; network errors are not caught and reach the caller.
    /// </summary>
    public virtual String searchBBS() //掲示板検索
    {
        Stream stream = null;
        StreamReader sr = null;
        String stringHtml;

        Encoding enc = Encoding.GetEncoding(setting.Encoding);
        sr = null;

        try
        {
            // The whole body is read into memory before the streams close.
            stream = new WebClient().OpenRead(setting.Shitaraba + setting.Comic);
            sr = new StreamReader(stream, enc);
            stringHtml = sr.ReadToEnd();
        }
        finally
        {
            if (stream != null)
            {
                sr.Close();
                stream.Close();
            }
        }
        return stringHtml;
    }

    /// <summary>
    /// Finds the first thread path for the configured board; setting.Comic is inserted into the
    /// pattern unescaped. With Comic "x", "/bbs/read.cgi/x/5678/" matches, and that relative path
    /// is stored as leagueURL.
    /// </summary>
    public virtual String searchLeague(String bbsHtml) //大会URLの取得
    {
        String url = "";

        try
        {
            Regex r = new Regex("/bbs/read\\.cgi/" + setting.Comic + "/*[0-9]+/");
            Match m = r.Match(bbsHtml);

            if (m.Success)
            {
                url = m.Value;
                leaguedata.leagueURL = url;
            }

            if (String.IsNullOrEmpty(url))
            {
                // No match leaves url empty, which the caller receives as an exception.
                throw new Exception("大会名が見つからないウホ");
            }
        }
        catch
        {
            throw;
        }

        return url;
    }

    /// <summary>
    /// Same download as searchBBS, but for setting.Shitaraba plus the relative path from
    /// searchLeague.
    /// </summary>
    public virtual String readLeagueHtml(String leagueUrl) //大会HTMLの取得
    {
        Stream stream = null;
        StreamReader sr = null;
        String stringHtml;

        Encoding enc = Encoding.GetEncoding(setting.Encoding);
        sr = null;

        try
        {
            stream = new WebClient().OpenRead(setting.Shitaraba + leagueUrl);
            sr = new StreamReader(stream, enc);
            stringHtml = sr.ReadToEnd();
        }
        finally
        {
            if (stream != null)
            {
                sr.Close();
                stream.Close();
            }
        }
        return stringHtml;
    }

    /// <summary>
    /// Takes the single-line thread-title heading and strips its tags to get the league name,
    /// overwriting leagueName even when nothing matches.
    /// </summary>
    public virtual String findLeagueName(String leagueHtml)
    {
        String title;

        try
        {
            Regex r = new Regex(@"\<h1 class=""thread-title""\>.+\</h1\>");
            Match m = r.Match(leagueHtml);
            leaguedata.leagueName = m.Value;
            leaguedata.leagueName = leaguedata.leagueName.Replace(@"<h1 class=""thread-title"">", "");
            leaguedata.leagueName = leaguedata.leagueName.Replace("</h1>", "");


            // A title containing the point-multi text sets the flag to 1; a title without it
            // leaves the previous value.
            if (Regex.IsMatch(leaguedata.leagueName, "ポイントマルチ"))
            {
                leaguedata.isPointMulti = 1;
            }

            title = leaguedata.leagueName; //とりあえずタイトルを返却するように

            // The check comes after leagueName has already been overwritten, so a miss leaves it
            // empty.
            if (String.IsNullOrEmpty(leaguedata.leagueName))
            {
                throw new Exception("大会名が見つからないウホ");
            }
        }
        catch
        {
            throw;
        }

        return title;
    }

    /// <summary>
    /// Turns markup into one entry per line. For example,
    /// "&lt;dt&gt;1&lt;/dt&gt;\n&lt;dd&gt;abc&lt;/dd&gt;" becomes NL 1 NL NL abc NL, then collapses
    /// and trims to "1" NL "abc".
    /// </summary>
    public virtual String analyzeLeagueHtml(String leagueHtml)
    {
        String analyzed;

        try
        {
            analyzed = Regex.Replace(leagueHtml, @"\s*\<[^\>]+\>\s*", Environment.NewLine, RegexOptions.Multiline); //HTMLタグを改行に
            // A single Replace pass can leave doubled breaks where runs were longer, so it repeats
            // until the text stops changing.
            while (String.Compare(analyzed, analyzed.Replace(Environment.NewLine + Environment.NewLine, Environment.NewLine)) != 0)
            { //改行を１つに
                analyzed = analyzed.Replace(Environment.NewLine + Environment.NewLine, Environment.NewLine);
            }
            analyzed = analyzed.Trim(); //前後の空白を削除
        }
        catch
        {
            throw;
        }

        return analyzed;
    }

    /// <summary>
    /// Walks the analyzed lines as posts: a line made only of digits opens a new trainer, and the
    /// lines after it fill that trainer's name, code, entry name and ExMode from setting patterns.
    /// </summary>
    public virtual void setTrainerData(String analyzedLeagueHtml)
    {
        CTrainer trainer = null;
        String[] analyzedLeagueHtmlArray;
        String analyzed;
        int i;
        
        /* 解析結果を行ごとに解析 */
        String entryTime = "";
        String entryClock = ""; //時刻
        String entryDate = ""; //日付
        
        // Splitting on each newline character separately creates empty entries between CR and LF;
        // these match no pattern and are skipped.
        analyzedLeagueHtmlArray = analyzedLeagueHtml.Split(Environment.NewLine.ToCharArray());
        for (i = 0; i < analyzedLeagueHtmlArray.Length; i++)
        {
            analyzed = analyzedLeagueHtmlArray[i];

            /* 取得した行の判断&トレーナーのリスト化&取得した行をセット */
            {
                if (Regex.IsMatch(analyzed, @"^[0-9]+$"))
                { //行全体が0～9かどうか
                    // A trainer is stored only once it has a name. Storing happens on the next
                    // post's number line, before that post's date and time lines update entryTime.
                    if (trainer != null && trainer.tName.Length > 0)
                    { //１回目はスルー
                        //トレーナーリストに読んだトレーナー情報追加
                        AddTrainer(trainer, entryTime);
                    }
                    trainer = new CTrainer(); //初期化
                }

                if (Regex.IsMatch(analyzed, @"[0-9][0-9]:[0-9][0-9]:[0-9][0-9]"))
                { //時刻が入ってるかを調べて取得
                    entryClock = Regex.Match(analyzed, @"[0-9][0-9]:[0-9][0-9]:[0-9][0-9]").Value;
                    // Date and time are kept separately, so whichever arrives second completes
                    // entryTime in the form AddTrainer compares, such as "2020/05/01 21:03:10".
                    entryTime = entryDate + " " + entryClock;
                }
                if (Regex.IsMatch(analyzed, @"[0-9][0-9][0-9][0-9]/[0-9][0-9]/[0-9][0-9]"))
                { //日付が入ってるかを調べて取得
                    entryDate = Regex.Match(analyzed, @"[0-9][0-9][0-9][0-9]/[0-9][0-9]/[0-9][0-9]").Value;
                    entryTime = entryDate + " " + entryClock;
                }

                // A line counts as a name line when removing the TrainerName pattern changes it
                // and leaves text; the rest becomes the name. With pattern "^Name:", "Name:Taro"
                // gives "Taro".
                if (!analyzed.Equals(Regex.Replace(analyzed, setting.TrainerName, "")) 
                    && Regex.Replace(analyzed, setting.TrainerName, "").Length > 0
                    && trainer != null)
                { ////トレーナーの名前セット&クラス単位のインスタンスにセット
                    trainer.tName = Regex.Replace(analyzed, setting.TrainerName, "");
                }
                // Unlike the name, the code and entry name are accepted even when the remainder is
                // empty; a later match in the same post overwrites them.
                if (!analyzed.Equals(Regex.Replace(analyzed, setting.TrainerCode, "")) && trainer != null)
                { ////トレーナーのコードセット&クラス単位のインスタンスにセット
                    trainer.tCode = Regex.Replace(analyzed, setting.TrainerCode, "");
                }
                if (!analyzed.Equals(Regex.Replace(analyzed, setting.EntryName, "")) && trainer != null)
                { ////登録名セット&クラス単位のインスタンスにセット
                    trainer.eName = Regex.Replace(analyzed, setting.EntryName, "");
                }
                if (!analyzed.Equals(Regex.Replace(analyzed, setting.ExModeOnOff, "")) && trainer != null)
                { ////ExMode On Off セット
                    // The remainder after the ExMode label is tested against ExOnJudge: a match
                    // sets 1, anything else sets 0.
                    if (Regex.IsMatch(Regex.Replace(analyzed, setting.ExModeOnOff, ""), setting.ExOnJudge) == true)
                    {
                        trainer.isExMode = 1;
                    }
                    else
                    {
                        trainer.isExMode = 0;
                    }
                }
            }

        }

        /* 最後の１件が登録できてないので登録する */
        if (trainer != null && trainer.tName.Length > 0)
        {
            //トレーナーリストに読んだトレーナー情報追加
            AddTrainer(trainer, entryTime);
        }
    }

    /// <summary>
    /// Shuffles by exactly 1000 swaps of two random indices in 0..Count-1; the two may coincide.
    /// Lists with fewer than two trainers are left as they are.
    /// </summary>
    public virtual void TrainerRandomSort()
    {
        UInt32 sortAmount; //ソート回数
        int minTNum, maxTNum; //添字最小値number 最大値
        int swapIndex1, swapIndex2; //乱数で決定した交換する値の添字

        /* 乱数生成 */
        Random random = new Random();

        /* ソート回数を決定 */
        minTNum = 0;
        maxTNum = leaguedata.trainers.Count;
        sortAmount = 1000;

        if (maxTNum > 1)
        {
            do {
                swapIndex1 = random.Next(maxTNum) + minTNum;
                swapIndex2 = random.Next(maxTNum) + minTNum;
                /* ソート処理 */
                {
                    CTrainer trainer = leaguedata.trainers[swapIndex1];
                    leaguedata.trainers[swapIndex1] = leaguedata.trainers[swapIndex2];
                    leaguedata.trainers[swapIndex2] = trainer;
                }
                sortAmount--;
            } while (sortAmount > 0);
        }
    }

    public virtual void CreateBaseTournament()
    {
        leaguedata.CreateBaseTournament();
    }

    public virtual void CreateBasePointMulti()
    {
        leaguedata.CreateBasePointMulti();
    }

    public virtual String RewriteTournament(List<String> checkedTrainerNames, bool isUnei, String unei)
    {
        // A null list is replaced with an empty one, so the data object always receives a list.
        if (checkedTrainerNames != null)
        {
            return leaguedata.RewriteTournament(checkedTrainerNames, isUnei, unei);
        }
        //checkedTrainerNames == null のときは空のリストを代入して再書き込み
        List<String> empty = new List<string>();
        return leaguedata.RewriteTournament(empty, isUnei, unei);
    }


    public virtual String RewritePointMulti()
    {
        return leaguedata.RewritePointMulti();
    }



    //-----------ILeague(クラス内からだけ呼び出し?)-------------------
    public virtual void SaveLeagueData() //大会データの保存
    {
        String path = Application.ExecutablePath;
        path = Regex.Replace(path, @"([\\/])[^\\/]*$", @"$1"); //ファイル名を削って絶対パスを求める

        // Writes to the same file the constructor loads, so this state comes back on the next
        // start.
        Save(path + "lastleague.dpp");
    }

    public virtual void SaveLeagueData(String filename) //大会データの保存(バックアップ用)
    {
        String path = Application.ExecutablePath;
        // Replaces the executable's file name with "backup" and the same separator, so backups go into a backup folder
        // next to the program; that folder must exist or Save reports an error.
        path = Regex.Replace(path, @"([\\/])[^\\/]*$", @"$1backup$1"); //ファイル名のひとつ手前のディレクトリまでの絶対パスを求める

        Save(path + filename);
    }

    public virtual void SaveSetting() //設定情報の保存
    {
        String path = Application.ExecutablePath;
        path = Regex.Replace(path, @"([\\/])[^\\/]*$", @"$1"); //ファイル名を削って絶対パスを求める

        // Same file name SettingLoad reads at construction.
        SettingSave(path + "setting.xml");
    }

    public virtual String getLeagueName()
    {
        return leaguedata.leagueName;
    }

    public virtual String getLeagueURL()
    {
        return leaguedata.leagueURL;
    }

    public virtual int isPointMulti()
    {
        return leaguedata.isPointMulti;
    }

    public virtual String getTrainerName(int idx)
    {
        // Any index outside 0..Count-1 returns "" instead of throwing; the code and entry-name
        // getters follow the same rule.
        if (idx >= 0 && leaguedata.trainers.Count > 0 && (leaguedata.trainers.Count > idx))
        {
            return leaguedata.trainers[idx].tName;
        }
        return "";
    }

    public virtual String getTrainerCode(int idx)
    {
        if (idx >= 0 && leaguedata.trainers.Count > 0 && (leaguedata.trainers.Count > idx))
        {
            return leaguedata.trainers[idx].tCode;
        }
        return "";
    }

    public virtual String getEntryName(int idx)
    {
        if (idx >= 0 && leaguedata.trainers.Count > 0 && (leaguedata.trainers.Count > idx))
        {
            return leaguedata.trainers[idx].eName;
        }
        return "";
    }

    public virtual int getTrainerCount()
    {
        return leaguedata.trainers.Count;
    }

    // セッター系
    public virtual void setPointMulti(int isMulti)
    {
        leaguedata.isPointMulti = isMulti;
    }

    /// <summary>
    /// Adds the point to the first trainer whose name equals trainerName exactly; unknown or empty
    /// names change nothing.
    /// </summary>
    public virtual void addPoint (String trainerName, int point)
    {
        if (!String.IsNullOrEmpty(trainerName))
        {
            foreach (CTrainer trainer in leaguedata.trainers)
            {
                if (trainerName.Equals(trainer.tName))
                {
                    trainer.points.Add(point);
                    // After the point is added, goalTime is set to now whenever the running total
                    // is at or above setting.GoalPoint.
                    if (trainer.calcTotalPoint() >= setting.GoalPoint)
                    {
                        trainer.goalTime = DateTime.Now;
                    }
                    return;
                }
            }
        }
    }

    /// <summary>
    /// Returns the first matching trainer's flag, and 0 for an empty or unknown name, so a missing
    /// trainer reads the same as ExMode off.
    /// </summary>
    public virtual int getExMode(String trainerName)
    {
        if (String.IsNullOrEmpty(trainerName))
        {
            return 0;
        }
        foreach (CTrainer trainer in leaguedata.trainers)
        {
            if (trainerName.Equals(trainer.tName))
            {
                return trainer.isExMode;
            }
        }
        return 0;
    }

    /// <summary>
    /// Same lookup and 0 fallback as getExMode, for the checked flag.
    /// </summary>
    public virtual int getChecked(String trainerName)
    {
        if (String.IsNullOrEmpty(trainerName))
        {
            return 0;
        }
        foreach (CTrainer trainer in leaguedata.trainers)
        {
            if (trainerName.Equals(trainer.tName))
            {
                return trainer.isChecked;
            }
        }
        return 0;
    }

    /// <summary>
    /// Only the first trainer with that exact name is changed; an unknown name is ignored.
    /// </summary>
    public virtual void setExMode(String trainerName, int exMode)
    {
        if (!String.IsNullOrEmpty(trainerName))
        {
            foreach (CTrainer trainer in leaguedata.trainers)
            {
                if (trainerName.Equals(trainer.tName))
                {
                    trainer.isExMode = exMode;
                    return;
                }
            }
        }
    }

    /// <summary>
    /// Returns the live object, so a caller's changes affect parsing and are written by
    /// SaveSetting.
    /// </summary>
    public virtual CSetting getSetting()
    {
        return setting;
    }

    #region dipose処理
    /// <summary>
    /// Holds no resources of its own; subclasses can override this to release theirs.
    /// </summary>
    protected virtual void Dispose(Boolean disposing)
    {
    }
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
    #endregion
}
