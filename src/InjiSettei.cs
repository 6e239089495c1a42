using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32
{
	/// <summary>
	/// 印字設定
	/// </summary>
	public class InjiSettei : UserControl
	{
		public InjiSetteiGroup injiSetteiShinkoku1 = new InjiSetteiGroup();
		public InjiSetteiGroup injiSetteiTodoke1 = new InjiSetteiGroup();
		public InjiSetteiGroup injiSetteiTodoke2 = new InjiSetteiGroup();

		public void LoadSettings(DataManager D, string id, bool isYotei)
		{
		}

		public void SaveSettings(DataManager D, bool isYotei)
		{
		}

		/// <summary>
		/// 印字設定の項目グループ
		/// </summary>
		public class InjiSetteiGroup : GroupBox
		{
			public Label label2 = new Label();
			public Label label6 = new Label();
		}
	}
}
