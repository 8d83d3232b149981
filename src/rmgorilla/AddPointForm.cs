/*
 * Dialog that records match results for up to four trainers, one row each, and adds the resulting
 * points to a league. The caller sets League, and optionally CheckedTrainerList for preselected
 * names, before the form is shown, because the Load handler reads both. Choosing a trainer enables
 * and checks that row's EX box when the league reports EX mode for that trainer. Changing a row's
 * result or any of its three check boxes reruns CalcPoint and shows the value in the row's
 * read-only point box. OK then writes EX-mode cancellations and points to the league and closes
 * the form, while Cancel closes it without touching the league.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections.Generic;
using System.Text.RegularExpressions;


namespace rmgorilla
{
	/// <summary>
	/// AddPointForm の概要の説明です。
	/// </summary>
	public class AddPointForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ComboBox Trainer1DropDown;
		private System.Windows.Forms.ComboBox Trainer2DropDown;
		private System.Windows.Forms.ComboBox Trainer3DropDown;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox Trainer4DropDown;
		private System.Windows.Forms.Button HelpButton;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox Result1DropDown;
		private System.Windows.Forms.ComboBox Result2DropDown;
		private System.Windows.Forms.ComboBox Result3DropDown;
		private System.Windows.Forms.ComboBox Result4DropDown;
		private System.Windows.Forms.CheckBox EX1CheckBox;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.CheckBox EX2CheckBox;
		private System.Windows.Forms.CheckBox EX3CheckBox;
		private System.Windows.Forms.CheckBox EX4CheckBox;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.CheckBox Unity1CheckBox;
		private System.Windows.Forms.CheckBox Unity2CheckBox;
		private System.Windows.Forms.CheckBox Unity3CheckBox;
		private System.Windows.Forms.CheckBox Unity4CheckBox;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.CheckBox ThreeDefeats1CheckBox;
		private System.Windows.Forms.CheckBox ThreeDefeats2CheckBox;
		private System.Windows.Forms.CheckBox ThreeDefeats3CheckBox;
		private System.Windows.Forms.CheckBox ThreeDefeats4CheckBox;
		private System.Windows.Forms.TextBox Point1TextBox;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox Point2TextBox;
		private System.Windows.Forms.TextBox Point3TextBox;
		private System.Windows.Forms.TextBox Point4TextBox;
		private System.Windows.Forms.Button OKButton;
		private System.Windows.Forms.Button CancelButton;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Supplies the trainer names, EX state and point totals; it must be non-null by the time
		/// the form loads.
		/// </summary>
		private ILeague league;
		private List<string> trainerList;
		/// <summary>
		/// Names to preselect in rows one to four, in order; null leaves every row empty.
		/// </summary>
		private List<String> checkedTrainerList;

		public AddPointForm()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is released here; the league and the lists belong to the
			// caller.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。コードの内容を
		/// 変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddPointForm));
			this.Trainer1DropDown = new System.Windows.Forms.ComboBox();
			this.Trainer2DropDown = new System.Windows.Forms.ComboBox();
			this.Trainer3DropDown = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.Trainer4DropDown = new System.Windows.Forms.ComboBox();
			this.HelpButton = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.Result1DropDown = new System.Windows.Forms.ComboBox();
			this.Result2DropDown = new System.Windows.Forms.ComboBox();
			this.Result3DropDown = new System.Windows.Forms.ComboBox();
			this.Result4DropDown = new System.Windows.Forms.ComboBox();
			this.EX1CheckBox = new System.Windows.Forms.CheckBox();
			this.label3 = new System.Windows.Forms.Label();
			this.EX2CheckBox = new System.Windows.Forms.CheckBox();
			this.EX3CheckBox = new System.Windows.Forms.CheckBox();
			this.EX4CheckBox = new System.Windows.Forms.CheckBox();
			this.label4 = new System.Windows.Forms.Label();
			this.Unity1CheckBox = new System.Windows.Forms.CheckBox();
			this.Unity2CheckBox = new System.Windows.Forms.CheckBox();
			this.Unity3CheckBox = new System.Windows.Forms.CheckBox();
			this.Unity4CheckBox = new System.Windows.Forms.CheckBox();
			this.label5 = new System.Windows.Forms.Label();
			this.ThreeDefeats1CheckBox = new System.Windows.Forms.CheckBox();
			this.ThreeDefeats2CheckBox = new System.Windows.Forms.CheckBox();
			this.ThreeDefeats3CheckBox = new System.Windows.Forms.CheckBox();
			this.ThreeDefeats4CheckBox = new System.Windows.Forms.CheckBox();
			this.Point1TextBox = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.Point2TextBox = new System.Windows.Forms.TextBox();
			this.Point3TextBox = new System.Windows.Forms.TextBox();
			this.Point4TextBox = new System.Windows.Forms.TextBox();
			this.OKButton = new System.Windows.Forms.Button();
			this.CancelButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// Trainer1DropDown
			// 
			this.Trainer1DropDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Trainer1DropDown.FormattingEnabled = true;
			this.Trainer1DropDown.Location = new System.Drawing.Point(12, 38);
			this.Trainer1DropDown.Name = "Trainer1DropDown";
			this.Trainer1DropDown.Size = new System.Drawing.Size(121, 20);
			this.Trainer1DropDown.TabIndex = 1;
			this.Trainer1DropDown.SelectedIndexChanged += new System.EventHandler(this.Trainer1DropDown_SelectedIndexChanged);
			// 
			// Trainer2DropDown
			// 
			this.Trainer2DropDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Trainer2DropDown.FormattingEnabled = true;
			this.Trainer2DropDown.Location = new System.Drawing.Point(12, 64);
			this.Trainer2DropDown.Name = "Trainer2DropDown";
			this.Trainer2DropDown.Size = new System.Drawing.Size(121, 20);
			this.Trainer2DropDown.TabIndex = 2;
			this.Trainer2DropDown.SelectedIndexChanged += new System.EventHandler(this.Trainer2DropDown_SelectedIndexChanged);
			// 
			// Trainer3DropDown
			// 
			this.Trainer3DropDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Trainer3DropDown.FormattingEnabled = true;
			this.Trainer3DropDown.Location = new System.Drawing.Point(12, 90);
			this.Trainer3DropDown.Name = "Trainer3DropDown";
			this.Trainer3DropDown.Size = new System.Drawing.Size(121, 20);
			this.Trainer3DropDown.TabIndex = 3;
			this.Trainer3DropDown.SelectedIndexChanged += new System.EventHandler(this.Trainer3DropDown_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(13, 13);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 12);
			this.label1.TabIndex = 4;
			this.label1.Text = "トレーナー名";
			// 
			// Trainer4DropDown
			// 
			this.Trainer4DropDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Trainer4DropDown.FormattingEnabled = true;
			this.Trainer4DropDown.Location = new System.Drawing.Point(12, 116);
			this.Trainer4DropDown.Name = "Trainer4DropDown";
			this.Trainer4DropDown.Size = new System.Drawing.Size(121, 20);
			this.Trainer4DropDown.TabIndex = 5;
			this.Trainer4DropDown.SelectedIndexChanged += new System.EventHandler(this.Trainer4DropDown_SelectedIndexChanged);
			// 
			// HelpButton
			// 
			this.HelpButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.HelpButton.Image = ((System.Drawing.Image)(resources.GetObject("HelpButton.Image")));
			this.HelpButton.Location = new System.Drawing.Point(12, 150);
			this.HelpButton.Name = "HelpButton";
			this.HelpButton.Size = new System.Drawing.Size(35, 35);
			this.HelpButton.TabIndex = 24;
			this.HelpButton.UseVisualStyleBackColor = true;
			this.HelpButton.Click += new System.EventHandler(this.HelpButton_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(137, 13);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(29, 12);
			this.label2.TabIndex = 4;
			this.label2.Text = "戦績";
			// 
			// Result1DropDown
			// 
			this.Result1DropDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Result1DropDown.FormattingEnabled = true;
			this.Result1DropDown.Items.AddRange(new object[] {
            "負け",
            "勝ち",
            "一人勝ち"});
			this.Result1DropDown.Location = new System.Drawing.Point(139, 38);
			this.Result1DropDown.Name = "Result1DropDown";
			this.Result1DropDown.Size = new System.Drawing.Size(121, 20);
			this.Result1DropDown.TabIndex = 25;
			this.Result1DropDown.SelectedIndexChanged += new System.EventHandler(this.Result1DropDown_SelectedIndexChanged);
			// 
			// Result2DropDown
			// 
			this.Result2DropDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Result2DropDown.FormattingEnabled = true;
			this.Result2DropDown.Items.AddRange(new object[] {
            "負け",
            "勝ち",
            "一人勝ち"});
			this.Result2DropDown.Location = new System.Drawing.Point(139, 64);
			this.Result2DropDown.Name = "Result2DropDown";
			this.Result2DropDown.Size = new System.Drawing.Size(121, 20);
			this.Result2DropDown.TabIndex = 26;
			this.Result2DropDown.SelectedIndexChanged += new System.EventHandler(this.Result2DropDown_SelectedIndexChanged);
			// 
			// Result3DropDown
			// 
			this.Result3DropDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Result3DropDown.FormattingEnabled = true;
			this.Result3DropDown.Items.AddRange(new object[] {
            "負け",
            "勝ち",
            "一人勝ち"});
			this.Result3DropDown.Location = new System.Drawing.Point(139, 90);
			this.Result3DropDown.Name = "Result3DropDown";
			this.Result3DropDown.Size = new System.Drawing.Size(121, 20);
			this.Result3DropDown.TabIndex = 27;
			this.Result3DropDown.SelectedIndexChanged += new System.EventHandler(this.Result3DropDown_SelectedIndexChanged);
			// 
			// Result4DropDown
			// 
			this.Result4DropDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Result4DropDown.FormattingEnabled = true;
			this.Result4DropDown.Items.AddRange(new object[] {
            "負け",
            "勝ち",
            "一人勝ち"});
			this.Result4DropDown.Location = new System.Drawing.Point(139, 116);
			this.Result4DropDown.Name = "Result4DropDown";
			this.Result4DropDown.Size = new System.Drawing.Size(121, 20);
			this.Result4DropDown.TabIndex = 28;
			this.Result4DropDown.SelectedIndexChanged += new System.EventHandler(this.Result4DropDown_SelectedIndexChanged);
			// 
			// EX1CheckBox
			// 
			this.EX1CheckBox.AutoSize = true;
			this.EX1CheckBox.Location = new System.Drawing.Point(266, 40);
			this.EX1CheckBox.Name = "EX1CheckBox";
			this.EX1CheckBox.Size = new System.Drawing.Size(40, 16);
			this.EX1CheckBox.TabIndex = 33;
			this.EX1CheckBox.Text = "ON";
			this.EX1CheckBox.UseVisualStyleBackColor = true;
			this.EX1CheckBox.CheckedChanged += new System.EventHandler(this.Result1DropDown_SelectedIndexChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(264, 13);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(47, 12);
			this.label3.TabIndex = 34;
			this.label3.Text = "EXモード";
			// 
			// EX2CheckBox
			// 
			this.EX2CheckBox.AutoSize = true;
			this.EX2CheckBox.Location = new System.Drawing.Point(266, 66);
			this.EX2CheckBox.Name = "EX2CheckBox";
			this.EX2CheckBox.Size = new System.Drawing.Size(40, 16);
			this.EX2CheckBox.TabIndex = 35;
			this.EX2CheckBox.Text = "ON";
			this.EX2CheckBox.UseVisualStyleBackColor = true;
			this.EX2CheckBox.CheckedChanged += new System.EventHandler(this.Result2DropDown_SelectedIndexChanged);
			// 
			// EX3CheckBox
			// 
			this.EX3CheckBox.AutoSize = true;
			this.EX3CheckBox.Location = new System.Drawing.Point(266, 92);
			this.EX3CheckBox.Name = "EX3CheckBox";
			this.EX3CheckBox.Size = new System.Drawing.Size(40, 16);
			this.EX3CheckBox.TabIndex = 36;
			this.EX3CheckBox.Text = "ON";
			this.EX3CheckBox.UseVisualStyleBackColor = true;
			this.EX3CheckBox.CheckedChanged += new System.EventHandler(this.Result3DropDown_SelectedIndexChanged);
			// 
			// EX4CheckBox
			// 
			this.EX4CheckBox.AutoSize = true;
			this.EX4CheckBox.Location = new System.Drawing.Point(266, 118);
			this.EX4CheckBox.Name = "EX4CheckBox";
			this.EX4CheckBox.Size = new System.Drawing.Size(40, 16);
			this.EX4CheckBox.TabIndex = 37;
			this.EX4CheckBox.Text = "ON";
			this.EX4CheckBox.UseVisualStyleBackColor = true;
			this.EX4CheckBox.CheckedChanged += new System.EventHandler(this.Result4DropDown_SelectedIndexChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(317, 13);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(29, 12);
			this.label4.TabIndex = 42;
			this.label4.Text = "統一";
			// 
			// Unity1CheckBox
			// 
			this.Unity1CheckBox.AutoSize = true;
			this.Unity1CheckBox.Location = new System.Drawing.Point(319, 40);
			this.Unity1CheckBox.Name = "Unity1CheckBox";
			this.Unity1CheckBox.Size = new System.Drawing.Size(42, 16);
			this.Unity1CheckBox.TabIndex = 43;
			this.Unity1CheckBox.Text = "あり";
			this.Unity1CheckBox.UseVisualStyleBackColor = true;
			this.Unity1CheckBox.CheckedChanged += new System.EventHandler(this.Result1DropDown_SelectedIndexChanged);
			// 
			// Unity2CheckBox
			// 
			this.Unity2CheckBox.AutoSize = true;
			this.Unity2CheckBox.Location = new System.Drawing.Point(319, 66);
			this.Unity2CheckBox.Name = "Unity2CheckBox";
			this.Unity2CheckBox.Size = new System.Drawing.Size(42, 16);
			this.Unity2CheckBox.TabIndex = 44;
			this.Unity2CheckBox.Text = "あり";
			this.Unity2CheckBox.UseVisualStyleBackColor = true;
			this.Unity2CheckBox.CheckedChanged += new System.EventHandler(this.Result2DropDown_SelectedIndexChanged);
			// 
			// Unity3CheckBox
			// 
			this.Unity3CheckBox.AutoSize = true;
			this.Unity3CheckBox.Location = new System.Drawing.Point(319, 92);
			this.Unity3CheckBox.Name = "Unity3CheckBox";
			this.Unity3CheckBox.Size = new System.Drawing.Size(42, 16);
			this.Unity3CheckBox.TabIndex = 45;
			this.Unity3CheckBox.Text = "あり";
			this.Unity3CheckBox.UseVisualStyleBackColor = true;
			this.Unity3CheckBox.CheckedChanged += new System.EventHandler(this.Result3DropDown_SelectedIndexChanged);
			// 
			// Unity4CheckBox
			// 
			this.Unity4CheckBox.AutoSize = true;
			this.Unity4CheckBox.Location = new System.Drawing.Point(319, 118);
			this.Unity4CheckBox.Name = "Unity4CheckBox";
			this.Unity4CheckBox.Size = new System.Drawing.Size(42, 16);
			this.Unity4CheckBox.TabIndex = 46;
			this.Unity4CheckBox.Text = "あり";
			this.Unity4CheckBox.UseVisualStyleBackColor = true;
			this.Unity4CheckBox.CheckedChanged += new System.EventHandler(this.Result4DropDown_SelectedIndexChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(365, 13);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(41, 12);
			this.label5.TabIndex = 51;
			this.label5.Text = "三連敗";
			// 
			// ThreeDefeats1CheckBox
			// 
			this.ThreeDefeats1CheckBox.AutoSize = true;
			this.ThreeDefeats1CheckBox.Location = new System.Drawing.Point(367, 40);
			this.ThreeDefeats1CheckBox.Name = "ThreeDefeats1CheckBox";
			this.ThreeDefeats1CheckBox.Size = new System.Drawing.Size(60, 16);
			this.ThreeDefeats1CheckBox.TabIndex = 52;
			this.ThreeDefeats1CheckBox.Text = "連敗中";
			this.ThreeDefeats1CheckBox.UseVisualStyleBackColor = true;
			this.ThreeDefeats1CheckBox.CheckedChanged += new System.EventHandler(this.Result1DropDown_SelectedIndexChanged);
			// 
			// ThreeDefeats2CheckBox
			// 
			this.ThreeDefeats2CheckBox.AutoSize = true;
			this.ThreeDefeats2CheckBox.Location = new System.Drawing.Point(367, 66);
			this.ThreeDefeats2CheckBox.Name = "ThreeDefeats2CheckBox";
			this.ThreeDefeats2CheckBox.Size = new System.Drawing.Size(60, 16);
			this.ThreeDefeats2CheckBox.TabIndex = 53;
			this.ThreeDefeats2CheckBox.Text = "連敗中";
			this.ThreeDefeats2CheckBox.UseVisualStyleBackColor = true;
			this.ThreeDefeats2CheckBox.CheckedChanged += new System.EventHandler(this.Result2DropDown_SelectedIndexChanged);
			// 
			// ThreeDefeats3CheckBox
			// 
			this.ThreeDefeats3CheckBox.AutoSize = true;
			this.ThreeDefeats3CheckBox.Location = new System.Drawing.Point(367, 92);
			this.ThreeDefeats3CheckBox.Name = "ThreeDefeats3CheckBox";
			this.ThreeDefeats3CheckBox.Size = new System.Drawing.Size(60, 16);
			this.ThreeDefeats3CheckBox.TabIndex = 54;
			this.ThreeDefeats3CheckBox.Text = "連敗中";
			this.ThreeDefeats3CheckBox.UseVisualStyleBackColor = true;
			this.ThreeDefeats3CheckBox.CheckedChanged += new System.EventHandler(this.Result3DropDown_SelectedIndexChanged);
			// 
			// ThreeDefeats4CheckBox
			// 
			this.ThreeDefeats4CheckBox.AutoSize = true;
			this.ThreeDefeats4CheckBox.Location = new System.Drawing.Point(367, 118);
			this.ThreeDefeats4CheckBox.Name = "ThreeDefeats4CheckBox";
			this.ThreeDefeats4CheckBox.Size = new System.Drawing.Size(60, 16);
			this.ThreeDefeats4CheckBox.TabIndex = 55;
			this.ThreeDefeats4CheckBox.Text = "連敗中";
			this.ThreeDefeats4CheckBox.UseVisualStyleBackColor = true;
			this.ThreeDefeats4CheckBox.CheckedChanged += new System.EventHandler(this.Result4DropDown_SelectedIndexChanged);
			// 
			// Point1TextBox
			// 
			this.Point1TextBox.Location = new System.Drawing.Point(452, 38);
			this.Point1TextBox.Name = "Point1TextBox";
			this.Point1TextBox.ReadOnly = true;
			this.Point1TextBox.Size = new System.Drawing.Size(100, 19);
			this.Point1TextBox.TabIndex = 61;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(429, 41);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(17, 12);
			this.label6.TabIndex = 60;
			this.label6.Text = "＝";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(429, 67);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(17, 12);
			this.label7.TabIndex = 60;
			this.label7.Text = "＝";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(429, 93);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(17, 12);
			this.label8.TabIndex = 60;
			this.label8.Text = "＝";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(429, 119);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(17, 12);
			this.label9.TabIndex = 60;
			this.label9.Text = "＝";
			// 
			// Point2TextBox
			// 
			this.Point2TextBox.Location = new System.Drawing.Point(452, 64);
			this.Point2TextBox.Name = "Point2TextBox";
			this.Point2TextBox.ReadOnly = true;
			this.Point2TextBox.Size = new System.Drawing.Size(100, 19);
			this.Point2TextBox.TabIndex = 61;
			// 
			// Point3TextBox
			// 
			this.Point3TextBox.Location = new System.Drawing.Point(452, 90);
			this.Point3TextBox.Name = "Point3TextBox";
			this.Point3TextBox.ReadOnly = true;
			this.Point3TextBox.Size = new System.Drawing.Size(100, 19);
			this.Point3TextBox.TabIndex = 61;
			// 
			// Point4TextBox
			// 
			this.Point4TextBox.Location = new System.Drawing.Point(452, 116);
			this.Point4TextBox.Name = "Point4TextBox";
			this.Point4TextBox.ReadOnly = true;
			this.Point4TextBox.Size = new System.Drawing.Size(100, 19);
			this.Point4TextBox.TabIndex = 61;
			// 
			// OKButton
			// 
			this.OKButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.OKButton.Location = new System.Drawing.Point(396, 152);
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new System.Drawing.Size(75, 33);
			this.OKButton.TabIndex = 63;
			this.OKButton.Text = "OK";
			this.OKButton.UseVisualStyleBackColor = true;
			this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
			// 
			// CancelButton
			// 
			this.CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.CancelButton.Location = new System.Drawing.Point(477, 152);
			this.CancelButton.Name = "CancelButton";
			this.CancelButton.Size = new System.Drawing.Size(75, 33);
			this.CancelButton.TabIndex = 62;
			this.CancelButton.Text = "キャンセル";
			this.CancelButton.UseVisualStyleBackColor = true;
			this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
			// 
			// AddPointForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(569, 197);
			this.Controls.Add(this.OKButton);
			this.Controls.Add(this.CancelButton);
			this.Controls.Add(this.Point4TextBox);
			this.Controls.Add(this.Point3TextBox);
			this.Controls.Add(this.Point2TextBox);
			this.Controls.Add(this.Point1TextBox);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.ThreeDefeats4CheckBox);
			this.Controls.Add(this.ThreeDefeats3CheckBox);
			this.Controls.Add(this.ThreeDefeats2CheckBox);
			this.Controls.Add(this.ThreeDefeats1CheckBox);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.Unity4CheckBox);
			this.Controls.Add(this.Unity3CheckBox);
			this.Controls.Add(this.Unity2CheckBox);
			this.Controls.Add(this.Unity1CheckBox);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.EX4CheckBox);
			this.Controls.Add(this.EX3CheckBox);
			this.Controls.Add(this.EX2CheckBox);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.EX1CheckBox);
			this.Controls.Add(this.Result4DropDown);
			this.Controls.Add(this.Result3DropDown);
			this.Controls.Add(this.Result2DropDown);
			this.Controls.Add(this.Result1DropDown);
			this.Controls.Add(this.HelpButton);
			this.Controls.Add(this.Trainer4DropDown);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.Trainer3DropDown);
			this.Controls.Add(this.Trainer2DropDown);
			this.Controls.Add(this.Trainer1DropDown);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AddPointForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "ポイントの加算";
			this.Load += new System.EventHandler(this.AddPointForm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// Must be assigned before Load runs, since the load and selection handlers call into it
		/// without a null check.
		/// </summary>
		public ILeague League
		{
			set { league = value; }
			get { return league; }
		}

		/// <summary>
		/// Read once during Load; changing it afterwards has no effect on the rows.
		/// </summary>
		public List<string> CheckedTrainerList
		{
			set { checkedTrainerList = value; }
			get { return checkedTrainerList; }
		}

		/// <summary>
		/// Computes a row's points. resultIndex 0, 1 and 2 are the three Result items in their
		/// listed order. The unity bonus of 1 is added first, but case 0 overwrites point, so a
		/// loss ignores it. Examples: a win with unity gives 1+1=2, doubled by three defeats to 4.
		/// An EX sole win with unity gives 1+4=5, doubled to 10. An EX loss gives -1, doubled to
		/// -2.
		/// </summary>
		int CalcPoint(int resultIndex, bool isEX, bool isUnity, bool isThreeDefeats)
		{
			int point = 0;

			// 統一ボーナス
			if (isUnity)
				point += 1;

			// An index outside 0 to 2 matches no case and returns only the unity bonus, possibly
			// doubled.
			switch (resultIndex)
			{
				case 0:
					// 通常モードじゃないなら、点数を引く
					if (isEX)
						point = -1;
					else
						point = 0;
					break;

				case 1:
					point += 1;
					break;

				case 2:
					if (isEX)
						point += 4;
					else
						point += 2;
					break;
			}

			// 三連敗中ならば２倍
			if (isThreeDefeats)
				point <<= 1;

			return point;
		}

		#region イベント

		//----------------------------------------
		// ロード時
		//----------------------------------------
		private void AddPointForm_Load(object sender, EventArgs e)
		{
			int i;

			trainerList = new List<string>();

			// EXモードチェックを不可状態に
			EX1CheckBox.Enabled = false;
			// Unchecking while the boxes are still unchecked raises no CheckedChanged, so no point
			// recalculation happens here.
			EX2CheckBox.Enabled = false;
			EX3CheckBox.Enabled = false;
			EX4CheckBox.Enabled = false;

			EX1CheckBox.Checked = false;
			EX2CheckBox.Checked = false;
			EX3CheckBox.Checked = false;
			EX4CheckBox.Checked = false;

			// Each dropdown gets the names in the league's index order, so every row offers the
			// same list.
			for (i = 0; i < league.getTrainerCount(); ++i)
			{
				trainerList.Add(league.getTrainerName(i));
				Trainer1DropDown.Items.Add(league.getTrainerName(i));
				Trainer2DropDown.Items.Add(league.getTrainerName(i));
				Trainer3DropDown.Items.Add(league.getTrainerName(i));
				Trainer4DropDown.Items.Add(league.getTrainerName(i));
			}

			// Setting SelectedItem below fires the row's trainer handler, which sets the EX box
			// from the league's state for that name.
			if (checkedTrainerList != null)
			{
				for (i = 0; i < checkedTrainerList.Count; ++i)
				{
					// Only the first four entries map to rows; any further names are ignored.
					switch (i)
					{
						case 0:
							Trainer1DropDown.SelectedItem = checkedTrainerList[0];
							// An empty point box tells OKButton_Click to add nothing for that row
							// until a result is chosen.
							Point1TextBox.Text = "";
							break;

						case 1:
							Trainer2DropDown.SelectedItem = checkedTrainerList[1];
							Point2TextBox.Text = "";
							break;

						case 2:
							Trainer3DropDown.SelectedItem = checkedTrainerList[2];
							Point3TextBox.Text = "";
							break;

						case 3:
							Trainer4DropDown.SelectedItem = checkedTrainerList[3];
							Point4TextBox.Text = "";
							break;
					}
				}
			}
		}

		//----------------------------------------
		// トレーナー１ドロップダウンボックスの選択が変更された
		//----------------------------------------
		private void Trainer1DropDown_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// SelectedItem is null until a name is picked; the DropDownList style prevents typed
			// text.
			if (string.IsNullOrEmpty((string)Trainer1DropDown.SelectedItem))
			{
				EX1CheckBox.Enabled = false;
				EX1CheckBox.Checked = false;
			}
			else
			{
				// A positive EX mode enables the box and checks it by default. Toggling Checked
				// also raises CheckedChanged, which recomputes the row's points under the new EX
				// state.
				if (league.getExMode((string)Trainer1DropDown.SelectedItem) > 0)
				{
					EX1CheckBox.Enabled = true;
					EX1CheckBox.Checked = true;
				}
				else
				{
					EX1CheckBox.Enabled = false;
					EX1CheckBox.Checked = false;
				}
			}
		}

		//----------------------------------------
		// トレーナー２ドロップダウンボックスの選択が変更された
		//----------------------------------------
		private void Trainer2DropDown_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Same logic as row one, applied to row two's controls.
			if (string.IsNullOrEmpty((string)Trainer2DropDown.SelectedItem))
			{
				EX2CheckBox.Enabled = false;
				EX2CheckBox.Checked = false;
			}
			else
			{
				if (league.getExMode((string)Trainer2DropDown.SelectedItem) > 0)
				{
					EX2CheckBox.Enabled = true;
					EX2CheckBox.Checked = true;
				}
				else
				{
					EX2CheckBox.Enabled = false;
					EX2CheckBox.Checked = false;
				}
			}
		}

		//----------------------------------------
		// トレーナー３ドロップダウンボックスの選択が変更された
		//----------------------------------------
		private void Trainer3DropDown_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Same logic as row one, applied to row three's controls.
			if (string.IsNullOrEmpty((string)Trainer3DropDown.SelectedItem))
			{
				EX3CheckBox.Enabled = false;
				EX3CheckBox.Checked = false;
			}
			else
			{
				if (league.getExMode((string)Trainer3DropDown.SelectedItem) > 0)
				{
					EX3CheckBox.Enabled = true;
					EX3CheckBox.Checked = true;
				}
				else
				{
					EX3CheckBox.Enabled = false;
					EX3CheckBox.Checked = false;
				}
			}
		}

		//----------------------------------------
		// トレーナー４ドロップダウンボックスの選択が変更された
		//----------------------------------------
		private void Trainer4DropDown_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Same logic as row one, applied to row four's controls.
			if (string.IsNullOrEmpty((string)Trainer4DropDown.SelectedItem))
			{
				EX4CheckBox.Enabled = false;
				EX4CheckBox.Checked = false;
			}
			else
			{
				if (league.getExMode((string)Trainer4DropDown.SelectedItem) > 0)
				{
					EX4CheckBox.Enabled = true;
					EX4CheckBox.Checked = true;
				}
				else
				{
					EX4CheckBox.Enabled = false;
					EX4CheckBox.Checked = false;
				}
			}
		}

		//----------------------------------------
		// 戦績１ドロップダウンボックスの選択が変更された
		//----------------------------------------
		private void Result1DropDown_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Also wired to the row's EX, unity and three-defeat boxes. While no result is chosen,
			// SelectedIndex is -1 and the point box keeps its previous text.
			if (Result1DropDown.SelectedIndex >= 0)
			{
				int point = CalcPoint(Result1DropDown.SelectedIndex,
					EX1CheckBox.Checked,
					Unity1CheckBox.Checked, ThreeDefeats1CheckBox.Checked);
				// This text is the only source of the value later passed to int.Parse, so it
				// always holds a formatted integer.
				Point1TextBox.Text = string.Format("{0}", point);
			}
		}

		//----------------------------------------
		// 戦績２ドロップダウンボックスの選択が変更された
		//----------------------------------------
		private void Result2DropDown_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Row two counterpart of Result1DropDown_SelectedIndexChanged.
			if (Result2DropDown.SelectedIndex >= 0)
			{
				int point = CalcPoint(Result2DropDown.SelectedIndex,
					EX2CheckBox.Checked,
					Unity2CheckBox.Checked, ThreeDefeats2CheckBox.Checked);
				Point2TextBox.Text = string.Format("{0}", point);
			}
		}

		//----------------------------------------
		// 戦績３ドロップダウンボックスの選択が変更された
		//----------------------------------------
		private void Result3DropDown_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Row three counterpart of Result1DropDown_SelectedIndexChanged.
			if (Result3DropDown.SelectedIndex >= 0)
			{
				int point = CalcPoint(Result3DropDown.SelectedIndex,
					EX3CheckBox.Checked,
					Unity3CheckBox.Checked, ThreeDefeats3CheckBox.Checked);
				Point3TextBox.Text = string.Format("{0}", point);
			}
		}

		//----------------------------------------
		// 戦績４ドロップダウンボックスの選択が変更された
		//----------------------------------------
		private void Result4DropDown_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Row four counterpart of Result1DropDown_SelectedIndexChanged.
			if (Result4DropDown.SelectedIndex >= 0)
			{
				int point = CalcPoint(Result4DropDown.SelectedIndex,
					EX4CheckBox.Checked,
					Unity4CheckBox.Checked, ThreeDefeats4CheckBox.Checked);
				Point4TextBox.Text = string.Format("{0}", point);
			}
		}

		//----------------------------------------
		// ヘルプボタンが押された
		//----------------------------------------
		private void HelpButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				string htmlpath = Application.ExecutablePath;
				// Replaces the last path segment with help/index.html, reusing the separator
				// found. For example, C:\app\rmgorilla.exe becomes C:\app\help\index.html.
				htmlpath = Regex.Replace(htmlpath, @"([\\/])[^\\/]*$", @"$1help$1index.html");

				// Opens the page with the system's default handler for .html. Any failure,
				// including a missing file, ends in the message below.
				// Mono passes no document to the desktop, so there xdg-open is asked for the browser.
				if (Environment.OSVersion.Platform == PlatformID.Unix)
					Process.Start("xdg-open", "\"" + htmlpath + "\"");
				else
					Process.Start(htmlpath);
			}
			catch(Exception)
			{
				MessageBox.Show("ウホ？\r\nヘルプファイルが見つからないウホ",
					"メカゴリラの逆襲", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		//----------------------------------------
		// OKボタンが押された
		//----------------------------------------
		private void OKButton_Click(object sender, System.EventArgs e)
		{
			// トレーナー名をチェック
			if (string.IsNullOrEmpty((string)Trainer1DropDown.SelectedItem) &&
				string.IsNullOrEmpty((string)Trainer2DropDown.SelectedItem) &&
				string.IsNullOrEmpty((string)Trainer3DropDown.SelectedItem) &&
				string.IsNullOrEmpty((string)Trainer4DropDown.SelectedItem))
			{
				// At least one row must name a trainer before anything is written.
				MessageBox.Show("トレーナーが一人も選択されてねえウホ",
					"メカゴリラの逆襲", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// 確認
			if (MessageBox.Show("成績に反映するウホ。いいウホ？",
				"メカゴリラの逆襲", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
			{
				return;
			}

			// EXモード解除チェック
			// 解除される場合は確認
			if (!string.IsNullOrEmpty((string)Trainer1DropDown.SelectedItem) &&
				(EX1CheckBox.Enabled && EX1CheckBox.Checked == false) ||
				(!string.IsNullOrEmpty((string)Trainer2DropDown.SelectedItem) &&
				EX2CheckBox.Enabled && EX2CheckBox.Checked == false) ||
				(!string.IsNullOrEmpty((string)Trainer3DropDown.SelectedItem) &&
				EX3CheckBox.Enabled && EX3CheckBox.Checked == false) ||
				(!string.IsNullOrEmpty((string)Trainer4DropDown.SelectedItem) &&
				EX4CheckBox.Enabled && EX4CheckBox.Checked == false))
			{
				// Asked when any named row has an EX box that is enabled but unchecked. Answering
				// No leaves the league unchanged, because all writes come after this point.
				if (MessageBox.Show("EXモードが解除されるトレーナーがいるウホ。いいウホ？",
					"メカゴリラの逆襲",
					MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
				{
					return;
				}
			}

			// ポイント加算
			if (!string.IsNullOrEmpty((string)Trainer1DropDown.SelectedItem))
			{
				// Enabled and unchecked means the league reported EX mode but the user cleared it,
				// so the row's EX mode is set to -1. The points shown for the row were already
				// computed with EX off.
				if (EX1CheckBox.Enabled && EX1CheckBox.Checked == false)
					league.setExMode((string)Trainer1DropDown.SelectedItem, -1);

				// Rows with a trainer but no chosen result have empty text and add nothing. If the
				// same trainer is picked in two rows, points are added once for each row.
				if (!string.IsNullOrEmpty(Point1TextBox.Text))
					league.addPoint((string)Trainer1DropDown.SelectedItem,
						int.Parse(Point1TextBox.Text));
			}

			if (!string.IsNullOrEmpty((string)Trainer2DropDown.SelectedItem))
			{
				if (EX2CheckBox.Enabled && EX2CheckBox.Checked == false)
					league.setExMode((string)Trainer2DropDown.SelectedItem, -1);

				if (!string.IsNullOrEmpty(Point2TextBox.Text))
					league.addPoint((string)Trainer2DropDown.SelectedItem,
						int.Parse(Point2TextBox.Text));
			}

			if (!string.IsNullOrEmpty((string)Trainer3DropDown.SelectedItem))
			{
				if (EX3CheckBox.Enabled && EX3CheckBox.Checked == false)
					league.setExMode((string)Trainer3DropDown.SelectedItem, -1);

				if (!string.IsNullOrEmpty(Point3TextBox.Text))
					league.addPoint((string)Trainer3DropDown.SelectedItem,
						int.Parse(Point3TextBox.Text));
			}

			if (!string.IsNullOrEmpty((string)Trainer4DropDown.SelectedItem))
			{
				if (EX4CheckBox.Enabled && EX4CheckBox.Checked == false)
					league.setExMode((string)Trainer4DropDown.SelectedItem, -1);

				if (!string.IsNullOrEmpty(Point4TextBox.Text))
					league.addPoint((string)Trainer4DropDown.SelectedItem,
						int.Parse(Point4TextBox.Text));
			}

			// The league has already been updated at this point, so closing only dismisses the
			// dialog.
			Close();
		}

		//----------------------------------------
		// キャンセルボタンが押された
		//----------------------------------------
		private void CancelButton_Click(object sender, System.EventArgs e)
		{
			// Closes without any league calls, discarding every row.
			Close();
		}
		#endregion

	}
}
