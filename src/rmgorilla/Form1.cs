/*
 * Main window that walks a league object through a fixed sequence: reset, find the latest league,
 * build the trainer list, then render either a tournament bracket or a point-multi table into the
 * read-only preview box. Each toolbar button shares its Click handler with a menu item, and
 * handlers called with null sender and args skip prompts, network fetches and saving backups, and
 * only redo the on-screen state. The league field and the checked items of TNListBox are the
 * shared state that the rendering and point dialogs read. Enabled flags on the paired menu and
 * toolbar items mark which step may come next, and closing the window re-renders and saves the
 * league data and settings.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace rmgorilla
{
	/// <summary>
	/// メインウインドウクラス
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MenuStrip MainMenu;
		private System.Windows.Forms.ToolStrip MainToolBar;
		private System.Windows.Forms.StatusStrip MainStatusBar;
		private System.Windows.Forms.ToolStripMenuItem LeagueMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ResetMenuItem;
		private System.Windows.Forms.ToolStripButton ResetToolItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem HelpMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ViewTopicMenu;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem AboutMenuItem;
		private System.Windows.Forms.SplitContainer BaseSplit;
		private System.Windows.Forms.TextBox LeagueTextBox;
		private System.Windows.Forms.CheckedListBox TNListBox;
		private System.Windows.Forms.ToolStripMenuItem LeagueSearchMenuItem;
		private System.Windows.Forms.ToolStripButton LeagueSearchToolItem;
		private System.Windows.Forms.ToolStripMenuItem CreateTrainerListMenuItem;
		private System.Windows.Forms.ToolStripButton CreateTrainerListToolItem;
		private System.Windows.Forms.ToolStripMenuItem RefreshMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem ConfigMenuItem;
		private System.Windows.Forms.ToolStripButton RefreshToolItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripButton ConfigToolItem;
		private System.Windows.Forms.ToolStripStatusLabel MainStatusLabel;
		private System.Windows.Forms.ToolStripProgressBar StatusProgress;
		private System.Windows.Forms.ToolStripStatusLabel StatusSubLabel;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripButton ViewTopicToolItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripButton PointMultiCheckToolItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripMenuItem PointMultiMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
		private System.Windows.Forms.ToolStripButton AddPointToolItem;
		private System.Windows.Forms.ToolStripButton AdminBattleToolItem;
		private System.Windows.Forms.ToolStripMenuItem PointMultiCheckMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
		private System.Windows.Forms.ToolStripMenuItem AddPointMenuItem;
		private System.Windows.Forms.ToolStripMenuItem AdminBattleMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ExitMenuItem;
		private System.Windows.Forms.ToolStripMenuItem CopyPreviewMenuItem;
		private System.Windows.Forms.ToolStripButton CopyPreviewToolItem;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// 大会情報オブジェクト
		/// </summary>
		private ILeague league;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public Form1()
		{
			// InitializeComponent must run first because every later step touches the controls it
			// creates.
			InitializeComponent();

			//オブジェクト配置
			league = Program.CreateLeague();

			// An empty league name means nothing was restored, so the window starts in the reset
			// state; otherwise the stored league is shown without going online.
			if(string.IsNullOrEmpty(league.getLeagueName()))
			{
				ResetMenuItem_Click(null, null);
			}
			else
			{
				// Called with null arguments, so it only sets the title and button states for the
				// stored league and does no network work.
				LeagueSearchMenuItem_Click(null, null);
				if(league.getTrainerCount() > 0)
				{
					// The check marks come from the league's stored per-trainer value, so a name
					// counts as checked when getChecked returns more than zero.
					TNListBox.Items.Clear();
					for(int i = 0; i < league.getTrainerCount(); i++)
					{
						if(league.getChecked(league.getTrainerName(i)) > 0)
						{
							TNListBox.Items.Add(league.getTrainerName(i), true);
						}
						else
						{
							TNListBox.Items.Add(league.getTrainerName(i), false);
						}
					}
					// Null arguments make this render from the stored trainers only, without
					// fetching the thread again.
					CreateTrainerListMenuItem_Click(null, null);
				}
			}
		}

		/// <summary>
		/// 使用されているリソースにすべてクリーンアップを実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
		/// Every toolbar button uses the same handler as its menu item except
		/// PointMultiCheckToolItem, which has its own handler so the two check states stay in step.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.MainMenu = new System.Windows.Forms.MenuStrip();
			this.LeagueMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ResetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.LeagueSearchMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CreateTrainerListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.RefreshMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.ConfigMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CopyPreviewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.ExitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PointMultiMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PointMultiCheckMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.AddPointMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AdminBattleMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.HelpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ViewTopicMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.AboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.MainToolBar = new System.Windows.Forms.ToolStrip();
			this.ResetToolItem = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.LeagueSearchToolItem = new System.Windows.Forms.ToolStripButton();
			this.CreateTrainerListToolItem = new System.Windows.Forms.ToolStripButton();
			this.RefreshToolItem = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.ConfigToolItem = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.CopyPreviewToolItem = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.PointMultiCheckToolItem = new System.Windows.Forms.ToolStripButton();
			this.AddPointToolItem = new System.Windows.Forms.ToolStripButton();
			this.AdminBattleToolItem = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.ViewTopicToolItem = new System.Windows.Forms.ToolStripButton();
			this.MainStatusBar = new System.Windows.Forms.StatusStrip();
			this.MainStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.StatusProgress = new System.Windows.Forms.ToolStripProgressBar();
			this.StatusSubLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.BaseSplit = new System.Windows.Forms.SplitContainer();
			this.LeagueTextBox = new System.Windows.Forms.TextBox();
			this.TNListBox = new System.Windows.Forms.CheckedListBox();
			this.MainMenu.SuspendLayout();
			this.MainToolBar.SuspendLayout();
			this.MainStatusBar.SuspendLayout();
			this.BaseSplit.Panel1.SuspendLayout();
			this.BaseSplit.Panel2.SuspendLayout();
			this.BaseSplit.SuspendLayout();
			this.SuspendLayout();
			// 
			// MainMenu
			// 
			this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LeagueMenuItem,
            this.PointMultiMenuItem,
            this.HelpMenuItem});
			this.MainMenu.Location = new System.Drawing.Point(0, 0);
			this.MainMenu.Name = "MainMenu";
			this.MainMenu.Size = new System.Drawing.Size(624, 26);
			this.MainMenu.TabIndex = 0;
			this.MainMenu.Text = "MainMenu";
			// 
			// LeagueMenuItem
			// 
			this.LeagueMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ResetMenuItem,
            this.toolStripSeparator2,
            this.LeagueSearchMenuItem,
            this.CreateTrainerListMenuItem,
            this.RefreshMenuItem,
            this.toolStripSeparator4,
            this.ConfigMenuItem,
            this.CopyPreviewMenuItem,
            this.toolStripSeparator8,
            this.ExitMenuItem});
			this.LeagueMenuItem.Name = "LeagueMenuItem";
			this.LeagueMenuItem.Size = new System.Drawing.Size(61, 22);
			this.LeagueMenuItem.Text = "大会(&L)";
			// 
			// ResetMenuItem
			// 
			this.ResetMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ResetMenuItem.Image")));
			this.ResetMenuItem.Name = "ResetMenuItem";
			this.ResetMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
			this.ResetMenuItem.Size = new System.Drawing.Size(272, 22);
			this.ResetMenuItem.Text = "リセット(&R)";
			this.ResetMenuItem.Click += new System.EventHandler(this.ResetMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(269, 6);
			// 
			// LeagueSearchMenuItem
			// 
			this.LeagueSearchMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("LeagueSearchMenuItem.Image")));
			this.LeagueSearchMenuItem.Name = "LeagueSearchMenuItem";
			this.LeagueSearchMenuItem.Size = new System.Drawing.Size(272, 22);
			this.LeagueSearchMenuItem.Text = "最新の大会を検索(&S)";
			this.LeagueSearchMenuItem.Click += new System.EventHandler(this.LeagueSearchMenuItem_Click);
			// 
			// CreateTrainerListMenuItem
			// 
			this.CreateTrainerListMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("CreateTrainerListMenuItem.Image")));
			this.CreateTrainerListMenuItem.Name = "CreateTrainerListMenuItem";
			this.CreateTrainerListMenuItem.Size = new System.Drawing.Size(272, 22);
			this.CreateTrainerListMenuItem.Text = "トレーナーリストを作成(&L)";
			this.CreateTrainerListMenuItem.Click += new System.EventHandler(this.CreateTrainerListMenuItem_Click);
			// 
			// RefreshMenuItem
			// 
			this.RefreshMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("RefreshMenuItem.Image")));
			this.RefreshMenuItem.Name = "RefreshMenuItem";
			this.RefreshMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
			this.RefreshMenuItem.Size = new System.Drawing.Size(272, 22);
			this.RefreshMenuItem.Text = "大会情報を更新(&E)";
			this.RefreshMenuItem.Click += new System.EventHandler(this.RefreshMenuItem_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(269, 6);
			// 
			// ConfigMenuItem
			// 
			this.ConfigMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ConfigMenuItem.Image")));
			this.ConfigMenuItem.Name = "ConfigMenuItem";
			this.ConfigMenuItem.Size = new System.Drawing.Size(272, 22);
			this.ConfigMenuItem.Text = "各種設定(&C)";
			this.ConfigMenuItem.Click += new System.EventHandler(this.ConfigMenuItem_Click);
			// 
			// CopyPreviewMenuItem
			// 
			this.CopyPreviewMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("CopyPreviewMenuItem.Image")));
			this.CopyPreviewMenuItem.Name = "CopyPreviewMenuItem";
			this.CopyPreviewMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
			this.CopyPreviewMenuItem.Size = new System.Drawing.Size(272, 22);
			this.CopyPreviewMenuItem.Text = "プレビュー内容をコピー(&P)";
			this.CopyPreviewMenuItem.Click += new System.EventHandler(this.CopyPreviewMenuItem_Click);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(269, 6);
			// 
			// ExitMenuItem
			// 
			this.ExitMenuItem.Name = "ExitMenuItem";
			this.ExitMenuItem.ShortcutKeyDisplayString = "Alt+F4";
			this.ExitMenuItem.Size = new System.Drawing.Size(272, 22);
			this.ExitMenuItem.Text = "終了(&X)";
			this.ExitMenuItem.Click += new System.EventHandler(this.ExitMenuItem_Click);
			// 
			// PointMultiMenuItem
			// 
			this.PointMultiMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PointMultiCheckMenuItem,
            this.toolStripSeparator10,
            this.AddPointMenuItem,
            this.AdminBattleMenuItem});
			this.PointMultiMenuItem.Name = "PointMultiMenuItem";
			this.PointMultiMenuItem.Size = new System.Drawing.Size(145, 22);
			this.PointMultiMenuItem.Text = "ポイントマルチ大会(&P)";
			// 
			// PointMultiCheckMenuItem
			// 
			this.PointMultiCheckMenuItem.CheckOnClick = true;
			this.PointMultiCheckMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("PointMultiCheckMenuItem.Image")));
			this.PointMultiCheckMenuItem.Name = "PointMultiCheckMenuItem";
			this.PointMultiCheckMenuItem.Size = new System.Drawing.Size(204, 22);
			this.PointMultiCheckMenuItem.Text = "有効化(&A)";
			this.PointMultiCheckMenuItem.Click += new System.EventHandler(this.PointMultiCheckMenuItem_Click);
			// 
			// toolStripSeparator10
			// 
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			this.toolStripSeparator10.Size = new System.Drawing.Size(201, 6);
			// 
			// AddPointMenuItem
			// 
			this.AddPointMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("AddPointMenuItem.Image")));
			this.AddPointMenuItem.Name = "AddPointMenuItem";
			this.AddPointMenuItem.Size = new System.Drawing.Size(204, 22);
			this.AddPointMenuItem.Text = "ポイントの加算(&D)";
			this.AddPointMenuItem.Click += new System.EventHandler(this.AddPointMenuItem_Click);
			// 
			// AdminBattleMenuItem
			// 
			this.AdminBattleMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("AdminBattleMenuItem.Image")));
			this.AdminBattleMenuItem.Name = "AdminBattleMenuItem";
			this.AdminBattleMenuItem.Size = new System.Drawing.Size(204, 22);
			this.AdminBattleMenuItem.Text = "運営戦ポイント加算(&M)";
			this.AdminBattleMenuItem.Click += new System.EventHandler(this.AdminBattleMenuItem_Click);
			// 
			// HelpMenuItem
			// 
			this.HelpMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ViewTopicMenu,
            this.toolStripSeparator3,
            this.AboutMenuItem});
			this.HelpMenuItem.Name = "HelpMenuItem";
			this.HelpMenuItem.Size = new System.Drawing.Size(75, 22);
			this.HelpMenuItem.Text = "ヘルプ(&H)";
			// 
			// ViewTopicMenu
			// 
			this.ViewTopicMenu.Image = ((System.Drawing.Image)(resources.GetObject("ViewTopicMenu.Image")));
			this.ViewTopicMenu.Name = "ViewTopicMenu";
			this.ViewTopicMenu.Size = new System.Drawing.Size(178, 22);
			this.ViewTopicMenu.Text = "ヘルプを表示(&T)";
			this.ViewTopicMenu.Click += new System.EventHandler(this.ViewTopicMenu_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(175, 6);
			// 
			// AboutMenuItem
			// 
			this.AboutMenuItem.Name = "AboutMenuItem";
			this.AboutMenuItem.Size = new System.Drawing.Size(178, 22);
			this.AboutMenuItem.Text = "バージョン情報(&A)";
			this.AboutMenuItem.Click += new System.EventHandler(this.AboutMenuItem_Click);
			// 
			// MainToolBar
			// 
			this.MainToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ResetToolItem,
            this.toolStripSeparator1,
            this.LeagueSearchToolItem,
            this.CreateTrainerListToolItem,
            this.RefreshToolItem,
            this.toolStripSeparator5,
            this.ConfigToolItem,
            this.toolStripSeparator9,
            this.CopyPreviewToolItem,
            this.toolStripSeparator7,
            this.PointMultiCheckToolItem,
            this.AddPointToolItem,
            this.AdminBattleToolItem,
            this.toolStripSeparator6,
            this.ViewTopicToolItem});
			this.MainToolBar.Location = new System.Drawing.Point(0, 26);
			this.MainToolBar.Name = "MainToolBar";
			this.MainToolBar.Size = new System.Drawing.Size(624, 25);
			this.MainToolBar.TabIndex = 1;
			this.MainToolBar.Text = "MainToolBar";
			// 
			// ResetToolItem
			// 
			this.ResetToolItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ResetToolItem.Image = ((System.Drawing.Image)(resources.GetObject("ResetToolItem.Image")));
			this.ResetToolItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ResetToolItem.Name = "ResetToolItem";
			this.ResetToolItem.Size = new System.Drawing.Size(23, 22);
			this.ResetToolItem.Text = "リセット";
			this.ResetToolItem.ToolTipText = "リセット";
			this.ResetToolItem.Click += new System.EventHandler(this.ResetMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// LeagueSearchToolItem
			// 
			this.LeagueSearchToolItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.LeagueSearchToolItem.Image = ((System.Drawing.Image)(resources.GetObject("LeagueSearchToolItem.Image")));
			this.LeagueSearchToolItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.LeagueSearchToolItem.Name = "LeagueSearchToolItem";
			this.LeagueSearchToolItem.Size = new System.Drawing.Size(23, 22);
			this.LeagueSearchToolItem.Text = "最新の大会を検索";
			this.LeagueSearchToolItem.Click += new System.EventHandler(this.LeagueSearchMenuItem_Click);
			// 
			// CreateTrainerListToolItem
			// 
			this.CreateTrainerListToolItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.CreateTrainerListToolItem.Image = ((System.Drawing.Image)(resources.GetObject("CreateTrainerListToolItem.Image")));
			this.CreateTrainerListToolItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.CreateTrainerListToolItem.Name = "CreateTrainerListToolItem";
			this.CreateTrainerListToolItem.Size = new System.Drawing.Size(23, 22);
			this.CreateTrainerListToolItem.Text = "トレーナーリストを作成";
			this.CreateTrainerListToolItem.ToolTipText = "トレーナーリストを作成";
			this.CreateTrainerListToolItem.Click += new System.EventHandler(this.CreateTrainerListMenuItem_Click);
			// 
			// RefreshToolItem
			// 
			this.RefreshToolItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.RefreshToolItem.Image = ((System.Drawing.Image)(resources.GetObject("RefreshToolItem.Image")));
			this.RefreshToolItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.RefreshToolItem.Name = "RefreshToolItem";
			this.RefreshToolItem.Size = new System.Drawing.Size(23, 22);
			this.RefreshToolItem.Text = "大会情報を更新";
			this.RefreshToolItem.ToolTipText = "大会情報を更新";
			this.RefreshToolItem.Click += new System.EventHandler(this.RefreshMenuItem_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
			// 
			// ConfigToolItem
			// 
			this.ConfigToolItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ConfigToolItem.Image = ((System.Drawing.Image)(resources.GetObject("ConfigToolItem.Image")));
			this.ConfigToolItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ConfigToolItem.Name = "ConfigToolItem";
			this.ConfigToolItem.Size = new System.Drawing.Size(23, 22);
			this.ConfigToolItem.Text = "各種設定";
			this.ConfigToolItem.Click += new System.EventHandler(this.ConfigMenuItem_Click);
			// 
			// toolStripSeparator9
			// 
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
			// 
			// CopyPreviewToolItem
			// 
			this.CopyPreviewToolItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.CopyPreviewToolItem.Image = ((System.Drawing.Image)(resources.GetObject("CopyPreviewToolItem.Image")));
			this.CopyPreviewToolItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.CopyPreviewToolItem.Name = "CopyPreviewToolItem";
			this.CopyPreviewToolItem.Size = new System.Drawing.Size(23, 22);
			this.CopyPreviewToolItem.Text = "プレビュー内容をコピー";
			this.CopyPreviewToolItem.Click += new System.EventHandler(this.CopyPreviewMenuItem_Click);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
			// 
			// PointMultiCheckToolItem
			// 
			this.PointMultiCheckToolItem.CheckOnClick = true;
			this.PointMultiCheckToolItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.PointMultiCheckToolItem.Image = ((System.Drawing.Image)(resources.GetObject("PointMultiCheckToolItem.Image")));
			this.PointMultiCheckToolItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.PointMultiCheckToolItem.Name = "PointMultiCheckToolItem";
			this.PointMultiCheckToolItem.Size = new System.Drawing.Size(23, 22);
			this.PointMultiCheckToolItem.Text = "ポイントマルチの有効化";
			this.PointMultiCheckToolItem.ToolTipText = "ポイントマルチの有効化";
			this.PointMultiCheckToolItem.Click += new System.EventHandler(this.PointMultiCheckToolItem_Click);
			// 
			// AddPointToolItem
			// 
			this.AddPointToolItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.AddPointToolItem.Image = ((System.Drawing.Image)(resources.GetObject("AddPointToolItem.Image")));
			this.AddPointToolItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.AddPointToolItem.Name = "AddPointToolItem";
			this.AddPointToolItem.Size = new System.Drawing.Size(23, 22);
			this.AddPointToolItem.Text = "ポイントの加算";
			this.AddPointToolItem.Click += new System.EventHandler(this.AddPointMenuItem_Click);
			// 
			// AdminBattleToolItem
			// 
			this.AdminBattleToolItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.AdminBattleToolItem.Image = ((System.Drawing.Image)(resources.GetObject("AdminBattleToolItem.Image")));
			this.AdminBattleToolItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.AdminBattleToolItem.Name = "AdminBattleToolItem";
			this.AdminBattleToolItem.Size = new System.Drawing.Size(23, 22);
			this.AdminBattleToolItem.Text = "運営戦ポイント加算";
			this.AdminBattleToolItem.Click += new System.EventHandler(this.AdminBattleMenuItem_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
			// 
			// ViewTopicToolItem
			// 
			this.ViewTopicToolItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ViewTopicToolItem.Image = ((System.Drawing.Image)(resources.GetObject("ViewTopicToolItem.Image")));
			this.ViewTopicToolItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ViewTopicToolItem.Name = "ViewTopicToolItem";
			this.ViewTopicToolItem.Size = new System.Drawing.Size(23, 22);
			this.ViewTopicToolItem.Text = "ヘルプを表示";
			this.ViewTopicToolItem.Click += new System.EventHandler(this.ViewTopicMenu_Click);
			// 
			// MainStatusBar
			// 
			this.MainStatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MainStatusLabel,
            this.StatusProgress,
            this.StatusSubLabel});
			this.MainStatusBar.Location = new System.Drawing.Point(0, 419);
			this.MainStatusBar.Name = "MainStatusBar";
			this.MainStatusBar.Size = new System.Drawing.Size(624, 23);
			this.MainStatusBar.TabIndex = 2;
			this.MainStatusBar.Text = "MainStatusBar";
			// 
			// MainStatusLabel
			// 
			this.MainStatusLabel.Name = "MainStatusLabel";
			this.MainStatusLabel.Size = new System.Drawing.Size(68, 18);
			this.MainStatusLabel.Text = "待機中ウホ";
			// 
			// StatusProgress
			// 
			this.StatusProgress.Name = "StatusProgress";
			this.StatusProgress.Size = new System.Drawing.Size(100, 17);
			this.StatusProgress.Visible = false;
			// 
			// StatusSubLabel
			// 
			this.StatusSubLabel.Name = "StatusSubLabel";
			this.StatusSubLabel.Size = new System.Drawing.Size(0, 18);
			// 
			// BaseSplit
			// 
			this.BaseSplit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BaseSplit.Location = new System.Drawing.Point(0, 51);
			this.BaseSplit.Name = "BaseSplit";
			// 
			// BaseSplit.Panel1
			// 
			this.BaseSplit.Panel1.Controls.Add(this.LeagueTextBox);
			// 
			// BaseSplit.Panel2
			// 
			this.BaseSplit.Panel2.Controls.Add(this.TNListBox);
			this.BaseSplit.Size = new System.Drawing.Size(624, 368);
			this.BaseSplit.SplitterDistance = 446;
			this.BaseSplit.TabIndex = 3;
			// 
			// LeagueTextBox
			// 
			this.LeagueTextBox.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.LeagueTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LeagueTextBox.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.LeagueTextBox.Location = new System.Drawing.Point(0, 0);
			this.LeagueTextBox.Multiline = true;
			this.LeagueTextBox.Name = "LeagueTextBox";
			this.LeagueTextBox.ReadOnly = true;
			this.LeagueTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.LeagueTextBox.Size = new System.Drawing.Size(446, 368);
			this.LeagueTextBox.TabIndex = 0;
			this.LeagueTextBox.WordWrap = false;
			// 
			// TNListBox
			// 
			this.TNListBox.CheckOnClick = true;
			this.TNListBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TNListBox.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.TNListBox.FormattingEnabled = true;
			this.TNListBox.HorizontalScrollbar = true;
			this.TNListBox.Location = new System.Drawing.Point(0, 0);
			this.TNListBox.Name = "TNListBox";
			this.TNListBox.Size = new System.Drawing.Size(174, 364);
			this.TNListBox.TabIndex = 0;
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(624, 442);
			this.Controls.Add(this.BaseSplit);
			this.Controls.Add(this.MainStatusBar);
			this.Controls.Add(this.MainToolBar);
			this.Controls.Add(this.MainMenu);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.MainMenu;
			this.Name = "Form1";
			this.Text = "メカゴリラの逆襲";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.MainMenu.ResumeLayout(false);
			this.MainMenu.PerformLayout();
			this.MainToolBar.ResumeLayout(false);
			this.MainToolBar.PerformLayout();
			this.MainStatusBar.ResumeLayout(false);
			this.MainStatusBar.PerformLayout();
			this.BaseSplit.Panel1.ResumeLayout(false);
			this.BaseSplit.Panel1.PerformLayout();
			this.BaseSplit.Panel2.ResumeLayout(false);
			this.BaseSplit.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		// 大会メニュー
		// 終了
		private void ExitMenuItem_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		// リセット
		private void ResetMenuItem_Click(object sender, System.EventArgs e)
		{
			// Only a real click asks for confirmation and may save a backup named from the current
			// time as yyyyMMddHHmmss plus .dpp; startup calls with nulls skip both.
			if(sender != null && e != null)
			{
				if(MessageBox.Show("全てぶっ壊すウホ。いいウホ？", "メカゴリラの逆襲",
					MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
				{
					return;
				}

				// 大会データ自動保存
				if(league.getSetting().AutoSave)
				{
					league.SaveLeagueData(DateTime.Now.ToString("yyyyMMddHHmmss") + ".dpp");
				}
			}

			// After a reset only the search commands stay enabled, and both point-multi toggles
			// are unchecked so they match the league after Initialize.
			ResetMenuItem.Enabled = false;
			ResetToolItem.Enabled = false;
			LeagueSearchMenuItem.Enabled = true;
			LeagueSearchToolItem.Enabled = true;
			CreateTrainerListMenuItem.Enabled = false;
			CreateTrainerListToolItem.Enabled = false;
			RefreshMenuItem.Enabled = false;
			RefreshToolItem.Enabled = false;
			PointMultiCheckMenuItem.Enabled = false;
			PointMultiCheckMenuItem.Checked = false;
			PointMultiCheckToolItem.Enabled = false;
			PointMultiCheckToolItem.Checked = false;
			AddPointMenuItem.Enabled = false;
			AddPointToolItem.Enabled = false;
			AdminBattleMenuItem.Enabled = false;
			AdminBattleToolItem.Enabled = false;
			LeagueTextBox.Text = "";
			TNListBox.Items.Clear();
			league.Initialize();
			this.Text = "メカゴリラの逆襲";

			if(sender != null && e != null)
			{
				MainStatusLabel.Text = "全て破壊したウホ";
			}
		}

		// 最新の大会を検索
		private void LeagueSearchMenuItem_Click(object sender, System.EventArgs e)
		{
			// The four network steps run only for a real click, and each result feeds the next:
			// BBS, then league URL, then its HTML, then the parsed name. The progress bar has a
			// maximum of 3, so the value moves 1, 2, 3 between steps, and Refresh repaints because
			// the work blocks the UI thread.
			if(sender != null && e != null)
			{
				try
				{
					string sBBS = "";
					string sLeague = "";
					string sHtml = "";

					StatusProgress.Maximum = 3;
					StatusProgress.Visible = true;

					MainStatusLabel.Text = "接続中ウホ...";
					this.Refresh();
					sBBS = league.searchBBS();

					StatusProgress.Value = 1;
					MainStatusLabel.Text = "検索中ウホ...";
					this.Refresh();
					sLeague = league.searchLeague(sBBS);

					StatusProgress.Value = 2;
					MainStatusLabel.Text = "大会に接続中ウホ...";
					StatusSubLabel.Text = sLeague;
					this.Refresh();
					sHtml = league.readLeagueHtml(sLeague);

					StatusProgress.Value = 3;
					MainStatusLabel.Text = "大会名解析中ウホ...";
					this.Refresh();
					league.findLeagueName(sHtml);

					MainStatusLabel.Text = "大会が見つかったウホ";
					StatusProgress.Visible = false;

					StatusSubLabel.Text = "";

					// 大会データ保存
					league.SaveLeagueData();
				}
				catch(Exception)
				{
					// Any failure in the chain lands here and returns before the button states
					// change, so the window stays as it was.
					MessageBox.Show(
						"最新大会の取得に失敗したウホ。\r\nネットワーク通信が遮断されてるか、URLが正しいか確認しやがれウホ。",
						"メカゴリラの逆襲", MessageBoxButtons.OK, MessageBoxIcon.Error);
					MainStatusLabel.Text = "接続に失敗したウホ";
					StatusProgress.Visible = false;
					return;
				}
			}

			// This part runs on both paths. It enables list creation and the point-multi toggle,
			// keeps Refresh off until a list exists, and sets the toggle from isPointMulti being
			// above zero.
			this.Text = "メカゴリラの逆襲 - " + league.getLeagueName();
			
			ResetMenuItem.Enabled = true;
			ResetToolItem.Enabled = true;
			LeagueSearchMenuItem.Enabled = false;
			LeagueSearchToolItem.Enabled = false;
			CreateTrainerListMenuItem.Enabled = true;
			CreateTrainerListToolItem.Enabled = true;
			RefreshMenuItem.Enabled = false;
			RefreshToolItem.Enabled = false;
			PointMultiCheckMenuItem.Enabled = true;
			PointMultiCheckToolItem.Enabled = true;
			if(league.isPointMulti() > 0)
			{
				PointMultiCheckMenuItem.Checked = true;
				PointMultiCheckToolItem.Checked = true;
			}
			else
			{
				PointMultiCheckMenuItem.Checked = false;
				PointMultiCheckToolItem.Checked = false;
			}
		}

		// トレーナーリストを作成
		private void CreateTrainerListMenuItem_Click(object sender, System.EventArgs e)
		{
			// A real click in tournament mode with an existing list asks before rebuilding because
			// the bracket is reshuffled; point-multi mode rebuilds without asking.
			if(sender != null && e != null)
			{
				// 大会データ自動保存
				if(league.getTrainerCount() > 0 && league.isPointMulti() == 0)
				{
					if(MessageBox.Show("トナメ表リセットするウホ。いいウホ？", "メカゴリラの逆襲",
						MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
					{
						return;
					}
					if(league.getSetting().AutoSave)
					{
						league.SaveLeagueData(DateTime.Now.ToString("yyyyMMddHHmmss") + ".dpp");
					}
				}

				try
				{
					string sLeague = "", sTrainerRAW = "";

					StatusProgress.Maximum = 3;
					StatusProgress.Visible = true;

					StatusProgress.Value = 1;
					MainStatusLabel.Text = "スレ接続中ウホ...";
					StatusSubLabel.Text = league.getLeagueURL();
					this.Refresh();
					// The thread is read from the league's stored URL, reduced to raw trainer
					// text, and then parsed into the league's trainer data, in that order.
					sLeague = league.readLeagueHtml(league.getLeagueURL());

					StatusProgress.Value = 2;
					MainStatusLabel.Text = "中間処理中ウホ...";
					StatusSubLabel.Text = league.getLeagueURL();
					this.Refresh();
					sTrainerRAW = league.analyzeLeagueHtml(sLeague);

					StatusProgress.Value = 3;
					MainStatusLabel.Text = "スレ解析中ウホ...";
					StatusSubLabel.Text = league.getLeagueURL();
					this.Refresh();
					league.setTrainerData(sTrainerRAW);

					// Shuffling happens only in tournament mode; point mode keeps the parsed
					// order.
					if(league.isPointMulti() == 0)
					{
						MainStatusLabel.Text = "ランダムソート中ウホ...";
						StatusSubLabel.Text = "";
						this.Refresh();
						league.TrainerRandomSort();
					}

					// Tournament mode adds every trainer checked, and point mode adds every
					// trainer unchecked; the checked items are later passed on as participants.
					TNListBox.Items.Clear();
					for(int i = 0; i < league.getTrainerCount(); i++)
					{
						if(league.isPointMulti() > 0)
						{
							TNListBox.Items.Add(league.getTrainerName(i), false);
						}
						else
						{
							TNListBox.Items.Add(league.getTrainerName(i), true);
						}
					}

					// Both base structures are built whatever the current mode is.
					league.CreateBaseTournament();
					league.CreateBasePointMulti();

					StatusProgress.Visible = false;
				}
				catch(Exception)
				{
					MessageBox.Show(
						"最新大会の取得に失敗したウホ。\r\nネットワーク通信が遮断されてるか確認しやがれウホ。",
						"メカゴリラの逆襲", MessageBoxButtons.OK, MessageBoxIcon.Error);
					MainStatusLabel.Text = "接続に失敗したウホ";
					StatusProgress.Visible = false;
					return;
				}
			}

			// Rendering runs on every call, including null ones, so other handlers call this
			// method with nulls just to redraw the preview.
			if(league.isPointMulti() > 0)
			{
				MainStatusLabel.Text = "ポイントマルチ表作成中ウホ...";
				StatusSubLabel.Text = "";
				this.Refresh();
				LeagueTextBox.Text = league.RewritePointMulti();
			}
			else
			{
				// Only checked names go to RewriteTournament, together with the admin-battle
				// setting and its text.
				List<string> checkedList = new List<string>();
				MainStatusLabel.Text = "トナメ表作成中ウホ...";
				StatusSubLabel.Text = "";
				this.Refresh();
				foreach(string szTrainerName in TNListBox.CheckedItems)
				{
					checkedList.Add(szTrainerName);
				}
				LeagueTextBox.Text = league.RewriteTournament(
					checkedList, league.getSetting().AdminBattle, league.getSetting().AdminBattleText);
			}

			MainStatusLabel.Text = "大会内容を更新したウホ";

			// With zero trainers the Refresh and point buttons keep their earlier states;
			// otherwise the point buttons follow the current mode.
			if(league.getTrainerCount() > 0)
			{
				RefreshMenuItem.Enabled = true;
				RefreshToolItem.Enabled = true;
				if(league.isPointMulti() > 0)
				{
					AddPointMenuItem.Enabled = true;
					AddPointToolItem.Enabled = true;
					AdminBattleMenuItem.Enabled = true;
					AdminBattleToolItem.Enabled = true;
				}
				else
				{
					AddPointMenuItem.Enabled = false;
					AddPointToolItem.Enabled = false;
					AdminBattleMenuItem.Enabled = false;
					AdminBattleToolItem.Enabled = false;
				}
			}

			// コピー内容を自動でコピー
			if(league.getSetting().AutoCopy)
			{
				// Copies the freshly rendered preview text to the clipboard.
				CopyPreviewMenuItem_Click(null, null);
			}
			// 大会データ保存
			league.SaveLeagueData();
		}

		// 大会情報を更新
		private void RefreshMenuItem_Click(object sender, System.EventArgs e)
		{
			// Null arguments mean Refresh re-renders from stored data only and does not read the
			// thread again.
			CreateTrainerListMenuItem_Click(null, null);
		}

		private void ConfigMenuItem_Click(object sender, System.EventArgs e)
		{
			// The settings dialog gets the same league object and is modal, so the form is
			// disposed only after it closes.
			ConfigForm conf = new ConfigForm();
			conf.League = league;
			conf.ShowDialog();
			conf.Dispose();
		}

		// プレビュー内容をクリップボードにコピー
		private void CopyPreviewMenuItem_Click(object sender, System.EventArgs e)
		{
			// Passing true keeps the text on the clipboard after the application exits.
			Clipboard.SetDataObject(LeagueTextBox.Text, true);
		}

		// ポイントマルチメニュー
		// ポイントマルチ有効化
		private void PointMultiCheckMenuItem_Click(object sender, System.EventArgs e)
		{
			// A real menu click has already toggled Checked through CheckOnClick, so the toolbar
			// copy is updated here; when the toolbar handler calls in with nulls it has already
			// done the syncing.
			if(sender != null && e != null)
			{
				PointMultiCheckToolItem.Checked = PointMultiCheckMenuItem.Checked;
			}

			if(PointMultiCheckMenuItem.Checked)
			{
				league.setPointMulti(1);
			}
			else
			{
				league.setPointMulti(0);
			}
			// Re-renders in the new mode from stored data, with no fetch and no shuffle.
			CreateTrainerListMenuItem_Click(null, null);
		}

		// ポイントマルチ有効化(ツールバー)
		private void PointMultiCheckToolItem_Click(object sender, System.EventArgs e)
		{
			// CheckOnClick has already toggled the toolbar button, so its state is copied to the
			// menu item before the shared logic runs.
			PointMultiCheckMenuItem.Checked = PointMultiCheckToolItem.Checked;
			PointMultiCheckMenuItem_Click(null, null);
		}

		// ポイントの加算
		private void AddPointMenuItem_Click(object sender, System.EventArgs e)
		{
			// The dialog receives the league and the currently checked trainer names.
			AddPointForm addPoint = new AddPointForm();
			List<string> checkedList = new List<string>();
			foreach(string szTrainerName in TNListBox.CheckedItems)
			{
				checkedList.Add(szTrainerName);
			}
			addPoint.League = league;
			addPoint.CheckedTrainerList = checkedList;
			addPoint.ShowDialog();
			addPoint.Dispose();
			// The real sender and args are passed on, so the thread is read and the list rebuilt
			// before rendering; in point mode this adds every item unchecked again.
			CreateTrainerListMenuItem_Click(sender, e);
		}

		// 運営戦ポイント加算
		private void AdminBattleMenuItem_Click(object sender, System.EventArgs e)
		{
			AdminBattleForm adminBattle = new AdminBattleForm();
			List<string> checkedList = new List<string>();
			foreach(string szTrainerName in TNListBox.CheckedItems)
			{
				checkedList.Add(szTrainerName);
			}
			adminBattle.League = league;
			adminBattle.CheckedTrainerList = checkedList;
			adminBattle.ShowDialog();
			adminBattle.Dispose();
			// Unlike AddPointMenuItem_Click, nulls are passed here, so only the stored data is
			// re-rendered and the check marks stay.
			CreateTrainerListMenuItem_Click(null, null);
		}

		// ヘルプメニュー
		// ヘルプを表示
		private void ViewTopicMenu_Click(object sender, System.EventArgs e)
		{
			try
			{
				string helpPath = System.Windows.Forms.Application.ExecutablePath;
				// Replaces the file name after the last \ or /, so C:\app\tool.exe becomes
				// C:\app\help\index.html.
				helpPath = Regex.Replace(helpPath, @"([\\/])[^\\/]*$", @"$1help$1index.html");
				// Opens the page with the default program for .html; a missing file throws and is
				// caught below.
				// Mono passes no document to the desktop, so there xdg-open is asked for the browser.
				if (Environment.OSVersion.Platform == PlatformID.Unix)
					System.Diagnostics.Process.Start("xdg-open", "\"" + helpPath + "\"");
				else
					System.Diagnostics.Process.Start(helpPath);
			}
			catch(Exception)
			{
				// Any failure while starting the help viewer ends up here, including a missing
				// help file.
				MessageBox.Show("ウホ？\r\nヘルプファイルが見つからないウホ", "メカゴリラの逆襲",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		// バージョン情報
		private void AboutMenuItem_Click(object sender, System.EventArgs e)
		{
			// The version dialog also receives the league object and is disposed after its modal
			// loop ends.
			VersionForm ver = new VersionForm();
			ver.League = league;
			ver.ShowDialog();
			ver.Dispose();
		}

		// プログラム終了時の処理
		private void Form1_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// トナメ表取得
			CreateTrainerListMenuItem_Click(null, null);

			// 大会データ保存
			league.SaveLeagueData();

			// コンフィグ保存
			league.SaveSetting();
		}
	}
}
