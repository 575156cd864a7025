using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace IEAH
{
	// ファイル出力処理 (CSV)
	public class IEAHOutputClass
	{
		// (戻り値 0:正常 513:キャンセル 1:書込エラー)
		public int OutputFunc(DataGridView gridView, int iTab, bool bSelect, ref List<structStrMessage> lStrMessage)
		{
			StringBuilder	sbOut = new StringBuilder();
			int				iRows = 0;

			using (SaveFileDialog sfDialog = new SaveFileDialog())
			{
				sfDialog.FileName = (iTab == 0) ? "IEAH_History.csv" : "IEAH_AutoComplete.csv";
				sfDialog.Filter = "CSVファイル(*.csv)|*.csv|すべてのファイル(*.*)|*.*";
				if (sfDialog.ShowDialog() != DialogResult.OK)
				{
					return 513;
				}
				// 見出し行と、全行または選択行のみ
				sbOut.AppendLine(CsvLine(gridView, null));
				foreach (DataGridViewRow dgvRow in gridView.Rows)
				{
					if (!bSelect || dgvRow.Selected)
					{
						sbOut.AppendLine(CsvLine(gridView, dgvRow));
						iRows++;
					}
				}
				try
				{
					File.WriteAllText(sfDialog.FileName, sbOut.ToString(), Encoding.UTF8);
				}
				catch (Exception ex)
				{
					lStrMessage.Add(new structStrMessage() { strMessage = "出力エラー：" + ex.Message, bDebug = false });
					return 1;
				}
				lStrMessage.Add(new structStrMessage() { strMessage = "出力ファイル：" + sfDialog.FileName + "　出力数" + iRows + "個", bDebug = false });
			}

			return 0;
		}

		// CSVの1行 (dgvRow = nullなら見出し行、データを持たない列は除く)
		private string CsvLine(DataGridView gridView, DataGridViewRow dgvRow)
		{
			List<string>	lField = new List<string>();

			foreach (DataGridViewColumn dgvColumn in gridView.Columns)
			{
				if (dgvColumn.DataPropertyName != "")
				{
					object objValue = (dgvRow == null) ? dgvColumn.HeaderText : dgvRow.Cells[dgvColumn.Index].FormattedValue;
					lField.Add("\"" + Convert.ToString(objValue).Replace("\"", "\"\"") + "\"");
				}
			}

			return string.Join(",", lField);
		}
	}
}
