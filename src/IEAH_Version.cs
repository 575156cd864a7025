using System.Windows.Forms;

namespace IEAH
{
	// バージョン情報画面
	public partial class IEAH_Version : Form
	{
		public IEAH_Version()
		{
			InitializeComponent();
		}
	}
}
