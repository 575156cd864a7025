using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;

namespace IEAH
{
	// 履歴解析処理 (History.IE5\index.dat)
	public class IEAHHistoryClass
	{
		private const string	strSignature = "Client UrlCache MMF Ver 5.2";
		private const int		iBitmapStart = 0x250;	// 割当ビットマップ位置
		private const int		iBlockStart = 0x4000;	// レコード開始位置
		private const int		iBlockSize = 128;		// ブロックサイズ

		// (戻り値 0:正常 1:読込エラー 2:形式エラー 3:解析エラー)
		public int Load(ref structBGWBack stretVal, int iLocalTime, bool bFilter, BackgroundWorker worker)
		{
			string	strFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.History), "History.IE5", "index.dat");
			byte[]	bData;
			int		iNumber = 0;
			int		iProgress = 0;

			stretVal.dt.Columns.Add("Number", typeof(int));
			stretVal.dt.Columns.Add("LastVisit", typeof(DateTime));
			stretVal.dt.Columns.Add("LastUpdate", typeof(DateTime));
			stretVal.dt.Columns.Add("Expire", typeof(DateTime));
			stretVal.dt.Columns.Add("TagTitle", typeof(string));
			stretVal.dt.Columns.Add("TagURL", typeof(string));
			stretVal.AddMessage("履歴ファイル：" + strFile, true);
			try
			{
				bData = File.ReadAllBytes(strFile);
			}
			catch (Exception ex)
			{
				stretVal.AddMessage("履歴ファイル読込エラー：" + ex.Message, false);
				return 1;
			}
			if (bData.Length < iBlockStart || Encoding.ASCII.GetString(bData, 0, strSignature.Length) != strSignature)
			{
				stretVal.AddMessage("index.datの形式ではありません：" + strFile, false);
				return 2;
			}
			try
			{
				// 割当済みブロックの"URL "レコードを走査
				for (int iBlock = 0, iPos = iBlockStart; iPos + iBlockSize <= bData.Length && iBitmapStart + iBlock / 8 < iBlockStart; iPos = iBlockStart + iBlock * iBlockSize)
				{
					int iBlocks = 1;

					if ((bData[iBitmapStart + iBlock / 8] & (1 << (iBlock % 8))) != 0 && Encoding.ASCII.GetString(bData, iPos, 4) == "URL ")
					{
						iBlocks = Math.Max(1, BitConverter.ToInt32(bData, iPos + 4));
						string strLocation = ReadAscii(bData, iPos + BitConverter.ToInt32(bData, iPos + 52));
						string strURL = strLocation.Substring(strLocation.IndexOf('@') + 1);
						// グローバル履歴は"Visited: <ユーザー>@<URL>"、HTTPのみ指定時はhttp(s)以外を除外
						if (strLocation.StartsWith("Visited:") && (!bFilter || strURL.StartsWith("http")))
						{
							iNumber++;
							stretVal.dt.Rows.Add(iNumber,
								DateTime.FromFileTimeUtc(BitConverter.ToInt64(bData, iPos + 16)).AddHours(iLocalTime),
								DateTime.FromFileTimeUtc(BitConverter.ToInt64(bData, iPos + 8)).AddHours(iLocalTime),
								FatToDate(BitConverter.ToUInt32(bData, iPos + 24)),
								ReadTitle(bData, iPos, BitConverter.ToInt32(bData, iPos + 68), BitConverter.ToInt32(bData, iPos + 72)),
								strURL);
						}
					}
					iBlock += iBlocks;
					if (iProgress != (int)((long)iPos * 100 / bData.Length))
					{
						iProgress = (int)((long)iPos * 100 / bData.Length);
						worker.ReportProgress(iProgress);
					}
				}
			}
			catch (Exception ex)
			{
				stretVal.AddMessage("履歴解析エラー：" + ex.Message, false);
				return 3;
			}
			worker.ReportProgress(100);

			return 0;
		}

		// NUL終端のASCII文字列
		private string ReadAscii(byte[] bData, int iPos)
		{
			return Encoding.ASCII.GetString(bData, iPos, Array.IndexOf(bData, (byte)0, iPos) - iPos);
		}

		// データ部からタイトル(0x10/0x1F)を取得
		private string ReadTitle(byte[] bData, int iPos, int iOffset, int iSize)
		{
			string	strTitle = "";

			for (int iEntry = iPos + iOffset; iOffset != 0 && iEntry + 4 <= iPos + iOffset + iSize; )
			{
				int iEntrySize = BitConverter.ToUInt16(bData, iEntry);

				if (iEntrySize == 0)
				{
					break;
				}
				if (bData[iEntry + 2] == 0x10 && bData[iEntry + 3] == 0x1F)
				{
					strTitle = Encoding.Unicode.GetString(bData, iEntry + 4, iEntrySize - 4).Split('\0')[0];
				}
				iEntry += iEntrySize;
			}

			return strTitle;
		}

		// FAT日付(下位16bit)/時刻(上位16bit)
		private object FatToDate(uint uiFat)
		{
			if (uiFat == 0)
			{
				return DBNull.Value;
			}
			uint uiDate = uiFat & 0xFFFF;
			uint uiTime = uiFat >> 16;

			return new DateTime((int)(1980 + (uiDate >> 9)), (int)((uiDate >> 5) & 0xF), (int)(uiDate & 0x1F),
				(int)(uiTime >> 11), (int)((uiTime >> 5) & 0x3F), (int)((uiTime & 0x1F) * 2));
		}
	}
}
