using System;
using System.Windows.Forms;

namespace IEAH
{
	static class Program
	{
		// アプリケーションのメイン エントリ ポイント
		[STAThread]
		static void Main()
		{
			Application.Run(new Form1());
		}
	}
}
