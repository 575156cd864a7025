using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IEAH;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// 各テストは空の作業フォルダ・空の Storage1・タグ名未登録から始める
public class IEAHTests : IDisposable
{
	const string strKeyName = @"Software\Microsoft\Internet Explorer\IntelliForms\Storage1";
	readonly string strFolder = Path.Combine(Path.GetTempPath(), "IEAHTests" + Guid.NewGuid().ToString("N"));

	public IEAHTests()
	{
		Directory.CreateDirectory(strFolder);
		Environment.CurrentDirectory = strFolder;
		Dispose();
	}

	public void Dispose()
	{
		Registry.CurrentUser.DeleteSubKeyTree(strKeyName, false);
		File.Delete(IEAHTag.strTagFile);
	}

	static void Visits()
	{
		IEStandIn.Program.Visit("http://example.com/", "Example Domain");
		IEStandIn.Program.Visit("https://www.example.org/a", "Page A");
		IEStandIn.Program.Visit("file:///tmp/x.txt", "local");
	}

	static void Forms(params string[] strTagNames)
	{
		IEStandIn.Program.Form("q", "first search");
		IEStandIn.Program.Form("q", "second search");
		IEStandIn.Program.Form("email", "a@example.com");
		IEStandIn.Program.Form("user", "alice");
		File.WriteAllLines(IEAHTag.strTagFile, strTagNames);
	}

	static string Log(Form1 form) => Ui.Get<TextBox>(form, "LogTextBox").Text;
	static string Status(Form1 form) => Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabelText").Text;
	static DataGridView Grid(Form1 form, string strName) => Ui.Get<DataGridView>(form, strName);
	static object Cell(DataGridView grid, int iRow, string strColumn) => grid.Rows[iRow].Cells[strColumn].Value;

	// 起動・デバッグモード・バージョン情報

	[Fact]
	public void Start_OpensMainWindow()
	{
		Ui.Run(form =>
		{
			Assert.Equal("IEAH Ver0.9", form.Text);
			Assert.Equal(new[] { "履歴", "オートコンプリート" }, Ui.Get<TabControl>(form, "tabControlOut").TabPages.Cast<TabPage>().Select(tab => tab.Text));
			Assert.Equal(3, Ui.Get<MenuStrip>(form, "IEAHMenuStrip").Items.Count);
			Assert.Equal("表示", Ui.Get<Button>(form, "ViewButton").Text);
			Assert.True(Ui.Get<TextBox>(form, "LogTextBox").Visible);
		});
	}

	[Fact]
	public void DebugMode_ShowsDebugMessagesUntilSwitchedOff()
	{
		Visits();
		Ui.Run(form =>
		{
			Ui.Click(form, "DebugToolStripMenuItem");
			Assert.True(Ui.Get<ToolStripMenuItem>(form, "DebugToolStripMenuItem").Checked);
			Assert.Equal("デバッグモード", Ui.Get<ToolStripStatusLabel>(form, "DebugToolStripStatusLabel").Text);
			Ui.View(form, 0);
			Assert.Contains("履歴ファイル：", Log(form));
			Ui.Click(form, "DebugToolStripMenuItem");
			Assert.False(Ui.Get<ToolStripMenuItem>(form, "DebugToolStripMenuItem").Checked);
			Assert.Equal("", Ui.Get<ToolStripStatusLabel>(form, "DebugToolStripStatusLabel").Text);
		});
	}

	[Fact]
	public void DebugMessage_LeftOutWhileDebugModeOff()
	{
		Visits();
		Ui.Run(form =>
		{
			Ui.View(form, 0);
			Assert.Contains("履歴解析開始", Log(form));
			Assert.DoesNotContain("履歴ファイル：", Log(form));
		});
	}

	[Fact]
	public void VersionBox_ShowsVersionAndClosesWithOK()
	{
		Ui.Run(form => Ui.Dialog(() => Ui.Click(form, "InfoToolStripMenuItem"), dialog =>
		{
			Assert.Equal("IEAH Ver0.9", Ui.Get<Label>(dialog, "VersionLabel").Text);
			Ui.Click(dialog, "OKButton");
		}));
	}

	// 履歴

