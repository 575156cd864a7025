using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Win32;

namespace IEAH
{
	// オートコンプリート解析処理 (HKCU\Software\Microsoft\Internet Explorer\IntelliForms\Storage1)
	public class AutoCompleteClass
	{
		private const string	strKeyName = @"Software\Microsoft\Internet Explorer\IntelliForms\Storage1";

		// (戻り値 0:正常 1:レジストリキーなし)
		public int Load(ref structBGWBack stretVal, int iLocalTime, BackgroundWorker worker)
		{
			List<string>	lTagName = IEAHTag.LoadTagList();
			int				iNumber = 0;
			int				iTag = 0;

			stretVal.dt.Columns.Add("Number", typeof(int));
			stretVal.dt.Columns.Add("ID", typeof(int));
			stretVal.dt.Columns.Add("TagName", typeof(string));
			stretVal.dt.Columns.Add("Date", typeof(DateTime));
			stretVal.dt.Columns.Add("Data", typeof(string));
			stretVal.dt.Columns.Add("Hash", typeof(string));
			using (RegistryKey regKey = Registry.CurrentUser.OpenSubKey(strKeyName))
			{
				if (regKey == null)
				{
					stretVal.AddMessage("レジストリキーがありません：HKCU\\" + strKeyName, false);
					return 1;
				}
				stretVal.iCount = regKey.ValueCount;
				stretVal.AddMessage("登録タグ名数：" + lTagName.Count, true);
				// 登録タグ名のハッシュ値と一致するレジストリ値のみ復号
				foreach (string strTagName in lTagName)
				{
					byte[]	bEntropy = Encoding.Unicode.GetBytes(strTagName + "\0");
					string	strHash = HashName(bEntropy);
					byte[]	bValue = regKey.GetValue(strHash) as byte[];

					iTag++;
					worker.ReportProgress(iTag * 100 / lTagName.Count);
					if (bValue == null)
					{
						continue;
					}
					stretVal.iFind++;
					try
					{
						byte[]	bBlob = ProtectedData.Unprotect(bValue, bEntropy, DataProtectionScope.CurrentUser);
						int		iHeader = BitConverter.ToInt32(bBlob, 0);
						int		iStrings = iHeader + BitConverter.ToInt32(bBlob, 4);	// 文字列領域位置
						int		iEntries = BitConverter.ToInt32(bBlob, iHeader + 8);

						for (int iID = 0; iID < iEntries; iID++)
						{
							int iEntry = iHeader + 24 + iID * 16;

							iNumber++;
							stretVal.dt.Rows.Add(iNumber, iID, strTagName,
								DateTime.FromFileTimeUtc(BitConverter.ToInt64(bBlob, iEntry + 4)).AddHours(iLocalTime),
								Encoding.Unicode.GetString(bBlob, iStrings + BitConverter.ToInt32(bBlob, iEntry), BitConverter.ToInt32(bBlob, iEntry + 12) * 2),
								strHash);
						}
					}
					catch (Exception ex)
					{
						stretVal.AddMessage("復号エラー(" + strTagName + ")：" + ex.Message, false);
					}
				}
			}
			worker.ReportProgress(100);

			return 0;
		}

		// レジストリ値名 = SHA-1(UTF-16LE(タグ名+NUL))の16進 + 20バイトの合計(mod 256)
		private string HashName(byte[] bTagName)
		{
			StringBuilder	sbHash = new StringBuilder();
			int				iSum = 0;

			using (SHA1 sha1 = SHA1.Create())
			{
				foreach (byte bHash in sha1.ComputeHash(bTagName))
				{
					sbHash.Append(bHash.ToString("X2"));
					iSum += bHash;
				}
			}

			return sbHash.Append((iSum % 256).ToString("X2")).ToString();
		}
	}
}
