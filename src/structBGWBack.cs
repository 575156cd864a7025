using System.Collections.Generic;
using System.Data;

namespace IEAH
{
	// BG_WORKERからの戻り値
	public struct structBGWBack
	{
		public DataTable				dt;				// 表示用データ
		public int						iFind;			// タグ発見数
		public int						iCount;			// レジストリ個数
		public int						iRet;			// 戻り値
		public List<structStrMessage>	lStrMessage;	// ログ出力用メッセージ

		// ログ出力用メッセージ追加 (BG_WORKER内ではコントロールに触れない)
		public void AddMessage(string strMessage, bool bDebug)
		{
			lStrMessage.Add(new structStrMessage() { strMessage = strMessage, bDebug = bDebug });
		}
	}

	// ログ出力用メッセージ
	public struct structStrMessage
	{
		public string	strMessage;		// メッセージ
		public bool		bDebug;			// デバッグモード時のみ出力
	}
}