	[Fact]
	public void History_ListsVisitedPages()
	{
		Visits();
		Ui.Run(form =>
		{
			Ui.View(form, 0);
			DataGridView grid = Grid(form, "dataGridViewHist");
			Assert.Equal(7, grid.Columns.Count);
			Assert.Equal(3, grid.Rows.Count);
			Assert.Equal(1, Cell(grid, 0, "historyNum"));
			Assert.Equal("Example Domain", Cell(grid, 0, "historyTitle"));
			Assert.Equal("http://example.com/", Cell(grid, 0, "historyURL"));
			Assert.Equal("file:///tmp/x.txt", Cell(grid, 2, "historyURL"));
			Assert.InRange((DateTime)Cell(grid, 0, "historyLastVisit"), DateTime.UtcNow.AddHours(9).AddMinutes(-5), DateTime.UtcNow.AddHours(9));
			Assert.InRange((DateTime)Cell(grid, 0, "historyLastUpdate"), DateTime.UtcNow.AddHours(9).AddMinutes(-5), DateTime.UtcNow.AddHours(9));
			Assert.InRange((DateTime)Cell(grid, 0, "historyExpire"), DateTime.Now.AddDays(19), DateTime.Now.AddDays(21));
			Assert.Contains("履歴解析開始", Log(form));
			Assert.Contains("履歴総数3個", Log(form));
			Assert.Equal("解析終了", Status(form));
			// 解析中にタブを切り替えても、結果は開始時のタブの一覧に入る
			Ui.View(form, 0, 1);
			Assert.Equal(3, grid.Rows.Count);
			Assert.Equal(0, Grid(form, "dataGridViewAuto").Rows.Count);
			Assert.EndsWith("履歴総数3個\r\n", Log(form));
		});
	}

