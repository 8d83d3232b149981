namespace rmgorilla {
	partial class AdminBattleForm {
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdminBattleForm));
			this.Trainer1DropDown = new System.Windows.Forms.ComboBox();
			this.Trainer2DropDown = new System.Windows.Forms.ComboBox();
			this.Trainer3DropDown = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.BeatAdmin1TextBox = new System.Windows.Forms.TextBox();
			this.BeatAdmin2TextBox = new System.Windows.Forms.TextBox();
			this.BeatAdmin3TextBox = new System.Windows.Forms.TextBox();
			this.Beat1TextBox = new System.Windows.Forms.TextBox();
			this.Beat2TextBox = new System.Windows.Forms.TextBox();
			this.Beat3TextBox = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.Beated1TextBox = new System.Windows.Forms.TextBox();
			this.Beated2TextBox = new System.Windows.Forms.TextBox();
			this.Beated3TextBox = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.Point1TextBox = new System.Windows.Forms.TextBox();
			this.Point2TextBox = new System.Windows.Forms.TextBox();
			this.Point3TextBox = new System.Windows.Forms.TextBox();
			this.CancelButton = new System.Windows.Forms.Button();
			this.OKButton = new System.Windows.Forms.Button();
			this.HelpButton = new System.Windows.Forms.Button();
			this.AutoCalc = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// Trainer1DropDown
			// 
			this.Trainer1DropDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Trainer1DropDown.FormattingEnabled = true;
			this.Trainer1DropDown.Location = new System.Drawing.Point(13, 37);
			this.Trainer1DropDown.Name = "Trainer1DropDown";
			this.Trainer1DropDown.Size = new System.Drawing.Size(121, 20);
			this.Trainer1DropDown.TabIndex = 0;
			// 
			// Trainer2DropDown
			// 
			this.Trainer2DropDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Trainer2DropDown.FormattingEnabled = true;
			this.Trainer2DropDown.Location = new System.Drawing.Point(13, 63);
			this.Trainer2DropDown.Name = "Trainer2DropDown";
			this.Trainer2DropDown.Size = new System.Drawing.Size(121, 20);
			this.Trainer2DropDown.TabIndex = 1;
			// 
			// Trainer3DropDown
			// 
			this.Trainer3DropDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Trainer3DropDown.FormattingEnabled = true;
			this.Trainer3DropDown.Location = new System.Drawing.Point(13, 89);
			this.Trainer3DropDown.Name = "Trainer3DropDown";
			this.Trainer3DropDown.Size = new System.Drawing.Size(121, 20);
			this.Trainer3DropDown.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(140, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 12);
			this.label1.TabIndex = 3;
			this.label1.Text = "倒した運営ポケの数";
			// 
			// BeatAdmin1TextBox
			// 
			this.BeatAdmin1TextBox.Location = new System.Drawing.Point(142, 39);
			this.BeatAdmin1TextBox.Name = "BeatAdmin1TextBox";
			this.BeatAdmin1TextBox.Size = new System.Drawing.Size(100, 19);
			this.BeatAdmin1TextBox.TabIndex = 4;
			// 
			// BeatAdmin2TextBox
			// 
			this.BeatAdmin2TextBox.Location = new System.Drawing.Point(142, 65);
			this.BeatAdmin2TextBox.Name = "BeatAdmin2TextBox";
			this.BeatAdmin2TextBox.Size = new System.Drawing.Size(100, 19);
			this.BeatAdmin2TextBox.TabIndex = 5;
			// 
			// BeatAdmin3TextBox
			// 
			this.BeatAdmin3TextBox.Location = new System.Drawing.Point(142, 90);
			this.BeatAdmin3TextBox.Name = "BeatAdmin3TextBox";
			this.BeatAdmin3TextBox.Size = new System.Drawing.Size(100, 19);
			this.BeatAdmin3TextBox.TabIndex = 6;
			// 
			// Beat1TextBox
			// 
			this.Beat1TextBox.Location = new System.Drawing.Point(248, 39);
			this.Beat1TextBox.Name = "Beat1TextBox";
			this.Beat1TextBox.Size = new System.Drawing.Size(100, 19);
			this.Beat1TextBox.TabIndex = 7;
			// 
			// Beat2TextBox
			// 
			this.Beat2TextBox.Location = new System.Drawing.Point(248, 65);
			this.Beat2TextBox.Name = "Beat2TextBox";
			this.Beat2TextBox.Size = new System.Drawing.Size(100, 19);
			this.Beat2TextBox.TabIndex = 8;
			// 
			// Beat3TextBox
			// 
			this.Beat3TextBox.Location = new System.Drawing.Point(248, 90);
			this.Beat3TextBox.Name = "Beat3TextBox";
			this.Beat3TextBox.Size = new System.Drawing.Size(100, 19);
			this.Beat3TextBox.TabIndex = 9;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(246, 16);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(88, 12);
			this.label2.TabIndex = 10;
			this.label2.Text = "倒した他ポケの数";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(352, 16);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(86, 12);
			this.label3.TabIndex = 11;
			this.label3.Text = "倒されたポケの数";
			// 
			// Beated1TextBox
			// 
			this.Beated1TextBox.Location = new System.Drawing.Point(354, 39);
			this.Beated1TextBox.Name = "Beated1TextBox";
			this.Beated1TextBox.Size = new System.Drawing.Size(100, 19);
			this.Beated1TextBox.TabIndex = 12;
			// 
			// Beated2TextBox
			// 
			this.Beated2TextBox.Location = new System.Drawing.Point(354, 65);
			this.Beated2TextBox.Name = "Beated2TextBox";
			this.Beated2TextBox.Size = new System.Drawing.Size(100, 19);
			this.Beated2TextBox.TabIndex = 13;
			// 
			// Beated3TextBox
			// 
			this.Beated3TextBox.Location = new System.Drawing.Point(354, 90);
			this.Beated3TextBox.Name = "Beated3TextBox";
			this.Beated3TextBox.Size = new System.Drawing.Size(100, 19);
			this.Beated3TextBox.TabIndex = 14;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(460, 42);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(17, 12);
			this.label4.TabIndex = 15;
			this.label4.Text = "＝";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(460, 68);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(17, 12);
			this.label5.TabIndex = 16;
			this.label5.Text = "＝";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(460, 93);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(17, 12);
			this.label6.TabIndex = 17;
			this.label6.Text = "＝";
			// 
			// Point1TextBox
			// 
			this.Point1TextBox.Location = new System.Drawing.Point(483, 39);
			this.Point1TextBox.Name = "Point1TextBox";
			this.Point1TextBox.Size = new System.Drawing.Size(100, 19);
			this.Point1TextBox.TabIndex = 18;
			// 
			// Point2TextBox
			// 
			this.Point2TextBox.Location = new System.Drawing.Point(483, 65);
			this.Point2TextBox.Name = "Point2TextBox";
			this.Point2TextBox.Size = new System.Drawing.Size(100, 19);
			this.Point2TextBox.TabIndex = 19;
			// 
			// Point3TextBox
			// 
			this.Point3TextBox.Location = new System.Drawing.Point(483, 89);
			this.Point3TextBox.Name = "Point3TextBox";
			this.Point3TextBox.Size = new System.Drawing.Size(100, 19);
			this.Point3TextBox.TabIndex = 20;
			// 
			// CancelButton
			// 
			this.CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.CancelButton.Location = new System.Drawing.Point(508, 121);
			this.CancelButton.Name = "CancelButton";
			this.CancelButton.Size = new System.Drawing.Size(75, 33);
			this.CancelButton.TabIndex = 21;
			this.CancelButton.Text = "キャンセル";
			this.CancelButton.UseVisualStyleBackColor = true;
			this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
			// 
			// OKButton
			// 
			this.OKButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.OKButton.Location = new System.Drawing.Point(427, 121);
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new System.Drawing.Size(75, 33);
			this.OKButton.TabIndex = 22;
			this.OKButton.Text = "OK";
			this.OKButton.UseVisualStyleBackColor = true;
			this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
			// 
			// HelpButton
			// 
			this.HelpButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.HelpButton.Image = ((System.Drawing.Image)(resources.GetObject("HelpButton.Image")));
			this.HelpButton.Location = new System.Drawing.Point(13, 119);
			this.HelpButton.Name = "HelpButton";
			this.HelpButton.Size = new System.Drawing.Size(35, 35);
			this.HelpButton.TabIndex = 23;
			this.HelpButton.UseVisualStyleBackColor = true;
			this.HelpButton.Click += new System.EventHandler(this.HelpButton_Click);
			// 
			// AutoCalc
			// 
			this.AutoCalc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.AutoCalc.Location = new System.Drawing.Point(346, 121);
			this.AutoCalc.Name = "AutoCalc";
			this.AutoCalc.Size = new System.Drawing.Size(75, 33);
			this.AutoCalc.TabIndex = 24;
			this.AutoCalc.Text = "自動計算";
			this.AutoCalc.UseVisualStyleBackColor = true;
			this.AutoCalc.Click += new System.EventHandler(this.AutoCalc_Click);
			// 
			// AdminBattleForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(598, 166);
			this.Controls.Add(this.AutoCalc);
			this.Controls.Add(this.HelpButton);
			this.Controls.Add(this.OKButton);
			this.Controls.Add(this.CancelButton);
			this.Controls.Add(this.Point3TextBox);
			this.Controls.Add(this.Point2TextBox);
			this.Controls.Add(this.Point1TextBox);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.Beated3TextBox);
			this.Controls.Add(this.Beated2TextBox);
			this.Controls.Add(this.Beated1TextBox);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.Beat3TextBox);
			this.Controls.Add(this.Beat2TextBox);
			this.Controls.Add(this.Beat1TextBox);
			this.Controls.Add(this.BeatAdmin3TextBox);
			this.Controls.Add(this.BeatAdmin2TextBox);
			this.Controls.Add(this.BeatAdmin1TextBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.Trainer3DropDown);
			this.Controls.Add(this.Trainer2DropDown);
			this.Controls.Add(this.Trainer1DropDown);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AdminBattleForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "運営戦ポイント加算";
			this.Load += new System.EventHandler(this.AdminBattleForm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.ComboBox Trainer1DropDown;
		private System.Windows.Forms.ComboBox Trainer2DropDown;
		private System.Windows.Forms.ComboBox Trainer3DropDown;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox BeatAdmin1TextBox;
		private System.Windows.Forms.TextBox BeatAdmin2TextBox;
		private System.Windows.Forms.TextBox BeatAdmin3TextBox;
		private System.Windows.Forms.TextBox Beat1TextBox;
		private System.Windows.Forms.TextBox Beat2TextBox;
		private System.Windows.Forms.TextBox Beat3TextBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox Beated1TextBox;
		private System.Windows.Forms.TextBox Beated2TextBox;
		private System.Windows.Forms.TextBox Beated3TextBox;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox Point1TextBox;
		private System.Windows.Forms.TextBox Point2TextBox;
		private System.Windows.Forms.TextBox Point3TextBox;
		private System.Windows.Forms.Button CancelButton;
		private System.Windows.Forms.Button OKButton;
		private System.Windows.Forms.Button HelpButton;
		private System.Windows.Forms.Button AutoCalc;
	}
}
