namespace rmgorilla {
	partial class ConfigForm {
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			this.ShitarabaLabel = new System.Windows.Forms.Label();
			this.ShitarabaTextBox = new System.Windows.Forms.TextBox();
			this.ComicLabel = new System.Windows.Forms.Label();
			this.ComicTextBox = new System.Windows.Forms.TextBox();
			this.EncodingLabel = new System.Windows.Forms.Label();
			this.EncodingTextBox = new System.Windows.Forms.TextBox();
			this.TrainerNameLabel = new System.Windows.Forms.Label();
			this.TrainerNameTextBox = new System.Windows.Forms.TextBox();
			this.TrainerCodeLabel = new System.Windows.Forms.Label();
			this.TrainerCodeTextBox = new System.Windows.Forms.TextBox();
			this.EntryNameLabel = new System.Windows.Forms.Label();
			this.EntryNameTextBox = new System.Windows.Forms.TextBox();
			this.ExModeOnOffLabel = new System.Windows.Forms.Label();
			this.ExModeOnOffTextBox = new System.Windows.Forms.TextBox();
			this.ExOnJudgeLabel = new System.Windows.Forms.Label();
			this.ExOnJudgeTextBox = new System.Windows.Forms.TextBox();
			this.AutoSaveCheckBox = new System.Windows.Forms.CheckBox();
			this.AutoCopyCheckBox = new System.Windows.Forms.CheckBox();
			this.AdminBattleCheckBox = new System.Windows.Forms.CheckBox();
			this.AdminBattleTextLabel = new System.Windows.Forms.Label();
			this.AdminBattleTextTextBox = new System.Windows.Forms.TextBox();
			this.EntryTimeUpLabel = new System.Windows.Forms.Label();
			this.EntryTimeUpTextBox = new System.Windows.Forms.TextBox();
			this.GoalPointLabel = new System.Windows.Forms.Label();
			this.GoalPointTextBox = new System.Windows.Forms.TextBox();
			this.DefaultButton = new System.Windows.Forms.Button();
			this.OKButton = new System.Windows.Forms.Button();
			this.CancelButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// ShitarabaLabel
			// 
			this.ShitarabaLabel.AutoSize = true;
			this.ShitarabaLabel.Location = new System.Drawing.Point(12, 15);
			this.ShitarabaLabel.Name = "ShitarabaLabel";
			this.ShitarabaLabel.TabIndex = 0;
			this.ShitarabaLabel.Text = "掲示板のURL";
			// 
			// ShitarabaTextBox
			// 
			this.ShitarabaTextBox.Location = new System.Drawing.Point(160, 12);
			this.ShitarabaTextBox.Name = "ShitarabaTextBox";
			this.ShitarabaTextBox.Size = new System.Drawing.Size(260, 19);
			this.ShitarabaTextBox.TabIndex = 1;
			// 
			// ComicLabel
			// 
			this.ComicLabel.AutoSize = true;
			this.ComicLabel.Location = new System.Drawing.Point(12, 40);
			this.ComicLabel.Name = "ComicLabel";
			this.ComicLabel.TabIndex = 2;
			this.ComicLabel.Text = "板の場所";
			// 
			// ComicTextBox
			// 
			this.ComicTextBox.Location = new System.Drawing.Point(160, 37);
			this.ComicTextBox.Name = "ComicTextBox";
			this.ComicTextBox.Size = new System.Drawing.Size(260, 19);
			this.ComicTextBox.TabIndex = 3;
			// 
			// EncodingLabel
			// 
			this.EncodingLabel.AutoSize = true;
			this.EncodingLabel.Location = new System.Drawing.Point(12, 65);
			this.EncodingLabel.Name = "EncodingLabel";
			this.EncodingLabel.TabIndex = 4;
			this.EncodingLabel.Text = "文字コード";
			// 
			// EncodingTextBox
			// 
			this.EncodingTextBox.Location = new System.Drawing.Point(160, 62);
			this.EncodingTextBox.Name = "EncodingTextBox";
			this.EncodingTextBox.Size = new System.Drawing.Size(260, 19);
			this.EncodingTextBox.TabIndex = 5;
			// 
			// TrainerNameLabel
			// 
			this.TrainerNameLabel.AutoSize = true;
			this.TrainerNameLabel.Location = new System.Drawing.Point(12, 90);
			this.TrainerNameLabel.Name = "TrainerNameLabel";
			this.TrainerNameLabel.TabIndex = 6;
			this.TrainerNameLabel.Text = "トレーナー名の見出し";
			// 
			// TrainerNameTextBox
			// 
			this.TrainerNameTextBox.Location = new System.Drawing.Point(160, 87);
			this.TrainerNameTextBox.Name = "TrainerNameTextBox";
			this.TrainerNameTextBox.Size = new System.Drawing.Size(260, 19);
			this.TrainerNameTextBox.TabIndex = 7;
			// 
			// TrainerCodeLabel
			// 
			this.TrainerCodeLabel.AutoSize = true;
			this.TrainerCodeLabel.Location = new System.Drawing.Point(12, 115);
			this.TrainerCodeLabel.Name = "TrainerCodeLabel";
			this.TrainerCodeLabel.TabIndex = 8;
			this.TrainerCodeLabel.Text = "コードの見出し";
			// 
			// TrainerCodeTextBox
			// 
			this.TrainerCodeTextBox.Location = new System.Drawing.Point(160, 112);
			this.TrainerCodeTextBox.Name = "TrainerCodeTextBox";
			this.TrainerCodeTextBox.Size = new System.Drawing.Size(260, 19);
			this.TrainerCodeTextBox.TabIndex = 9;
			// 
			// EntryNameLabel
			// 
			this.EntryNameLabel.AutoSize = true;
			this.EntryNameLabel.Location = new System.Drawing.Point(12, 140);
			this.EntryNameLabel.Name = "EntryNameLabel";
			this.EntryNameLabel.TabIndex = 10;
			this.EntryNameLabel.Text = "エントリー名の見出し";
			// 
			// EntryNameTextBox
			// 
			this.EntryNameTextBox.Location = new System.Drawing.Point(160, 137);
			this.EntryNameTextBox.Name = "EntryNameTextBox";
			this.EntryNameTextBox.Size = new System.Drawing.Size(260, 19);
			this.EntryNameTextBox.TabIndex = 11;
			// 
			// ExModeOnOffLabel
			// 
			this.ExModeOnOffLabel.AutoSize = true;
			this.ExModeOnOffLabel.Location = new System.Drawing.Point(12, 165);
			this.ExModeOnOffLabel.Name = "ExModeOnOffLabel";
			this.ExModeOnOffLabel.TabIndex = 12;
			this.ExModeOnOffLabel.Text = "EXモードの見出し";
			// 
			// ExModeOnOffTextBox
			// 
			this.ExModeOnOffTextBox.Location = new System.Drawing.Point(160, 162);
			this.ExModeOnOffTextBox.Name = "ExModeOnOffTextBox";
			this.ExModeOnOffTextBox.Size = new System.Drawing.Size(260, 19);
			this.ExModeOnOffTextBox.TabIndex = 13;
			// 
			// ExOnJudgeLabel
			// 
			this.ExOnJudgeLabel.AutoSize = true;
			this.ExOnJudgeLabel.Location = new System.Drawing.Point(12, 190);
			this.ExOnJudgeLabel.Name = "ExOnJudgeLabel";
			this.ExOnJudgeLabel.TabIndex = 14;
			this.ExOnJudgeLabel.Text = "EXモードONの判定";
			// 
			// ExOnJudgeTextBox
			// 
			this.ExOnJudgeTextBox.Location = new System.Drawing.Point(160, 187);
			this.ExOnJudgeTextBox.Name = "ExOnJudgeTextBox";
			this.ExOnJudgeTextBox.Size = new System.Drawing.Size(260, 19);
			this.ExOnJudgeTextBox.TabIndex = 15;
			// 
			// AutoSaveCheckBox
			// 
			this.AutoSaveCheckBox.AutoSize = true;
			this.AutoSaveCheckBox.Location = new System.Drawing.Point(160, 212);
			this.AutoSaveCheckBox.Name = "AutoSaveCheckBox";
			this.AutoSaveCheckBox.TabIndex = 16;
			this.AutoSaveCheckBox.Text = "リセット前に自動保存する";
			this.AutoSaveCheckBox.UseVisualStyleBackColor = true;
			// 
			// AutoCopyCheckBox
			// 
			this.AutoCopyCheckBox.AutoSize = true;
			this.AutoCopyCheckBox.Location = new System.Drawing.Point(160, 237);
			this.AutoCopyCheckBox.Name = "AutoCopyCheckBox";
			this.AutoCopyCheckBox.TabIndex = 17;
			this.AutoCopyCheckBox.Text = "プレビューを自動でコピーする";
			this.AutoCopyCheckBox.UseVisualStyleBackColor = true;
			// 
			// AdminBattleCheckBox
			// 
			this.AdminBattleCheckBox.AutoSize = true;
			this.AdminBattleCheckBox.Location = new System.Drawing.Point(160, 262);
			this.AdminBattleCheckBox.Name = "AdminBattleCheckBox";
			this.AdminBattleCheckBox.TabIndex = 18;
			this.AdminBattleCheckBox.Text = "運営戦を行う";
			this.AdminBattleCheckBox.UseVisualStyleBackColor = true;
			// 
			// AdminBattleTextLabel
			// 
			this.AdminBattleTextLabel.AutoSize = true;
			this.AdminBattleTextLabel.Location = new System.Drawing.Point(12, 290);
			this.AdminBattleTextLabel.Name = "AdminBattleTextLabel";
			this.AdminBattleTextLabel.TabIndex = 19;
			this.AdminBattleTextLabel.Text = "運営戦の文言";
			// 
			// AdminBattleTextTextBox
			// 
			this.AdminBattleTextTextBox.Location = new System.Drawing.Point(160, 287);
			this.AdminBattleTextTextBox.Name = "AdminBattleTextTextBox";
			this.AdminBattleTextTextBox.Size = new System.Drawing.Size(260, 19);
			this.AdminBattleTextTextBox.TabIndex = 20;
			// 
			// EntryTimeUpLabel
			// 
			this.EntryTimeUpLabel.AutoSize = true;
			this.EntryTimeUpLabel.Location = new System.Drawing.Point(12, 315);
			this.EntryTimeUpLabel.Name = "EntryTimeUpLabel";
			this.EntryTimeUpLabel.TabIndex = 21;
			this.EntryTimeUpLabel.Text = "エントリー締切時刻";
			// 
			// EntryTimeUpTextBox
			// 
			this.EntryTimeUpTextBox.Location = new System.Drawing.Point(160, 312);
			this.EntryTimeUpTextBox.Name = "EntryTimeUpTextBox";
			this.EntryTimeUpTextBox.Size = new System.Drawing.Size(260, 19);
			this.EntryTimeUpTextBox.TabIndex = 22;
			// 
			// GoalPointLabel
			// 
			this.GoalPointLabel.AutoSize = true;
			this.GoalPointLabel.Location = new System.Drawing.Point(12, 340);
			this.GoalPointLabel.Name = "GoalPointLabel";
			this.GoalPointLabel.TabIndex = 23;
			this.GoalPointLabel.Text = "ゴールポイント";
			// 
			// GoalPointTextBox
			// 
			this.GoalPointTextBox.Location = new System.Drawing.Point(160, 337);
			this.GoalPointTextBox.Name = "GoalPointTextBox";
			this.GoalPointTextBox.Size = new System.Drawing.Size(260, 19);
			this.GoalPointTextBox.TabIndex = 24;
			// 
			// DefaultButton
			// 
			this.DefaultButton.Location = new System.Drawing.Point(12, 367);
			this.DefaultButton.Name = "DefaultButton";
			this.DefaultButton.Size = new System.Drawing.Size(100, 33);
			this.DefaultButton.TabIndex = 25;
			this.DefaultButton.Text = "初期値に戻す";
			this.DefaultButton.UseVisualStyleBackColor = true;
			this.DefaultButton.Click += new System.EventHandler(this.DefaultButton_Click);
			// 
			// OKButton
			// 
			this.OKButton.Location = new System.Drawing.Point(264, 367);
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new System.Drawing.Size(75, 33);
			this.OKButton.TabIndex = 26;
			this.OKButton.Text = "OK";
			this.OKButton.UseVisualStyleBackColor = true;
			this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
			// 
			// CancelButton
			// 
			this.CancelButton.Location = new System.Drawing.Point(345, 367);
			this.CancelButton.Name = "CancelButton";
			this.CancelButton.Size = new System.Drawing.Size(75, 33);
			this.CancelButton.TabIndex = 27;
			this.CancelButton.Text = "キャンセル";
			this.CancelButton.UseVisualStyleBackColor = true;
			this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
			// 
			// ConfigForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(432, 412);
			this.Controls.Add(this.CancelButton);
			this.Controls.Add(this.OKButton);
			this.Controls.Add(this.DefaultButton);
			this.Controls.Add(this.GoalPointTextBox);
			this.Controls.Add(this.GoalPointLabel);
			this.Controls.Add(this.EntryTimeUpTextBox);
			this.Controls.Add(this.EntryTimeUpLabel);
			this.Controls.Add(this.AdminBattleTextTextBox);
			this.Controls.Add(this.AdminBattleTextLabel);
			this.Controls.Add(this.AdminBattleCheckBox);
			this.Controls.Add(this.AutoCopyCheckBox);
			this.Controls.Add(this.AutoSaveCheckBox);
			this.Controls.Add(this.ExOnJudgeTextBox);
			this.Controls.Add(this.ExOnJudgeLabel);
			this.Controls.Add(this.ExModeOnOffTextBox);
			this.Controls.Add(this.ExModeOnOffLabel);
			this.Controls.Add(this.EntryNameTextBox);
			this.Controls.Add(this.EntryNameLabel);
			this.Controls.Add(this.TrainerCodeTextBox);
			this.Controls.Add(this.TrainerCodeLabel);
			this.Controls.Add(this.TrainerNameTextBox);
			this.Controls.Add(this.TrainerNameLabel);
			this.Controls.Add(this.EncodingTextBox);
			this.Controls.Add(this.EncodingLabel);
			this.Controls.Add(this.ComicTextBox);
			this.Controls.Add(this.ComicLabel);
			this.Controls.Add(this.ShitarabaTextBox);
			this.Controls.Add(this.ShitarabaLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ConfigForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "各種設定";
			this.Load += new System.EventHandler(this.ConfigForm_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ConfigForm_FormClosed);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label ShitarabaLabel;
		private System.Windows.Forms.TextBox ShitarabaTextBox;
		private System.Windows.Forms.Label ComicLabel;
		private System.Windows.Forms.TextBox ComicTextBox;
		private System.Windows.Forms.Label EncodingLabel;
		private System.Windows.Forms.TextBox EncodingTextBox;
		private System.Windows.Forms.Label TrainerNameLabel;
		private System.Windows.Forms.TextBox TrainerNameTextBox;
		private System.Windows.Forms.Label TrainerCodeLabel;
		private System.Windows.Forms.TextBox TrainerCodeTextBox;
		private System.Windows.Forms.Label EntryNameLabel;
		private System.Windows.Forms.TextBox EntryNameTextBox;
		private System.Windows.Forms.Label ExModeOnOffLabel;
		private System.Windows.Forms.TextBox ExModeOnOffTextBox;
		private System.Windows.Forms.Label ExOnJudgeLabel;
		private System.Windows.Forms.TextBox ExOnJudgeTextBox;
		private System.Windows.Forms.CheckBox AutoSaveCheckBox;
		private System.Windows.Forms.CheckBox AutoCopyCheckBox;
		private System.Windows.Forms.CheckBox AdminBattleCheckBox;
		private System.Windows.Forms.Label AdminBattleTextLabel;
		private System.Windows.Forms.TextBox AdminBattleTextTextBox;
		private System.Windows.Forms.Label EntryTimeUpLabel;
		private System.Windows.Forms.TextBox EntryTimeUpTextBox;
		private System.Windows.Forms.Label GoalPointLabel;
		private System.Windows.Forms.TextBox GoalPointTextBox;
		private System.Windows.Forms.Button DefaultButton;
		private System.Windows.Forms.Button OKButton;
		private System.Windows.Forms.Button CancelButton;
	}
}
