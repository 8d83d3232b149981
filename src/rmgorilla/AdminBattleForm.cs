/*
 * Dialog that adds points to up to three trainers of a league after a battle. On load it fills
 * three drop-downs with every trainer name from League and preselects names from
 * CheckedTrainerList; League must be set before the form is shown, because load reads it with no
 * null check. AutoCalc turns the three count columns into a point value per row. OK validates,
 * asks for confirmation and passes each filled row to the league's addPoint. Both buttons run
 * Validation first and stop if it fails.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace rmgorilla {
	/// <summary>
	/// 運営戦ポイント加算 のフォームクラスです。
	/// </summary>
	public partial class AdminBattleForm : Form {
		/// <summary>
		/// Source of the trainer names and target of addPoint.
		/// </summary>
		private ILeague league;
		private List<string> trainerList;
		/// <summary>
		/// Names to preselect: only positions 0 to 2 are used, and null skips preselection.
		/// </summary>
		private List<string> checkedTrainerList;

		public AdminBattleForm() {
			InitializeComponent();
		}


		public ILeague League {
			get {
				return this.league;
			}
			set {
				league = value;
			}
		}

		public List<string> CheckedTrainerList {
			get {
				return this.checkedTrainerList;
			}
			set {
				checkedTrainerList = value;
			}
		}

		/// <summary>
		/// への入力値を検証します
		/// </summary>
		/// <returns>入力値が問題ない場合はtrue, そうでない場合はfalse</returns>
		private Boolean
		Validation() {
			//ポイント値に数値以外が入ってたらアウト
			if (!Regex.IsMatch(Point1TextBox.Text, @"^(-?[0-9]+)?$") ||
				!Regex.IsMatch(Point2TextBox.Text, @"^(-?[0-9]+)?$") ||
				!Regex.IsMatch(Point3TextBox.Text, @"^(-?[0-9]+)?$") ||
				!Regex.IsMatch(BeatAdmin1TextBox.Text, @"^[0-9]*$") ||
				!Regex.IsMatch(BeatAdmin2TextBox.Text, @"^[0-9]*$") ||
				!Regex.IsMatch(BeatAdmin3TextBox.Text, @"^[0-9]*$") ||
				!Regex.IsMatch(Beat1TextBox.Text, @"^[0-9]*$") ||
				!Regex.IsMatch(Beat2TextBox.Text, @"^[0-9]*$") ||
				!Regex.IsMatch(Beat3TextBox.Text, @"^[0-9]*$") ||
				!Regex.IsMatch(Beated1TextBox.Text, @"^[0-9]*$") ||
				!Regex.IsMatch(Beated2TextBox.Text, @"^[0-9]*$") ||
				!Regex.IsMatch(Beated3TextBox.Text, @"^[0-9]*$")) {
					// Point boxes accept an optional leading minus, while count boxes accept
					// digits only; both accept empty text, which later steps treat as no value.
					// For example "-3" passes as a point but fails as a count.
					MessageBox.Show("テキストボックスには整数値しか入らねえウホ", "メカゴリラの逆襲", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			} else {
				return true;
			}
		}

		/// <summary>
		/// Each index from 0 to getTrainerCount()-1 adds the same name to all three drop-downs, so
		/// they list the trainers in the same order.
		/// </summary>
		private void AdminBattleForm_Load(object sender, EventArgs e) {
			trainerList = new List<string>();

			//リストに登録されているトレーナー分ドロップダウンに登録
			for (int i = 0; i < league.getTrainerCount(); i++) {
				trainerList.Add(league.getTrainerName(i));
				this.Trainer1DropDown.Items.Add(league.getTrainerName(i));
				this.Trainer2DropDown.Items.Add(league.getTrainerName(i));
				this.Trainer3DropDown.Items.Add(league.getTrainerName(i));
			}

			//参加トレーナーをデフォルト選択
			if (this.checkedTrainerList != null) {
				for (int i = 0; i < this.checkedTrainerList.Count; i++) {
					// List position picks the drop-down, so the first name goes to row 1, and any
					// entries after the third are ignored.
					switch (i) {
						case 0:
							this.Trainer1DropDown.SelectedItem = checkedTrainerList[0];
							break;
						case 1:
							this.Trainer2DropDown.SelectedItem = checkedTrainerList[1];
							break;
						case 2:
							this.Trainer3DropDown.SelectedItem = checkedTrainerList[2];
							break;
					}
				}
			}
		}

		/// <summary>
		/// Each row is admin defeats × 2 + other defeats − times defeated, and an empty box counts
		/// as zero. For example, counts 3, 1 and 2 give 3×2 + 1 − 2 = 5.
		/// </summary>
		private void AutoCalc_Click(object sender, EventArgs e) {
			if (this.Validation()) {
				int trainer1Point = 0;
				int trainer2Point = 0;
				int trainer3Point = 0;

				if (!String.IsNullOrEmpty(this.BeatAdmin1TextBox.Text)) {
					// Plain assignment, since this term starts the total.
					trainer1Point = int.Parse(this.BeatAdmin1TextBox.Text) * 2;
				}
				if (!String.IsNullOrEmpty(this.Beat1TextBox.Text)) {
					trainer1Point += int.Parse(this.Beat1TextBox.Text);
				}
				if (!String.IsNullOrEmpty(this.Beated1TextBox.Text)) {
					trainer1Point -= int.Parse(this.Beated1TextBox.Text);
				}

				if (!String.IsNullOrEmpty(this.BeatAdmin2TextBox.Text)) {
					trainer2Point = int.Parse(this.BeatAdmin2TextBox.Text) * 2;
				}
				if (!String.IsNullOrEmpty(this.Beat2TextBox.Text)) {
					trainer2Point += int.Parse(this.Beat2TextBox.Text);
				}
				if (!String.IsNullOrEmpty(this.Beated2TextBox.Text)) {
					trainer2Point -= int.Parse(this.Beated2TextBox.Text);
				}

				if (!String.IsNullOrEmpty(this.BeatAdmin3TextBox.Text)) {
					trainer3Point = int.Parse(this.BeatAdmin3TextBox.Text) * 2;
				}
				if (!String.IsNullOrEmpty(this.Beat3TextBox.Text)) {
					trainer3Point += int.Parse(this.Beat3TextBox.Text);
				}
				if (!String.IsNullOrEmpty(this.Beated3TextBox.Text)) {
					trainer3Point -= int.Parse(this.Beated3TextBox.Text);
				}

				// The results go into the editable point boxes, so OK applies whatever is in them
				// after any manual change.
				this.Point1TextBox.Text = String.Format("{0}", trainer1Point);
				this.Point2TextBox.Text = String.Format("{0}", trainer2Point);
				this.Point3TextBox.Text = String.Format("{0}", trainer3Point);
			}
		}

		private void OKButton_Click(object sender, EventArgs e) {
			if (this.Validation()) {
				// A null SelectedItem casts to a null string, so a row with no trainer counts as
				// empty here.
				if (System.String.IsNullOrEmpty((String)Trainer1DropDown.SelectedItem) &&
					System.String.IsNullOrEmpty((String)Trainer2DropDown.SelectedItem) &&
					System.String.IsNullOrEmpty((String)Trainer3DropDown.SelectedItem)) {
					MessageBox.Show("トレーナーが一人も選択されてねえウホ", "メカゴリラの逆襲", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				// Any answer other than No applies the points; on No the dialog stays open
				// unchanged.
				if (MessageBox.Show("成績に反映するウホ。いいウホ？", "メカゴリラの逆襲", MessageBoxButtons.YesNo, MessageBoxIcon.Information) != DialogResult.No) {
					// A row is applied only when both its trainer and its point box are filled. If
					// the same trainer is picked in two rows, addPoint is called once for each
					// row.
					if (!System.String.IsNullOrEmpty((String)this.Trainer1DropDown.SelectedItem) && !String.IsNullOrEmpty(Point1TextBox.Text)) {
						league.addPoint((String)this.Trainer1DropDown.SelectedItem, int.Parse(this.Point1TextBox.Text));
					}

					if (!System.String.IsNullOrEmpty((String)this.Trainer2DropDown.SelectedItem) && !String.IsNullOrEmpty(Point2TextBox.Text)) {
						league.addPoint((String)this.Trainer2DropDown.SelectedItem, int.Parse(this.Point2TextBox.Text));
					}

					if (!System.String.IsNullOrEmpty((String)this.Trainer3DropDown.SelectedItem) && !String.IsNullOrEmpty(Point3TextBox.Text)) {
						league.addPoint((String)this.Trainer3DropDown.SelectedItem, int.Parse(this.Point3TextBox.Text));
					}

					// The form closes only after every row has been applied.
					this.Close();
				}
			}
		}

		/// <summary>
		/// 中止ボタンクリック
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CancelButton_Click(object sender, EventArgs e) {
			this.Close();
		}

		/// <summary>
		/// ヘルプボタンの実装
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void HelpButton_Click(object sender, EventArgs e) {
			try {
				//実行パス
				string path = System.Windows.Forms.Application.ExecutablePath;
				// Replaces the last path segment (the executable's file name) with
				// help/index.html, using the same separator. For example, /opt/app/rmg.exe becomes
				// /opt/app/help/index.html.
				path = System.Text.RegularExpressions.Regex.Replace(path, @"([\\/])[^\\/]*$", @"$1help$1index.html");
				// Mono passes no document to the desktop, so there xdg-open is asked for the browser.
				if (Environment.OSVersion.Platform == PlatformID.Unix)
					System.Diagnostics.Process.Start("xdg-open", "\"" + path + "\"");
				else
					System.Diagnostics.Process.Start(path);
			}catch (Exception){
				// Any failure while starting the viewer shows this message and the form stays
				// open.
				MessageBox.Show("ウホ？\r\nヘルプファイルが見つからないウホ", "メカゴリラの逆襲", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
	}
}
