/*
 * Edits the league's CSetting in a modal dialog. Load captures the object getSetting returns and
 * fills the controls from it. OK validates the goal point, writes every control into getSetting's
 * object and calls SaveSetting. Closing any other way copies the captured values back when the
 * current settings object differs from the captured one. League must be set before the form is
 * shown, since every handler calls it unchecked.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace rmgorilla {
	/// <summary>
	/// 各種設定 のフォームクラスです。
	/// </summary>
	public partial class ConfigForm : Form {
		private ILeague league;
		// 開いた時点の設定。キャンセル時にこの値へ戻す
		private CSetting setting;

		public ConfigForm() {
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

		/// <summary>
		/// 設定値を画面に表示します
		/// </summary>
		private void ShowSetting(CSetting s) {
			this.ShitarabaTextBox.Text = s.Shitaraba;
			this.ComicTextBox.Text = s.Comic;
			this.EncodingTextBox.Text = s.Encoding;
			this.TrainerNameTextBox.Text = s.TrainerName;
			this.TrainerCodeTextBox.Text = s.TrainerCode;
			this.EntryNameTextBox.Text = s.EntryName;
			this.ExModeOnOffTextBox.Text = s.ExModeOnOff;
			this.ExOnJudgeTextBox.Text = s.ExOnJudge;
			this.AutoSaveCheckBox.Checked = s.AutoSave;
			this.AutoCopyCheckBox.Checked = s.AutoCopy;
			this.AdminBattleCheckBox.Checked = s.AdminBattle;
			this.AdminBattleTextTextBox.Text = s.AdminBattleText;
			this.EntryTimeUpTextBox.Text = s.EntryTimeUp;
			// Shown as text here and parsed back with int.TryParse in OKButton_Click.
			this.GoalPointTextBox.Text = String.Format("{0}", s.GoalPoint);
		}

		private void ConfigForm_Load(object sender, EventArgs e) {
			setting = league.getSetting();
			ShowSetting(setting);
		}

		/// <summary>
		/// 初期値に戻すボタンクリック
		/// </summary>
		private void DefaultButton_Click(object sender, EventArgs e) {
			// This replaces the league's settings at once, before OK is pressed;
			// ConfigForm_FormClosed is what undoes it when the dialog is cancelled.
			league.SettingInitialize();
			ShowSetting(league.getSetting());
		}

		private void OKButton_Click(object sender, EventArgs e) {
			int goalPoint;

			//ゴールポイントに数値以外が入ってたらアウト
			if (!int.TryParse(this.GoalPointTextBox.Text, out goalPoint)) {
				MessageBox.Show("ゴールポイントには整数値しか入らねえウホ", "メカゴリラの逆襲", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			CSetting s = league.getSetting();
			s.Shitaraba = this.ShitarabaTextBox.Text;
			s.Comic = this.ComicTextBox.Text;
			s.Encoding = this.EncodingTextBox.Text;
			s.TrainerName = this.TrainerNameTextBox.Text;
			s.TrainerCode = this.TrainerCodeTextBox.Text;
			s.EntryName = this.EntryNameTextBox.Text;
			s.ExModeOnOff = this.ExModeOnOffTextBox.Text;
			s.ExOnJudge = this.ExOnJudgeTextBox.Text;
			s.AutoSave = this.AutoSaveCheckBox.Checked;
			s.AutoCopy = this.AutoCopyCheckBox.Checked;
			s.AdminBattle = this.AdminBattleCheckBox.Checked;
			s.AdminBattleText = this.AdminBattleTextTextBox.Text;
			s.EntryTimeUp = this.EntryTimeUpTextBox.Text;
			s.GoalPoint = goalPoint;
			league.SaveSetting();

			// DialogResult OK is the value ConfigForm_FormClosed tests to skip the restore.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// 中止ボタンクリック
		/// </summary>
		private void CancelButton_Click(object sender, EventArgs e) {
			this.Close();
		}

		private void ConfigForm_FormClosed(object sender, FormClosedEventArgs e) {
			// OK以外で閉じた時に初期値に戻していたら、開いた時点の値を書き戻す
			if (this.DialogResult != DialogResult.OK && league.getSetting() != setting) {
				// Reflection copies every public property of CSetting, so a new property is
				// restored without changes here; a get-only property would make SetValue throw.
				foreach (PropertyInfo p in typeof(CSetting).GetProperties()) {
					p.SetValue(league.getSetting(), p.GetValue(setting));
				}
			}
		}
	}
}