	[Fact]
	public void History_HttpOnlyKeepsHttpUrls()
	{
		Visits();
		Ui.Run(form =>
		{
			Ui.Get<CheckBox>(form, "FilterCheckBox").Checked = true;
			Ui.View(form, 0);
			DataGridView grid = Grid(form, "dataGridViewHist");
			Assert.Equal(new object[] { "http://example.com/", "https://www.example.org/a" }, grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells["historyURL"].Value));
			Assert.Contains("履歴総数(HTTPのみ)2個", Log(form));
		});
	}

	[Fact]
	public void History_MissingOrForeignFileGivesEmptyListAndReason()
	{
		Ui.Run(form =>
		{
			Ui.View(form, 0);
			Assert.Equal(0, Grid(form, "dataGridViewHist").Rows.Count);
			Assert.Contains("履歴ファイル読込エラー", Log(form));
			Directory.CreateDirectory("History.IE5");
			File.WriteAllBytes(Path.Combine("History.IE5", "index.dat"), new byte[0x8000]);
			Ui.View(form, 0);
			Assert.Equal(0, Grid(form, "dataGridViewHist").Rows.Count);
			Assert.Contains("index.datの形式ではありません", Log(form));
		});
	}

	// オートコンプリート・タグ名登録

	[Fact]
	public void TagRegistration_KeepsNamesForLaterRuns()
	{
		Ui.Run(form => Ui.Dialog(() => Ui.Click(form, "TagToolStripMenuItem"), dialog =>
		{
			foreach (string strTagName in new[] { "q", "email", " " })
			{
				Ui.Get<TextBox>(dialog, "TagTextBox").Text = strTagName;
				Ui.Click(dialog, "AddButton");
			}
			Assert.Equal(2, Ui.Get<ListBox>(dialog, "TagListBox").Items.Count);
			Ui.Get<ListBox>(dialog, "TagListBox").SelectedIndex = 0;
			Ui.Click(dialog, "DeleteButton");
			Ui.Get<TextBox>(dialog, "TagTextBox").Text = "q";
			Ui.Click(dialog, "AddButton");
			Ui.Click(dialog, "CloseButton");
		}));
		Ui.Run(form => Ui.Dialog(() => Ui.Click(form, "TagToolStripMenuItem"), dialog =>
		{
			Assert.Equal(new object[] { "email", "q" }, Ui.Get<ListBox>(dialog, "TagListBox").Items.Cast<object>());
			Ui.Click(dialog, "CloseButton");
		}));
	}

	[Fact]
	public void AutoComplete_ListsEveryRegisteredTag()
	{
		Forms("q", "email", "user");
		Ui.Run(form =>
		{
			Ui.View(form, 1);
			DataGridView grid = Grid(form, "dataGridViewAuto");
			Assert.Equal(new object[] { "first search", "second search", "a@example.com", "alice" }, grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells["Data"].Value));
			Assert.Equal(1, Cell(grid, 0, "ColumnNum"));
			Assert.Equal(0, Cell(grid, 0, "ID"));
			Assert.Equal(1, Cell(grid, 1, "ID"));
			Assert.Equal("q", Cell(grid, 1, "TagName"));
			Assert.Equal("email", Cell(grid, 2, "TagName"));
			Assert.Equal(42, ((string)Cell(grid, 0, "ColumnHash")).Length);
			Assert.InRange((DateTime)Cell(grid, 0, "Date"), DateTime.UtcNow.AddHours(9).AddMinutes(-5), DateTime.UtcNow.AddHours(9));
			Assert.Contains("オートコンプリート解析開始", Log(form));
			Assert.Contains("総数4\u3000タグ発見数/レジストリ個数：3/3", Log(form));
			Assert.Equal("解析終了全部発見！！", Status(form));
		});
	}

	[Fact]
	public void AutoComplete_CountsUnregisteredValue()
	{
		Forms("q", "email");
		Ui.Run(form =>
		{
			Ui.View(form, 1);
			Assert.Equal(3, Grid(form, "dataGridViewAuto").Rows.Count);
			Assert.Contains("総数3\u3000タグ発見数/レジストリ個数：2/3", Log(form));
			Assert.Equal("解析終了", Status(form));
		});
	}

	[Fact]
	public void AutoComplete_MissingKeyOrBadValueIsReported()
	{
		File.WriteAllLines(IEAHTag.strTagFile, new[] { "q", "email" });
		Ui.Run(form =>
		{
			Ui.View(form, 1);
			Assert.Equal(0, Grid(form, "dataGridViewAuto").Rows.Count);
			Assert.Contains("レジストリキーがありません", Log(form));
			IEStandIn.Program.Form("q", "first search");
			string strBadName = Registry.CurrentUser.OpenSubKey(strKeyName).GetValueNames().Single();
			IEStandIn.Program.Form("email", "a@example.com");
			Registry.CurrentUser.CreateSubKey(strKeyName).SetValue(strBadName, new byte[] { 1, 2, 3 }, RegistryValueKind.Binary);
			Ui.View(form, 1);
			Assert.Single(Grid(form, "dataGridViewAuto").Rows.Cast<DataGridViewRow>());
			Assert.Contains("復号エラー", Log(form));
		});
	}

	// ファイルに保存

	string Save(Form1 form, string strMenu, string strDefault)
	{
		string strFile = Path.Combine(strFolder, "out.csv");

		Ui.Dialog(() => Ui.Click(form, strMenu), dialog =>
		{
			ComboBox comboName = dialog.Controls.OfType<ComboBox>().First(combo => combo.DropDownStyle != ComboBoxStyle.DropDownList);
			Assert.Equal(strDefault, comboName.Text);
			comboName.Text = strFile;
			dialog.Controls.OfType<Button>().First(button => button.Text == "Save").PerformClick();
		});
		Assert.Equal("出力終了", Status(form));

		return strFile;
	}

	[Fact]
	public void Save_WritesHeaderAndEveryRow()
	{
		Visits();
		Ui.Run(form =>
		{
			Ui.View(form, 0);
			string[] strLines = File.ReadAllLines(Save(form, "SaveToolStripMenuItem", "IEAH_History.csv"));
			Assert.Equal(4, strLines.Length);
			Assert.Equal("\"番号\",\"最終訪問日時\",\"最終更新日時\",\"有効期限\",\"タイトル名\",\"URL\"", strLines[0]);
			Assert.StartsWith("\"1\",\"" + ((DateTime)Cell(Grid(form, "dataGridViewHist"), 0, "historyLastVisit")).ToString("F") + "\",", strLines[1]);
			Assert.EndsWith(",\"Example Domain\",\"http://example.com/\"", strLines[1]);
			Assert.Contains("out.csv", Log(form));
		});
	}

	[Fact]
	public void Save_SelectedWritesOnlySelectedRows()
	{
		Forms("q", "email");
		Ui.Run(form =>
		{
			Ui.View(form, 1);
			DataGridView grid = Grid(form, "dataGridViewAuto");
			grid.ClearSelection();
			grid.Rows[0].Selected = true;
			grid.Rows[2].Selected = true;
			string[] strLines = File.ReadAllLines(Save(form, "SelectToolStripMenuItem", "IEAH_AutoComplete.csv"));
			Assert.Equal(3, strLines.Length);
			Assert.Contains("\"first search\"", strLines[1]);
			Assert.Contains("\"a@example.com\"", strLines[2]);
		});
	}

	[Fact]
	public void Save_CancelWritesNothing()
	{
		Visits();
		Ui.Run(form =>
		{
			Ui.View(form, 0);
			Ui.Dialog(() => Ui.Click(form, "SaveToolStripMenuItem"), dialog => dialog.Controls.OfType<Button>().First(button => button.Text == "Cancel").PerformClick());
			Assert.Empty(Directory.GetFiles(strFolder, "*.csv"));
			Assert.Equal("出力終了", Status(form));
		});
	}
}
