/*
 * About dialog: on load it shows the program name, the assembly's version, and the name and URL of
 * the ILeague set through League; OK closes it.
 */
using System;
using System.Windows.Forms;

namespace rmgorilla
{
	/// <summary>
	/// バージョン情報 のフォームクラスです。
	/// </summary>
	public class VersionForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label NameLabel;
		private System.Windows.Forms.Label VersionLabel;
		private System.Windows.Forms.Label LeagueNameLabel;
		private System.Windows.Forms.Label LeagueUrlLabel;
		private System.Windows.Forms.Button OKButton;
		/// <summary>
		/// Must be assigned through League before the form loads, as VersionForm_Load calls it
		/// without a null check.
		/// </summary>
		private ILeague league;

		public VersionForm()
		{
			InitializeComponent();
		}

		#region Windows フォーム デザイナで生成されたコード
		private void InitializeComponent()
		{
			this.NameLabel = new System.Windows.Forms.Label();
			this.VersionLabel = new System.Windows.Forms.Label();
			this.LeagueNameLabel = new System.Windows.Forms.Label();
			this.LeagueUrlLabel = new System.Windows.Forms.Label();
			this.OKButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// NameLabel
			// 
			this.NameLabel.AutoSize = true;
			this.NameLabel.Location = new System.Drawing.Point(12, 12);
			this.NameLabel.Name = "NameLabel";
			this.NameLabel.Text = "メカゴリラの逆襲";
			// 
			// VersionLabel
			// 
			this.VersionLabel.AutoSize = true;
			this.VersionLabel.Location = new System.Drawing.Point(12, 34);
			this.VersionLabel.Name = "VersionLabel";
			// 
			// LeagueNameLabel
			// 
			this.LeagueNameLabel.AutoSize = true;
			this.LeagueNameLabel.Location = new System.Drawing.Point(12, 66);
			this.LeagueNameLabel.Name = "LeagueNameLabel";
			// 
			// LeagueUrlLabel
			// 
			this.LeagueUrlLabel.AutoSize = true;
			this.LeagueUrlLabel.Location = new System.Drawing.Point(12, 88);
			this.LeagueUrlLabel.Name = "LeagueUrlLabel";
			// 
			// OKButton
			// 
			this.OKButton.Location = new System.Drawing.Point(297, 116);
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new System.Drawing.Size(75, 33);
			this.OKButton.TabIndex = 0;
			this.OKButton.Text = "OK";
			this.OKButton.UseVisualStyleBackColor = true;
			this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
			// 
			// VersionForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(384, 161);
			this.Controls.Add(this.OKButton);
			this.Controls.Add(this.LeagueUrlLabel);
			this.Controls.Add(this.LeagueNameLabel);
			this.Controls.Add(this.VersionLabel);
			this.Controls.Add(this.NameLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "VersionForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "バージョン情報";
			this.Load += new System.EventHandler(this.VersionForm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		public ILeague League
		{
			set { league = value; }
			get { return league; }
		}

		private void VersionForm_Load(object sender, EventArgs e)
		{
			VersionLabel.Text = "バージョン " + typeof(VersionForm).Assembly.GetName().Version;
			LeagueNameLabel.Text = "大会名: " + league.getLeagueName();
			LeagueUrlLabel.Text = "URL: " + league.getLeagueURL();
		}

		private void OKButton_Click(object sender, System.EventArgs e)
		{
			Close();
		}
	}
}
