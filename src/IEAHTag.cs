using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace IEAH
{
	// タグ名登録画面
	public partial class IEAHTag : Form
	{
		// タグ名登録ファイル (プログラムと同じフォルダ、1行1タグ名)
		public static readonly string strTagFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IEAHTag.txt");

		public IEAHTag()
		{
			InitializeComponent();
			TagListBox.Items.AddRange(LoadTagList().ToArray());
		}

		// 登録タグ名の読込
		public static List<string> LoadTagList()
		{
			List<string>	lTagName = new List<string>();

			if (File.Exists(strTagFile))
			{
				foreach (string strLine in File.ReadAllLines(strTagFile))
				{
					if (strLine.Trim() != "")
					{
						lTagName.Add(strLine.Trim());
					}
				}
			}

			return lTagName;
		}

		// 追加ボタン処理
		private void AddButton_Click(object sender, EventArgs e)
		{
			// 空のタグ名は登録しない
			if (TagTextBox.Text.Trim() != "")
			{
				TagListBox.Items.Add(TagTextBox.Text.Trim());
				TagTextBox.Text = "";
				SaveTagList();
			}
		}

		// 削除ボタン処理
		private void DeleteButton_Click(object sender, EventArgs e)
		{
			if (TagListBox.SelectedIndex >= 0)
			{
				TagListBox.Items.RemoveAt(TagListBox.SelectedIndex);
				SaveTagList();
			}
		}

		// 登録タグ名の保存
		private void SaveTagList()
		{
			string[]	strTagNames = new string[TagListBox.Items.Count];

			TagListBox.Items.CopyTo(strTagNames, 0);
			File.WriteAllLines(strTagFile, strTagNames);
		}
	}
}
