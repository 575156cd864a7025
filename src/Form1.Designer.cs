namespace IEAH
{
	partial class Form1
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.IEAHMenuStrip = new System.Windows.Forms.MenuStrip();
			this.FileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SelectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.OptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.TagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.DebugToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.VersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.InfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.tabControlOut = new System.Windows.Forms.TabControl();
			this.tabHist = new System.Windows.Forms.TabPage();
			this.dataGridViewHist = new System.Windows.Forms.DataGridView();
			this.historyNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.historyLastVisit = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.historyLastUpdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.historyExpire = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.historyTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.historyURL = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.historyFill = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tabComplete = new System.Windows.Forms.TabPage();
			this.dataGridViewAuto = new System.Windows.Forms.DataGridView();
			this.ColumnNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TagName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Data = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnHash = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Fill = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ViewButton = new System.Windows.Forms.Button();
			this.FilterCheckBox = new System.Windows.Forms.CheckBox();
			this.LogTextBox = new System.Windows.Forms.TextBox();
			this.IEAHstatusStrip = new System.Windows.Forms.StatusStrip();
			this.SHA1CountToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripProgressBarStatus = new System.Windows.Forms.ToolStripProgressBar();
			this.toolStripStatusLabelText = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabelText2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.backgroundWorkerIEAH = new System.ComponentModel.BackgroundWorker();
			this.DebugToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.IEAHMenuStrip.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.tabControlOut.SuspendLayout();
			this.tabHist.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewHist)).BeginInit();
			this.tabComplete.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewAuto)).BeginInit();
			this.IEAHstatusStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// IEAHMenuStrip
			// 
			this.IEAHMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileToolStripMenuItem,
            this.OptionToolStripMenuItem,
            this.VersionToolStripMenuItem});
			this.IEAHMenuStrip.Location = new System.Drawing.Point(0, 0);
			this.IEAHMenuStrip.Name = "IEAHMenuStrip";
			this.IEAHMenuStrip.Size = new System.Drawing.Size(688, 24);
			this.IEAHMenuStrip.TabIndex = 1;
			this.IEAHMenuStrip.Text = "menuStrip1";
			// 
			// FileToolStripMenuItem
			// 
			this.FileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SaveToolStripMenuItem,
            this.SelectToolStripMenuItem});
			this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
			this.FileToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
			this.FileToolStripMenuItem.Text = "ファイル(&F)";
			// 
			// SaveToolStripMenuItem
			// 
			this.SaveToolStripMenuItem.Name = "SaveToolStripMenuItem";
			this.SaveToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
			this.SaveToolStripMenuItem.Text = "ファイルに保存(&S)";
			this.SaveToolStripMenuItem.Click += new System.EventHandler(this.SaveToolStripMenuItem_Click);
			// 
			// SelectToolStripMenuItem
			// 
			this.SelectToolStripMenuItem.Name = "SelectToolStripMenuItem";
			this.SelectToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
			this.SelectToolStripMenuItem.Text = "選択項目のみ保存(&F)";
			this.SelectToolStripMenuItem.Click += new System.EventHandler(this.SelectToolStripMenuItem_Click);
			// 
			// OptionToolStripMenuItem
			// 
			this.OptionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TagToolStripMenuItem,
            this.DebugToolStripMenuItem});
			this.OptionToolStripMenuItem.Name = "OptionToolStripMenuItem";
			this.OptionToolStripMenuItem.Size = new System.Drawing.Size(76, 20);
			this.OptionToolStripMenuItem.Text = "オプション(&O)";
			// 
			// TagToolStripMenuItem
			// 
			this.TagToolStripMenuItem.Name = "TagToolStripMenuItem";
			this.TagToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
			this.TagToolStripMenuItem.Text = "タグ名登録(&T)";
			this.TagToolStripMenuItem.Click += new System.EventHandler(this.TagToolStripMenuItem_Click);
			// 
			// DebugToolStripMenuItem
			// 
			this.DebugToolStripMenuItem.Name = "DebugToolStripMenuItem";
			this.DebugToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
			this.DebugToolStripMenuItem.Text = "デバッグモード(&D)";
			this.DebugToolStripMenuItem.Click += new System.EventHandler(this.DebugToolStripMenuItem_Click);
			// 
			// VersionToolStripMenuItem
			// 
			this.VersionToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.VersionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.InfoToolStripMenuItem});
			this.VersionToolStripMenuItem.Name = "VersionToolStripMenuItem";
			this.VersionToolStripMenuItem.Size = new System.Drawing.Size(78, 20);
			this.VersionToolStripMenuItem.Text = "バージョン(&V)";
			// 
			// InfoToolStripMenuItem
			// 
			this.InfoToolStripMenuItem.Name = "InfoToolStripMenuItem";
			this.InfoToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
			this.InfoToolStripMenuItem.Text = "情報(&I)";
			this.InfoToolStripMenuItem.Click += new System.EventHandler(this.InfoToolStripMenuItem_Click);
			// 
			// splitContainer1
			// 
			this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.splitContainer1.Location = new System.Drawing.Point(0, 26);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.tabControlOut);
			this.splitContainer1.Panel1.Controls.Add(this.ViewButton);
			this.splitContainer1.Panel1.Controls.Add(this.FilterCheckBox);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.LogTextBox);
			this.splitContainer1.Size = new System.Drawing.Size(688, 572);
			this.splitContainer1.SplitterDistance = 419;
			this.splitContainer1.TabIndex = 16;
			// 
			// tabControlOut
			// 
			this.tabControlOut.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tabControlOut.Controls.Add(this.tabHist);
			this.tabControlOut.Controls.Add(this.tabComplete);
			this.tabControlOut.Location = new System.Drawing.Point(0, 3);
			this.tabControlOut.Name = "tabControlOut";
			this.tabControlOut.SelectedIndex = 0;
			this.tabControlOut.Size = new System.Drawing.Size(688, 388);
			this.tabControlOut.TabIndex = 13;
			this.tabControlOut.SelectedIndexChanged += new System.EventHandler(this.tabControlOut_SelectedIndexChanged);
			// 
			// tabHist
			// 
			this.tabHist.Controls.Add(this.dataGridViewHist);
			this.tabHist.Location = new System.Drawing.Point(4, 21);
			this.tabHist.Name = "tabHist";
			this.tabHist.Padding = new System.Windows.Forms.Padding(3);
			this.tabHist.Size = new System.Drawing.Size(680, 363);
			this.tabHist.TabIndex = 1;
			this.tabHist.Text = "履歴";
			this.tabHist.ToolTipText = "index.datから取得";
			this.tabHist.UseVisualStyleBackColor = true;
			// 
			// dataGridViewHist
			// 
			this.dataGridViewHist.AllowDrop = true;
			this.dataGridViewHist.AllowUserToAddRows = false;
			this.dataGridViewHist.AllowUserToDeleteRows = false;
			this.dataGridViewHist.AllowUserToResizeRows = false;
			this.dataGridViewHist.BackgroundColor = System.Drawing.Color.White;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewHist.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridViewHist.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewHist.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.historyNum,
            this.historyLastVisit,
            this.historyLastUpdate,
            this.historyExpire,
            this.historyTitle,
            this.historyURL,
            this.historyFill});
			this.dataGridViewHist.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridViewHist.Location = new System.Drawing.Point(3, 3);
			this.dataGridViewHist.Name = "dataGridViewHist";
			this.dataGridViewHist.ReadOnly = true;
			this.dataGridViewHist.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
			this.dataGridViewHist.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dataGridViewHist.RowTemplate.Height = 21;
			this.dataGridViewHist.Size = new System.Drawing.Size(674, 357);
			this.dataGridViewHist.TabIndex = 10;
			// 
			// historyNum
			// 
			this.historyNum.DataPropertyName = "Number";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.historyNum.DefaultCellStyle = dataGridViewCellStyle2;
			this.historyNum.HeaderText = "番号";
			this.historyNum.Name = "historyNum";
			this.historyNum.ReadOnly = true;
			this.historyNum.Width = 60;
			// 
			// historyLastVisit
			// 
			this.historyLastVisit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.historyLastVisit.DataPropertyName = "LastVisit";
			dataGridViewCellStyle3.Format = "F";
			dataGridViewCellStyle3.NullValue = null;
			this.historyLastVisit.DefaultCellStyle = dataGridViewCellStyle3;
			this.historyLastVisit.HeaderText = "最終訪問日時";
			this.historyLastVisit.Name = "historyLastVisit";
			this.historyLastVisit.ReadOnly = true;
			this.historyLastVisit.Width = 102;
			// 
			// historyLastUpdate
			// 
			this.historyLastUpdate.DataPropertyName = "LastUpdate";
			this.historyLastUpdate.HeaderText = "最終更新日時";
			this.historyLastUpdate.Name = "historyLastUpdate";
			this.historyLastUpdate.ReadOnly = true;
			// 
			// historyExpire
			// 
			this.historyExpire.DataPropertyName = "Expire";
			this.historyExpire.HeaderText = "有効期限";
			this.historyExpire.Name = "historyExpire";
			this.historyExpire.ReadOnly = true;
			// 
			// historyTitle
			// 
			this.historyTitle.DataPropertyName = "TagTitle";
			this.historyTitle.HeaderText = "タイトル名";
			this.historyTitle.Name = "historyTitle";
			this.historyTitle.ReadOnly = true;
			this.historyTitle.Width = 150;
			// 
			// historyURL
			// 
			this.historyURL.DataPropertyName = "TagURL";
			this.historyURL.HeaderText = "URL";
			this.historyURL.Name = "historyURL";
			this.historyURL.ReadOnly = true;
			this.historyURL.Width = 200;
			// 
			// historyFill
			// 
			this.historyFill.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.historyFill.HeaderText = "";
			this.historyFill.Name = "historyFill";
			this.historyFill.ReadOnly = true;
			// 
			// tabComplete
			// 
			this.tabComplete.Controls.Add(this.dataGridViewAuto);
			this.tabComplete.Location = new System.Drawing.Point(4, 21);
			this.tabComplete.Name = "tabComplete";
			this.tabComplete.Padding = new System.Windows.Forms.Padding(3);
			this.tabComplete.Size = new System.Drawing.Size(680, 363);
			this.tabComplete.TabIndex = 0;
			this.tabComplete.Text = "オートコンプリート";
			this.tabComplete.ToolTipText = "レジストリから取得";
			this.tabComplete.UseVisualStyleBackColor = true;
			// 
			// dataGridViewAuto
			// 
			this.dataGridViewAuto.AllowDrop = true;
			this.dataGridViewAuto.AllowUserToAddRows = false;
			this.dataGridViewAuto.AllowUserToDeleteRows = false;
			this.dataGridViewAuto.AllowUserToResizeRows = false;
			this.dataGridViewAuto.BackgroundColor = System.Drawing.Color.White;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewAuto.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.dataGridViewAuto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewAuto.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnNum,
            this.ID,
            this.TagName,
            this.Date,
            this.Data,
            this.ColumnHash,
            this.Fill});
			this.dataGridViewAuto.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridViewAuto.Location = new System.Drawing.Point(3, 3);
			this.dataGridViewAuto.Name = "dataGridViewAuto";
			this.dataGridViewAuto.ReadOnly = true;
			this.dataGridViewAuto.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dataGridViewAuto.RowTemplate.Height = 21;
			this.dataGridViewAuto.Size = new System.Drawing.Size(674, 357);
			this.dataGridViewAuto.TabIndex = 9;
			// 
			// ColumnNum
			// 
			this.ColumnNum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.ColumnNum.DataPropertyName = "Number";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.ColumnNum.DefaultCellStyle = dataGridViewCellStyle5;
			this.ColumnNum.HeaderText = "番号";
			this.ColumnNum.Name = "ColumnNum";
			this.ColumnNum.ReadOnly = true;
			this.ColumnNum.Width = 54;
			// 
			// ID
			// 
			this.ID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.ID.DataPropertyName = "ID";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.ID.DefaultCellStyle = dataGridViewCellStyle6;
			this.ID.HeaderText = "ID";
			this.ID.Name = "ID";
			this.ID.ReadOnly = true;
			this.ID.Width = 41;
			// 
			// TagName
			// 
			this.TagName.DataPropertyName = "TagName";
			this.TagName.HeaderText = "タグ名";
			this.TagName.Name = "TagName";
			this.TagName.ReadOnly = true;
			// 
			// Date
			// 
			this.Date.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.Date.DataPropertyName = "Date";
			dataGridViewCellStyle7.Format = "F";
			dataGridViewCellStyle7.NullValue = null;
			this.Date.DefaultCellStyle = dataGridViewCellStyle7;
			this.Date.HeaderText = "日時";
			this.Date.Name = "Date";
			this.Date.ReadOnly = true;
			this.Date.Width = 54;
			// 
			// Data
			// 
			this.Data.DataPropertyName = "Data";
			this.Data.HeaderText = "文字列";
			this.Data.Name = "Data";
			this.Data.ReadOnly = true;
			// 
			// ColumnHash
			// 
			this.ColumnHash.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.ColumnHash.DataPropertyName = "Hash";
			this.ColumnHash.HeaderText = "レジストリ名";
			this.ColumnHash.Name = "ColumnHash";
			this.ColumnHash.ReadOnly = true;
			this.ColumnHash.Width = 85;
			// 
			// Fill
			// 
			this.Fill.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Fill.HeaderText = "";
			this.Fill.Name = "Fill";
			this.Fill.ReadOnly = true;
			// 
			// ViewButton
			// 
			this.ViewButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.ViewButton.Location = new System.Drawing.Point(228, 393);
			this.ViewButton.Name = "ViewButton";
			this.ViewButton.Size = new System.Drawing.Size(258, 23);
			this.ViewButton.TabIndex = 7;
			this.ViewButton.Text = "表示";
			this.ViewButton.UseVisualStyleBackColor = true;
			this.ViewButton.Click += new System.EventHandler(this.ViewButton_Click);
			// 
			// FilterCheckBox
			// 
			this.FilterCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.FilterCheckBox.AutoSize = true;
			this.FilterCheckBox.Location = new System.Drawing.Point(51, 397);
			this.FilterCheckBox.Name = "FilterCheckBox";
			this.FilterCheckBox.Size = new System.Drawing.Size(74, 16);
			this.FilterCheckBox.TabIndex = 12;
			this.FilterCheckBox.Text = "HTTPのみ";
			this.FilterCheckBox.UseVisualStyleBackColor = true;
			// 
			// LogTextBox
			// 
			this.LogTextBox.BackColor = System.Drawing.Color.White;
			this.LogTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LogTextBox.Location = new System.Drawing.Point(0, 0);
			this.LogTextBox.Multiline = true;
			this.LogTextBox.Name = "LogTextBox";
			this.LogTextBox.ReadOnly = true;
			this.LogTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.LogTextBox.Size = new System.Drawing.Size(688, 149);
			this.LogTextBox.TabIndex = 14;
			// 
			// IEAHstatusStrip
			// 
			this.IEAHstatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SHA1CountToolStripStatusLabel,
            this.toolStripProgressBarStatus,
            this.toolStripStatusLabelText,
            this.toolStripStatusLabelText2,
            this.DebugToolStripStatusLabel});
			this.IEAHstatusStrip.Location = new System.Drawing.Point(0, 601);
			this.IEAHstatusStrip.Name = "IEAHstatusStrip";
			this.IEAHstatusStrip.Size = new System.Drawing.Size(688, 23);
			this.IEAHstatusStrip.TabIndex = 2;
			this.IEAHstatusStrip.Text = "statusStrip1";
			// 
			// SHA1CountToolStripStatusLabel
			// 
			this.SHA1CountToolStripStatusLabel.Name = "SHA1CountToolStripStatusLabel";
			this.SHA1CountToolStripStatusLabel.Size = new System.Drawing.Size(0, 18);
			// 
			// toolStripProgressBarStatus
			// 
			this.toolStripProgressBarStatus.Name = "toolStripProgressBarStatus";
			this.toolStripProgressBarStatus.Size = new System.Drawing.Size(250, 17);
			this.toolStripProgressBarStatus.Visible = false;
			// 
			// toolStripStatusLabelText
			// 
			this.toolStripStatusLabelText.Name = "toolStripStatusLabelText";
			this.toolStripStatusLabelText.Size = new System.Drawing.Size(50, 18);
			this.toolStripStatusLabelText.Text = "ステータス";
			this.toolStripStatusLabelText.Visible = false;
			// 
			// toolStripStatusLabelText2
			// 
			this.toolStripStatusLabelText2.Name = "toolStripStatusLabelText2";
			this.toolStripStatusLabelText2.Size = new System.Drawing.Size(50, 18);
			this.toolStripStatusLabelText2.Text = "ステータス";
			this.toolStripStatusLabelText2.Visible = false;
			// 
			// backgroundWorkerIEAH
			// 
			this.backgroundWorkerIEAH.WorkerReportsProgress = true;
			this.backgroundWorkerIEAH.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerIEAH_DoWork);
			this.backgroundWorkerIEAH.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerIEAH_RunWorkerCompleted);
			this.backgroundWorkerIEAH.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerIEAH_ProgressChanged);
			// 
			// DebugToolStripStatusLabel
			// 
			this.DebugToolStripStatusLabel.Name = "DebugToolStripStatusLabel";
			this.DebugToolStripStatusLabel.Size = new System.Drawing.Size(290, 18);
			this.DebugToolStripStatusLabel.Spring = true;
			this.DebugToolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(688, 624);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.IEAHstatusStrip);
			this.Controls.Add(this.IEAHMenuStrip);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.IEAHMenuStrip;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "IEAH";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.IEAHMenuStrip.ResumeLayout(false);
			this.IEAHMenuStrip.PerformLayout();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			this.splitContainer1.ResumeLayout(false);
			this.tabControlOut.ResumeLayout(false);
			this.tabHist.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewHist)).EndInit();
			this.tabComplete.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewAuto)).EndInit();
			this.IEAHstatusStrip.ResumeLayout(false);
			this.IEAHstatusStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.MenuStrip IEAHMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem FileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem SaveToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem OptionToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem TagToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem VersionToolStripMenuItem;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.TabControl tabControlOut;
		private System.Windows.Forms.TabPage tabHist;
		private System.Windows.Forms.DataGridView dataGridViewHist;
		private System.Windows.Forms.TabPage tabComplete;
		private System.Windows.Forms.DataGridView dataGridViewAuto;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNum;
		private System.Windows.Forms.DataGridViewTextBoxColumn ID;
		private System.Windows.Forms.DataGridViewTextBoxColumn TagName;
		private System.Windows.Forms.DataGridViewTextBoxColumn Date;
		private System.Windows.Forms.DataGridViewTextBoxColumn Data;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnHash;
		private System.Windows.Forms.DataGridViewTextBoxColumn Fill;
		private System.Windows.Forms.Button ViewButton;
		private System.Windows.Forms.CheckBox FilterCheckBox;
		private System.Windows.Forms.TextBox LogTextBox;
		private System.Windows.Forms.StatusStrip IEAHstatusStrip;
		private System.Windows.Forms.ToolStripStatusLabel SHA1CountToolStripStatusLabel;
		private System.Windows.Forms.ToolStripProgressBar toolStripProgressBarStatus;
		private System.ComponentModel.BackgroundWorker backgroundWorkerIEAH;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelText;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelText2;
		private System.Windows.Forms.ToolStripMenuItem DebugToolStripMenuItem;
		private System.Windows.Forms.DataGridViewTextBoxColumn historyNum;
		private System.Windows.Forms.DataGridViewTextBoxColumn historyLastVisit;
		private System.Windows.Forms.DataGridViewTextBoxColumn historyLastUpdate;
		private System.Windows.Forms.DataGridViewTextBoxColumn historyExpire;
		private System.Windows.Forms.DataGridViewTextBoxColumn historyTitle;
		private System.Windows.Forms.DataGridViewTextBoxColumn historyURL;
		private System.Windows.Forms.DataGridViewTextBoxColumn historyFill;
		private System.Windows.Forms.ToolStripMenuItem InfoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem SelectToolStripMenuItem;
		private System.Windows.Forms.ToolStripStatusLabel DebugToolStripStatusLabel;
	}
}
