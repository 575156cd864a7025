using System.Windows.Forms;

namespace IEAH
{
	// ログ出力処理
	public class IEAH_Log_Class
	{
		public TextBox	logTextBox;

		// (bDebugMode = デバッグモードメニューのチェック状態, bDebug = デバッグ用メッセージ)
		public void DebugLogFunc(string strMessage, bool bDebugMode, bool bDebug)
		{
			// デバッグ用メッセージはデバッグモード時のみ出力
			if (bDebug && !bDebugMode)
			{
				return;
			}
			logTextBox.AppendText(strMessage + "\r\n");
		}
	}
}
