/*
 * Keeps a league's entrants and renders two text views of them: a knockout bracket drawn with box
 * characters and a points table. CreateBaseTournament fills baseTournament from the entrant order.
 * RewriteTournament later reprints that stored text, keeping only the names still in play or
 * announcing a winner, so the bracket should be built first. CreateBasePointMulti pads each
 * entrant label to one common width measured by getTextWidth and stores the column in
 * basePointmulti. RewritePointMulti pairs that column with the trainers list by index to add
 * totals, per-round points and finish times.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

class CLeagueData : IDisposable
{
	public string leagueName;
	public string leagueURL;
	public Int32 isPointMulti;
	/// <summary>
	/// Entrant order drives both views: bracket slot numbers and point-table rows follow this
	/// list's indices.
	/// </summary>
	public List<CTrainer> trainers;


	/// <summary>
	/// Bracket text built by CreateBaseTournament; RewriteTournament splits it back into rows.
	/// </summary>
	public string baseTournament;
	/// <summary>
	/// Label column from CreateBasePointMulti, with one line ending in '|' per trainer, in trainers
	/// order.
	/// </summary>
	public string basePointmulti;


	public CLeagueData()
	{
		Reset();
	}


	/// <summary>
	/// Spreads tnum entrants over tmax slots (tmax a power of two), marking filled slots 'X' and
	/// empty ones with a space. Each half of the range is filled recursively, the upper half taking
	/// the rounded-up share, so within a pair an empty slot never comes before a filled one.
	/// Example: 5 into 8 splits 3/2, then 2/1 and 1/1, giving "XXX X X ".
	/// </summary>
	string getTrainerPlaceString(Int32 tnum, Int32 tmax)
	{
		string str1;
		string str2;

		if (tmax > 1)
		{
			Int32 tmid = tmax / 2;
			Int32 tcnt1 = tnum / 2;
			Int32 tcnt2 = tnum - tcnt1;

			str1 = getTrainerPlaceString(tcnt2, tmid);
			str2 = getTrainerPlaceString(tcnt1, tmid);

			return str1 + str2;
		}

		if (tnum == 1)
		{
			return "X";
		}
		else
		{
			return " ";
		}
	}

	/// <summary>
	/// True if line ends with a space followed by any listed name, matched literally through
	/// Regex.Escape; an empty list gives false. Callers pass both " "+tName and bracket rows, whose
	/// names sit after " NN ".
	/// </summary>
	bool SearchTrainer(string line, List<string> checkedTrainerNames)
	{
		foreach (var e in checkedTrainerNames)
		{
			string target = " " + Regex.Escape(e) + "$";

			if (Regex.IsMatch(line, target))
			{
				return true;
			}
		}

		return false;
	}

	/// <summary>
	/// Estimates display width by summing a per-character weight. A character in the k-th string of
	/// wlist weighs k+1, so the two empty entries shift the first real list to weight 3. The
	/// earliest list holding a character wins, and anything unlisted weighs 16. Example: "il" is
	/// 3+3 = 6, "M" is 12 and U+3000 is 11.
	/// </summary>
	Int32 getTextWidth(string str)
	{
		List<string> wlist;
		Int32 pt;
		Int32 rt = 0;

		wlist = new List<string>();

		char[] cs = str.ToCharArray();
		wlist.Add("");
		wlist.Add("");
		wlist.Add("',.:;il");
		wlist.Add("!Ij{|}ﾞﾟＩｉｊｌ|");
		wlist.Add("()[]_fｆｔ ");
		wlist.Add("rtｒ");
		wlist.Add("?^`gksxz~｡｢｣､･ｨｮﾄﾐ");
		wlist.Add("\"#$%*+-/0123456789<=>\u0007bcdehnopquvyｧｩｪｫｬｭｯﾉﾋﾒﾖﾘ・：； ゛ ゜´｀¨＾‐‘’“”（）〔〕［］｛｝〈〉《》「」『』【】†‡¶ｖｘｙｚ");
		wlist.Add("EFJLTYZｦｲｶｸｺｼｿﾀﾇﾌﾗﾚﾛﾜﾝａｃｅｇｓく");
		wlist.Add("&ABDHKNPRSUVXwｰｱｳｴｵｷｹｽｾﾁﾂﾃﾅﾆﾈﾊﾍﾎﾏﾓﾕＦＪＬＴＸＹＺｂｄｈｋｎｏｐｑｕぅィトョ");
		wlist.Add("@CGOQｻﾑﾔﾙ、。，．ゞ０１２３４５６７８９ＡＥＰＶうドノミ\u3000");
		wlist.Add("MWmヽヾゝＢＣＤＧＨＫＮＲＳＵｗぁぇさしじとょりァゥェタッヒメヨリヮヵヶ");
		wlist.Add("ＯＱぃぉぐこっもらイォカクコソヌフャュラヲ");
		wlist.Add("えきぎござちぢてでどなまゃゅよるろゎをアエゴシジスゾツテビピブプマモレロン");
		wlist.Add("ーＭｍあいおけすそぞただつづにひびぴんウオガキギグケゲズセダチヂヅデナニネヘベペホボポユワヴ");

		for (Int32 pos = 0; pos < cs.Length; pos++)
		{
			pt = 0;
			bool found = false;

			if (wlist.Count > 0)
			{
				foreach (var e in wlist)
				{
					if (e.Length > 0)
					{
						char[] cse = e.ToCharArray();

						foreach (var ce in cse)
						{
							if (cs[pos] == ce)
							{
								found = true;
								break;
							}
						}
					}

					if (found)
					{
						rt += pt + 1;
						break;
					}

					pt++;
				}
			}

			if (!found)
			{
				rt += 16;
			}
		}

		return rt;
	}




	/// <summary>
	/// Clears all state and gives a fresh, empty trainers list, dropping any bracket or table text
	/// built before.
	/// </summary>
	public void Reset()
	{
		leagueName = "";
		leagueURL = "";
		isPointMulti = 0;
		trainers = new List<CTrainer>();

		baseTournament = "";
		basePointmulti = "";
	}

	/// <summary>
	/// Draws the bracket into baseTournament, or a winner message for one entrant; with no entrants
	/// it stays empty. The rows list holds 2·placeCount−1 lines: even rows are entrant slots
	/// starting as '─', and odd rows are gaps that later receive joins. Each round prefixes every
	/// row with one more column, and at the end entrant numbers and names are appended to the slot
	/// rows.
	/// </summary>
	public void CreateBaseTournament()
	{
		List<string> names;
		Int32 t1num, s1num;
		string places;
		Int32 barRows;
		Int32 placeCount = 1;
		Int32 round;
		bool junctionDue;
		Int32 entrant;
		Int32 branches;
		Int32 rounds = 0;

		baseTournament = "";

		if (trainers.Count >= 1)
		{
			// placeCount becomes the smallest power of two not below the count, e.g. 5 entrants
			// gives 8 and 3 rounds, exactly 4 gives 4 and 2 rounds.
			while (placeCount < trainers.Count)
			{
				placeCount = placeCount << 1;
				rounds++;
			}

			if (trainers.Count != 0)
			{
				// A single entrant leaves placeCount at 1 and is the winner.
				if (placeCount == 1)
				{
					baseTournament = "今回の優勝は" + trainers[0].tName + "氏です" + Environment.NewLine;
					baseTournament = baseTournament + "おめでとうございます" + Environment.NewLine;
					baseTournament = baseTournament + trainers[0].tName + "氏は次回の大会名と形式を決めてください";
				}
				else
				{
					names = new List<string>();

					places = getTrainerPlaceString(trainers.Count, placeCount);

					for (t1num = 0; t1num < (places.Length * 2) - 1; t1num++)
					{
						if (t1num % 2 == 0)
						{
							names.Add("─");
						}
						else
						{
							names.Add("");
						}
					}
					
					// In round r, each pair of rows starting with '─' or '┤' is joined. The first
					// gets '┌─', the next 2^r−1 rows get '│', then comes the '┤' join that the
					// next round pairs up, then 2^r−1 more '│' rows, then the second gets '└─'.
					// Rows starting with a blank, '└', '│' or '┌' just gain a blank column. For 4
					// places, round 0 makes rows 1 and 5 '┤', and round 1 joins them at row 3.
					for (round = 0; round < rounds; round++)
					{
						junctionDue = false;
						branches = 0;
						barRows = 0;

						for (t1num = 0; t1num < (places.Length * 2) - 1; t1num++)
						{
							if (barRows > 0)
							{
								if (names[t1num].Length > 0)
								{
									names[t1num] = "│\u3000 " + names[t1num];
								}
								else
								{
									names[t1num] = "│" + names[t1num];
								}
								barRows--;
							}
							else
							{
								if (junctionDue == true)
								{
									if (names[t1num].Length > 0)
									{
										names[t1num] = "┤\u3000 " + names[t1num];
									}
									else
									{
										names[t1num] = "┤" + names[t1num];
									}
									junctionDue = false;
									barRows = (Int32)Math.Pow(2, round) - 1;
								}
								else
								{
									if (names[t1num].Length > 0)
									{
										switch (names[t1num].ToCharArray()[0])
										{
											case '\u3000':
											case '└':
											case '│':
											case '┌':
												names[t1num] = "\u3000 \u3000 " + names[t1num];
												break;
											case '─':
											case '┤':
												branches++;
												if (branches % 2 == 0)
												{
													names[t1num] = "└─" + names[t1num];
												}
												else
												{
													names[t1num] = "┌─" + names[t1num];
													barRows = (Int32)Math.Pow(2, round) - 1;
													junctionDue = true;
												}
												break;
										}
									}
								}
							}
						}
					}

					// After the last round only the join added in that round still starts with
					// '┤'; it gets a leading '─' as the winner's line, and every other row gets a
					// blank column.
					for (t1num = 0; t1num < names.Count; t1num++)
					{
						if (names[t1num].ToCharArray()[0] == '┤')
						{
							names[t1num] = "─" + names[t1num];
						}
						else
						{
							names[t1num] = "\u3000 " + names[t1num];
						}
					}
					
					entrant = 0;
					s1num = 0;
					// places and the even rows run in step; an empty slot blanks its row and the gap
					// above, and turns the partner's bend straight so the bye reads as a plain
					// line.
					for (t1num = 0; t1num < places.Length; t1num++)
					{
						if (places[s1num] == 'X')
						{
							// Numbers are two digits and count up in slot order, so the first
							// entrant in trainers shows as 01.
							names[t1num * 2] = names[t1num * 2] + " " + String.Format("{0:D2}", (entrant + 1));
							names[t1num * 2] = names[t1num * 2] + " " + trainers[entrant].tName;
							entrant++;
						}
						else
						{
							names[t1num * 2] = "";
							names[(t1num * 2) - 2 + 1] = "";
							names[(t1num * 2) - 2] = names[(t1num * 2) - 2].Replace("│\u3000 ┌", "└──");
							names[(t1num * 2) - 2] = names[(t1num * 2) - 2].Replace("\u3000 \u3000 ┌", "┌──");
						}

						s1num++;
					}

					// Skipping empty rows drops the slots and gaps blanked for byes.
					foreach (var s in names)
					{
						if (!string.IsNullOrEmpty(s))
						{
							baseTournament = baseTournament + s + Environment.NewLine;
						}
					}

					baseTournament = baseTournament + Environment.NewLine;
					baseTournament = baseTournament + "対戦相手を確認してから始めてください";
				}
			}
		}
	}


	/// <summary>
	/// Reprints the bracket after results: checkedTrainerNames are the entrants still in, and each
	/// trainer's isChecked becomes 1 or 0 by whether its name is among them. With fewer than two
	/// trainers, or when the counts are equal, baseTournament is returned unchanged and isChecked
	/// is untouched. One remaining name gives a winner message, or with isUnei a final against 運営.
	/// More names give a progress or final view.
	/// </summary>
	public string RewriteTournament(List<string> checkedTrainerNames, bool isUnei, string uneiText)
	{
		string[] names;
		string text = "";
		Int32 s1num;
		bool belowFinal;
		Int32 t1num;
		
		if ((trainers.Count >= 2) && (checkedTrainerNames.Count != trainers.Count))
		{
			foreach (var t in trainers)
			{
				if (SearchTrainer(" " + t.tName, checkedTrainerNames))
				{
					t.isChecked = 1;
				} else {
					t.isChecked = 0;
				}
			}

			if (checkedTrainerNames.Count == 0)
			{
				return "勝者なしとかふざけんなウホ";
			}
			else if (checkedTrainerNames.Count == 1)
			{
				if (isUnei)
				{
					// Splitting on '\r' and '\n' separately leaves empty entries where the newline
					// is two characters, and the loops below skip them as empty.
					names = baseTournament.Split(Environment.NewLine.ToCharArray());
					belowFinal = false;

					// Adds a column: rows above the root line (the only one starting with '─') get
					// a blank, the root gets '┬', and every row below gets a '│' that leads down
					// to the 運営 line appended at the end.
					for (s1num = 0; s1num < names.Length; s1num++)
					{
						if (belowFinal == true)
						{
							if (names[s1num].Length > 0)
							{
								names[s1num] = "│" + names[s1num];
							}
						}
						else
						{
							char[] chars = names[s1num].ToCharArray();

							if ((names[s1num].Length > 0) && (chars[0] == '─'))
							{
								names[s1num] = "┬" + names[s1num];
								belowFinal = true;
							}
							else
							{
								if (names[s1num].Length > 0)
								{
									names[s1num] = "\u3000 " + names[s1num];
								}
							}
						}
					}

					// Second new column: '─' leads into the '┬' and the other rows get a blank.
					for (s1num = 0; s1num < names.Length; s1num++)
					{
						char[] chars = names[s1num].ToCharArray();

						if ((names[s1num].Length > 0) && (chars[0] == '┬'))
						{
							names[s1num] = "─" + names[s1num];
						}
						else if (names[s1num].Length > 0)
						{
							names[s1num] = "\u3000 " + names[s1num];
						}
					}
					
					text = uneiText + Environment.NewLine + Environment.NewLine;
					// Length − 1 drops the last split entry, the closing notice of baseTournament,
					// which has no newline after it.
					for (s1num = 0; s1num < names.Length - 1; s1num++)
					{
						if (string.IsNullOrEmpty(names[s1num]))
						{
						}
						else
						{
							if (!SearchTrainer(names[s1num], checkedTrainerNames))
							{
								// A row that doesn't end in a remaining name loses everything from
								// its first " digits" onward, so eliminated entrants keep only
								// their bracket lines.
								names[s1num] = Regex.Replace(names[s1num], " [0-9]+.+", "");
							}

							text = text + names[s1num] + Environment.NewLine;
						}
					}
					text = text + "\u3000 │" + Environment.NewLine;
					text = text + "\u3000 └──── 運営" + Environment.NewLine;
				}
				else {
					text = "今回の優勝は" + checkedTrainerNames[0] + "氏です" + Environment.NewLine;
					text = text + "おめでとうございます" + Environment.NewLine;
					text = text + checkedTrainerNames[0] + "氏は次回の大会名と形式を決めてください";
				}

				return text;
			}

			names = baseTournament.Split(Environment.NewLine.ToCharArray());
			
			// More than two remaining names reads as in progress; exactly two reads as the final.
			if (checkedTrainerNames.Count > 2)
			{
				text = "途中経過です" + Environment.NewLine + Environment.NewLine;
			}
			else
			{
				text = "決勝です" + Environment.NewLine + Environment.NewLine;
			}

			for (t1num = 0; t1num < names.Length - 1; t1num++)
			{
				if (string.IsNullOrEmpty(names[t1num]))
				{
				}
				else
				{
					if (!SearchTrainer(names[t1num], checkedTrainerNames))
					{
						names[t1num] = Regex.Replace(names[t1num], " [0-9]+.+", "");
					}

					text = text + names[t1num] + Environment.NewLine;
				}
			}

			return text;
		}

		return baseTournament;
	}
	
	/// <summary>
	/// Builds one label per trainer, then pads all labels to one width so the '|' after each lines
	/// up. Late entrants get a numbered placeholder instead of their name, and the sign of isExMode
	/// adds an EX or former-EX marker.
	/// </summary>
	public void CreateBasePointMulti()
	{
		List<string> names = new List<string>();
		Int32 pos;
		Int32 maxWidth = 0;
		Int32 widest = 0;
		Int32 lateNumber = 0;
		Int32 width;

		lateNumber = 1;
		basePointmulti = "";

		if (trainers.Count != 0)
		{
			for (pos = 0; pos < trainers.Count; pos++)
			{
				if (trainers[pos].isExMode > 0)
				{
					if (trainers[pos].isLate == 1)
					{
						names.Add("遅刻者その" + String.Format("{0}", lateNumber) + "【EX】");
						lateNumber++;
					}
					else
					{
						names.Add(trainers[pos].tName + "【EX】");
					}
				}
				else if (trainers[pos].isExMode < 0)
				{
					if (trainers[pos].isLate == 1)
					{
						names.Add("遅刻者その" + String.Format("{0}", lateNumber) + "元EX");
						lateNumber++;
					}
					else
					{
						names.Add(trainers[pos].tName + "\u3000元EX");
					}
				}
				else
				{
					if (trainers[pos].isLate == 1)
					{
						names.Add("遅刻者その" + String.Format("{0}", lateNumber));
						lateNumber++;
					}
					else
					{
						names.Add(trainers[pos].tName);
					}
				}

				// Strict < keeps the first of equally wide labels as the widest.
				if (maxWidth < getTextWidth(names[pos]))
				{
					maxWidth = getTextWidth(names[pos]);
					widest = pos;
				}
			}

			// Adding U+3000 (weight 11) to the widest raises every other label's gap by 11, so
			// each of those gaps is at least 11 and falls under the filler cases below. The widest
			// label itself ends with a gap of 0.
			names[widest] = names[widest] + "\u3000";
			maxWidth = getTextWidth(names[widest]);

			for (pos = 0; pos < trainers.Count; pos++)
			{
				width = getTextWidth(names[pos]);

				// Full-width spaces of weight 11 bring any gap above 21 into 11..21.
				if (maxWidth - width > 21)
				{
					while (maxWidth - width > 21)
					{
						names[pos] = names[pos] + "\u3000";
						width = getTextWidth(names[pos]);
					}
				}

				// Each case appends a filler whose weight exactly equals the gap: '.' weighs 3, '
				// ' weighs 5 and U+3000 weighs 11. So gap 13 takes "  ." (5+5+3) and gap 21 takes
				// U+3000 plus two spaces, and every label then measures maxWidth.
				switch (maxWidth - width - 11)
				{
					case 0:
						names[pos] = names[pos] + "\u3000";
						break;
					case 1:
						names[pos] = names[pos] + "....";
						break;
					case 2:
						names[pos] = names[pos] + "  .";
						break;
					case 3:
						names[pos] = names[pos] + "\u3000.";
						break;
					case 4:
						names[pos] = names[pos] + "   ";
						break;
					case 5:
						names[pos] = names[pos] + "\u3000 ";
						break;
					case 6:
						names[pos] = names[pos] + "\u3000..";
						break;
					case 7:
						names[pos] = names[pos] + "   .";
						break;
					case 8:
						names[pos] = names[pos] + "\u3000 .";
						break;
					case 9:
						names[pos] = names[pos] + "    ";
						break;
					case 10:
						names[pos] = names[pos] + "\u3000  ";
						break;
				}
			}

			foreach (var s in names)
			{
				basePointmulti = basePointmulti + s + "|" + Environment.NewLine;
			}
		}
	}

	/// <summary>
	/// Joins line i of basePointmulti with trainer i, so CreateBasePointMulti must have run on the
	/// same list in the same order. Each line adds the calcTotalPoint total, then the points in
	/// brackets after a full-width space when there are any, then the goal time as HH:mm:ss unless
	/// it is still DateTime.MinValue.
	/// </summary>
	public string RewritePointMulti()
	{
		string s;
		Int32 i;
		string[] sList = new string[] { Environment.NewLine };
		// Splitting on the whole newline string gives one entry per label; the entry after the
		// trailing newline is empty, and the loop never reads it.
		string[] basePts = basePointmulti.Split(sList, StringSplitOptions.None);

		s = "";

		for (i = 0; i < trainers.Count; i++)
		{
			s = s + basePts[i] + " " + trainers[i].calcTotalPoint() + "点";
			if (trainers[i].points.Count > 0)
			{
				s = s + "\u3000";
			}

			foreach (int p in trainers[i].points)
			{
				s = s + "[" + p + "]";
			}


			if (!DateTime.MinValue.Equals(trainers[i].goalTime))
			{
				s = s + "\u3000" + trainers[i].goalTime.ToString("HH:mm:ss") + "達成";
			}

			s = s + Environment.NewLine;
		}

		return s;
	}

	/// <summary>
	/// Holds nothing to release, so this hook is empty; Dispose only calls it and suppresses
	/// finalization.
	/// </summary>
	protected virtual void Dispose(bool disposing)
	{
	}
	public void Dispose()
	{
		this.Dispose(true);
		System.GC.SuppressFinalize(this);
	}
}
