// Internet Explorer の代役 (スタブ)。このマシンに IE はないため、IE と同じ形式で
// 閲覧履歴 (カレントフォルダの History.IE5/index.dat) とフォームのオートコンプリート
// (HKCU\Software\Microsoft\Internet Explorer\IntelliForms\Storage1) を書き込む。
//   mono IEStandIn.exe visit URL TITLE      … ページの訪問を記録
//   mono IEStandIn.exe form TAGNAME VALUE   … フォームへの入力を記録
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Win32;

namespace IEStandIn
{
	public static class Program
	{
		static int Main(string[] args)
		{
			if (args.Length == 3 && args[0] == "visit")
			{
				Visit(args[1], args[2]);
				return 0;
			}
			if (args.Length == 3 && args[0] == "form")
			{
				Form(args[1], args[2]);
				return 0;
			}
			Console.Error.WriteLine("使い方: IEStandIn visit URL TITLE | IEStandIn form TAGNAME VALUE");
			return 1;
		}

		// 訪問済み"URL "レコードを index.dat (Ver 5.2) の末尾の空きブロックに追加
		public static void Visit(string strURL, string strTitle)
		{
			string			strFile = Path.Combine("History.IE5", "index.dat");
			byte[]			bFile = File.Exists(strFile) ? File.ReadAllBytes(strFile) : new byte[0x4000];
			MemoryStream	msRecord = new MemoryStream();
			BinaryWriter	bwRecord = new BinaryWriter(msRecord);
			byte[]			bLocation = Encoding.ASCII.GetBytes("Visited: " + Environment.UserName + "@" + strURL + "\0");
			byte[]			bTitle = Encoding.Unicode.GetBytes(strTitle + "\0");
			DateTime		dtExpire = DateTime.Now.AddDays(20);
			int				iFirst = BitConverter.ToInt32(bFile, 40);

			bwRecord.Write(Encoding.ASCII.GetBytes("URL "));
			bwRecord.Write(0);										// ブロック数 (後で設定)
			bwRecord.Write(DateTime.UtcNow.ToFileTimeUtc());		// 8: 最終更新
			bwRecord.Write(DateTime.UtcNow.ToFileTimeUtc());		// 16: 最終訪問
			bwRecord.Write((ushort)(((dtExpire.Year - 1980) << 9) | (dtExpire.Month << 5) | dtExpire.Day));
			bwRecord.Write((ushort)((dtExpire.Hour << 11) | (dtExpire.Minute << 5) | (dtExpire.Second / 2)));
			msRecord.Position = 52;
			bwRecord.Write(0x68);									// 場所
			msRecord.Position = 68;
			bwRecord.Write(0x68 + bLocation.Length);				// データ
			bwRecord.Write(8 + 4 + bTitle.Length + 4);
			msRecord.Position = 0x68;
			bwRecord.Write(bLocation);
			bwRecord.Write((ushort)8);								// 種別 0x02/0x00
			bwRecord.Write((ushort)0x0002);
			bwRecord.Write(0);
			bwRecord.Write((ushort)(4 + bTitle.Length));			// タイトル 0x10/0x1F
			bwRecord.Write((ushort)0x1F10);
			bwRecord.Write(bTitle);
			bwRecord.Write(0);
			int iBlocks = ((int)msRecord.Length + 127) / 128;
			msRecord.Position = 4;
			bwRecord.Write(iBlocks);

			Array.Resize(ref bFile, 0x4000 + (iFirst + iBlocks) * 128);
			msRecord.ToArray().CopyTo(bFile, 0x4000 + iFirst * 128);
			for (int iBlock = iFirst; iBlock < iFirst + iBlocks; iBlock++)
			{
				bFile[0x250 + iBlock / 8] |= (byte)(1 << (iBlock % 8));
			}
			Encoding.ASCII.GetBytes("Client UrlCache MMF Ver 5.2\0").CopyTo(bFile, 0);
			BitConverter.GetBytes(bFile.Length).CopyTo(bFile, 28);
			BitConverter.GetBytes(iFirst + iBlocks).CopyTo(bFile, 36);
			BitConverter.GetBytes(iFirst + iBlocks).CopyTo(bFile, 40);
			Directory.CreateDirectory("History.IE5");
			File.WriteAllBytes(strFile, bFile);
		}

		// タグ名の Storage1 値に入力を追加 (値名はハッシュ、データは DPAPI で保護)
		public static void Form(string strTagName, string strValue)
		{
			byte[]			bEntropy = Encoding.Unicode.GetBytes(strTagName + "\0");
			List<string>	lValue = new List<string>();
			List<long>		lTime = new List<long>();
			string			strName = "";
			int				iSum = 0;

			foreach (byte bHash in SHA1.Create().ComputeHash(bEntropy))
			{
				strName += bHash.ToString("X2");
				iSum += bHash;
			}
			strName += (iSum % 256).ToString("X2");
			using (RegistryKey regKey = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Internet Explorer\IntelliForms\Storage1"))
			{
				byte[] bOld = regKey.GetValue(strName) as byte[];
				if (bOld != null)
				{
					byte[] bBlob = ProtectedData.Unprotect(bOld, bEntropy, DataProtectionScope.CurrentUser);
					for (int iEntry = 0; iEntry < BitConverter.ToInt32(bBlob, 20); iEntry++)
					{
						lValue.Add(Encoding.Unicode.GetString(bBlob, 12 + BitConverter.ToInt32(bBlob, 4) + BitConverter.ToInt32(bBlob, 36 + iEntry * 16), BitConverter.ToInt32(bBlob, 48 + iEntry * 16) * 2));
						lTime.Add(BitConverter.ToInt64(bBlob, 40 + iEntry * 16));
					}
				}
				lValue.Add(strValue);
				lTime.Add(DateTime.UtcNow.ToFileTimeUtc());

				MemoryStream	msBlob = new MemoryStream();
				BinaryWriter	bwBlob = new BinaryWriter(msBlob);
				byte[]			bStrings = Encoding.Unicode.GetBytes(string.Join("\0", lValue) + "\0");
				int				iOffset = 0;

				bwBlob.Write(12);
				bwBlob.Write(24 + 16 * lValue.Count);
				bwBlob.Write(bStrings.Length);
				bwBlob.Write(Encoding.ASCII.GetBytes("WICK"));
				bwBlob.Write(24 + 16 * lValue.Count);
				bwBlob.Write(lValue.Count);
				bwBlob.Write(new byte[12]);
				for (int iEntry = 0; iEntry < lValue.Count; iEntry++)
				{
					bwBlob.Write(iOffset);
					bwBlob.Write(lTime[iEntry]);
					bwBlob.Write(lValue[iEntry].Length);
					iOffset += (lValue[iEntry].Length + 1) * 2;
				}
				bwBlob.Write(bStrings);
				regKey.SetValue(strName, ProtectedData.Protect(msBlob.ToArray(), bEntropy, DataProtectionScope.CurrentUser), RegistryValueKind.Binary);
			}
		}
	}
}
