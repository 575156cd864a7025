using System;
using System.Data;
using System.Windows.Forms;

namespace IEAH
{
	public partial class Form1 : Form
    {
        public int iLocalTime ;
        // 解析開始時のタブ位置 (解析中にタブを切り替えても結果はこのタブに表示)
        private int iViewTab ;

        public Form1()
		{
            InitializeComponent();
            // Set once here and passed unchanged to both the autocomplete and history loaders.
            iLocalTime = 9;
        }

        // 起動時処理
        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = "IEAH Ver0.9";
                dataGridViewAuto.AllowDrop = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("起動時エラー\r\n" + ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // 表示ボタン処理
        private void ViewButton_Click(object sender, EventArgs e)
        {
            toolStripProgressBarStatus.Visible = true;
            toolStripStatusLabelText.Visible = true;
            toolStripStatusLabelText2.Visible = false;
            // RunWorkerAsync throws InvalidOperationException if the worker is still running, so a
            // second click while busy only shows a warning.
            if (!backgroundWorkerIEAH.IsBusy)
            {
                string          strMessage = "";
                IEAH_Log_Class  logClass = new IEAH_Log_Class();

                logClass.logTextBox = LogTextBox;
                toolStripProgressBarStatus.Value = 0;
                // The tab index travels as the worker argument so DoWork can branch on it. The
                // start message is logged right after the worker is queued.
                iViewTab = tabControlOut.SelectedIndex;
                backgroundWorkerIEAH.RunWorkerAsync(iViewTab);
                switch (tabControlOut.SelectedIndex)
                {
                    case 0:
                        strMessage = "履歴解析開始";
                        break;
                    case 1:
                        strMessage = "オートコンプリート解析開始";
                        break;
                }
                logClass.DebugLogFunc(strMessage, DebugToolStripMenuItem.Checked, false);
                // Blocks repeat clicks until RunWorkerCompleted re-enables the button.
                ViewButton.Enabled = false;
            }
            else
            {
                MessageBox.Show("現在別スレッドで解析中です。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        // (data = BG_WORKERへのパスした配列(0:タブ位置))
        private void backgroundWorkerIEAH_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            System.ComponentModel.BackgroundWorker worker = (System.ComponentModel.BackgroundWorker)sender;
            // The boxed int comes from RunWorkerAsync in ViewButton_Click: 0 is the history tab
            // and 1 is the autocomplete tab.
            int iTab = (int)e.Argument;

            switch (iTab)
            {
                case 0:
                    e.Result = HistoryViewFunc(worker);
                    break;
                case 1:
                    e.Result = AutoCompViewFunc(worker);
                    break;
            }
        }

        private void backgroundWorkerIEAH_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // ProgressChanged runs on the UI thread, so the status controls can be updated here
            // directly.
            toolStripStatusLabelText.Text = e.ProgressPercentage + "％完了";
            toolStripProgressBarStatus.Value = e.ProgressPercentage;
        }

        private void backgroundWorkerIEAH_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            structBGWBack   stretVal;
            string          strMessage = "";
            IEAH_Log_Class  logClass = new IEAH_Log_Class();

            ViewButton.Enabled = true;
            stretVal = (structBGWBack)e.Result;
            logClass.logTextBox = LogTextBox;
            toolStripStatusLabelText.Text = "解析終了";
            switch (iViewTab)
            {
                case 1:
                    dataGridViewAuto.DataSource = stretVal.dt;
                    // Selecting Rows[0] on an empty result would throw, so the first row is
                    // selected only when rows exist.
                    if (dataGridViewAuto.Rows.Count > 0)
                    {
                        dataGridViewAuto.Rows[0].Selected = true;
                    }
                    strMessage = "総数" + dataGridViewAuto.Rows.Count + "\u3000タグ発見数/レジストリ個数：" + stretVal.iFind + "/" + stretVal.iCount;
                    // Shown only when the tag-found count equals the registry count, for example
                    // 12/12.
                    if (stretVal.iFind == stretVal.iCount)
                    {
                        toolStripStatusLabelText.Text += "全部発見！！";
                    }
                    break;
                case 0:
                    dataGridViewHist.DataSource = stretVal.dt;
                    if (dataGridViewHist.Rows.Count > 0)
                    {
                        dataGridViewHist.Rows[0].Selected = true;
                    }
                    if (FilterCheckBox.Checked)
                    {
                        strMessage = "履歴総数(HTTPのみ)" + dataGridViewHist.Rows.Count + "個";
                    }
                    else
                    {
                        strMessage = "履歴総数" + dataGridViewHist.Rows.Count + "個";
                    }
                    // Indices 4 to 1 are title, expiry, last update and last visit. Column 0 keeps
                    // its fixed width of 60, and column 6 fills the remaining width.
                    dataGridViewHist.AutoResizeColumn(4);
                    dataGridViewHist.AutoResizeColumn(3);
                    dataGridViewHist.AutoResizeColumn(2);
                    dataGridViewHist.AutoResizeColumn(1);
                    break;
            }
            // The loaders run on the worker thread and only collect messages into the list. They
            // are written to LogTextBox here on the UI thread, in the order they were collected.
            if (stretVal.lStrMessage.Count > 0)
            {
                foreach (structStrMessage itStrMessage in stretVal.lStrMessage)
                {
                    logClass.DebugLogFunc(itStrMessage.strMessage, DebugToolStripMenuItem.Checked, itStrMessage.bDebug);
                }
            }
            logClass.DebugLogFunc(strMessage, DebugToolStripMenuItem.Checked, false);
            toolStripProgressBarStatus.Visible = false;
            toolStripStatusLabelText.Visible = true;
            toolStripStatusLabelText2.Visible = false;
        }

        private structBGWBack AutoCompViewFunc( System.ComponentModel.BackgroundWorker worker )
        {
			AutoCompleteClass	ac = new AutoCompleteClass();
            structBGWBack       stretVal = new structBGWBack() ;
            System.Int32        iRet = 0 ;

            stretVal.dt = new DataTable();
            stretVal.lStrMessage = new System.Collections.Generic.List<structStrMessage>();
            // The loader fills stretVal in place through ref. The DataTable and message list must
            // be created beforehand, because it adds to them.
            iRet = ac.Load( ref stretVal, iLocalTime, worker );
            // stretVal.iRet keeps its default of 0 unless the loader reports a nonzero code.
            if (iRet != 0)
            {
                stretVal.iRet = iRet;
            }

            return stretVal;
		}

		private structBGWBack HistoryViewFunc(System.ComponentModel.BackgroundWorker worker)
		{
            IEAHHistoryClass	ieh = new IEAHHistoryClass();
            structBGWBack       stretVal = new structBGWBack();
			int				    iRet = 0 ;

            stretVal.dt = new DataTable();
            stretVal.lStrMessage = new System.Collections.Generic.List<structStrMessage>();
            // The filter state is passed in, so only this loader depends on the HTTP-only
            // checkbox.
            iRet = ieh.Load(ref stretVal, iLocalTime, FilterCheckBox.Checked, worker);
            if (iRet != 0)
            {
                stretVal.iRet = iRet;
            }

            return stretVal;
		}

        // タブ切替処理
        private void tabControlOut_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (tabControlOut.SelectedIndex)
            {
                case 0:
                    // The checkbox only affects the history load, so it is shown only on tab 0.
                    FilterCheckBox.Visible = true;
                    break;
                case 1:
                    FilterCheckBox.Visible = false;
                    break;
                default:
                    FilterCheckBox.Visible = false;
                    break;
            }
        }

		// バージョン値表示
		private void InfoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			IEAH_Version	ieaVer = new IEAH_Version();
			ieaVer.ShowDialog();
		}

		// タグ名登録処理
		private void TagToolStripMenuItem_Click(object sender, EventArgs e)
		{
			IEAHTag	ieaTag = new IEAHTag();
	
			ieaTag.ShowDialog();
		}

        // ファイルに保存メニュー処理
        private void SaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileFunc(false);
        }

        // ファイルに保存メニュー処理
        private void SelectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileFunc(true);
        }

        private void SaveFileFunc(bool bSelect)
        {
            IEAHOutputClass ieaOut = new IEAHOutputClass();
            IEAH_Log_Class logClass = new IEAH_Log_Class();
            // This grid is replaced when tab 0 or tab 1 is selected. Any other index leaves it as
            // a new, empty grid.
            DataGridView gridView = new DataGridView();
            int             iRet = 0;
            System.Collections.Generic.List<structStrMessage> lStrMessage =
                        new System.Collections.Generic.List<structStrMessage>();

            logClass.logTextBox = LogTextBox;
            // DataSourceの取得
            switch (tabControlOut.SelectedIndex)
            {
                case 0:
                    gridView = dataGridViewHist;
                    break;
                case 1:
                    gridView = dataGridViewAuto;
                    break;
            }

            iRet = ieaOut.OutputFunc(gridView, tabControlOut.SelectedIndex, bSelect ,ref lStrMessage);

            switch (iRet)
            {
                case 0:
                // A return of 0 or 513 shows no error box. Any other code shows the output error
                // box.
                case 513:
                    break;
                default:
                    MessageBox.Show("出力エラー", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }
            // Messages from the output step are logged whatever the return code was.
            if (lStrMessage.Count > 0)
            {
                foreach (structStrMessage itStrMessage in lStrMessage)
                {
                    logClass.DebugLogFunc(itStrMessage.strMessage, DebugToolStripMenuItem.Checked, itStrMessage.bDebug);
                }
            }
            toolStripStatusLabelText.Text = "出力終了";
            toolStripProgressBarStatus.Visible = false;
            toolStripStatusLabelText.Visible = true;
            toolStripStatusLabelText2.Visible = false;
        }

        // Debugメニュー処理
        private void DebugToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The checked state is read on every log call, so switching it affects only the
            // messages logged after the switch.
            if (DebugToolStripMenuItem.Checked)
            {
                DebugToolStripMenuItem.Checked = false;
                DebugToolStripStatusLabel.Text = "";
            }
            else
            {
                DebugToolStripMenuItem.Checked = true;
                DebugToolStripStatusLabel.Text = "デバッグモード";
            }
        }
    }
}
