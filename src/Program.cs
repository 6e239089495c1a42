using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Shohi32
{
	/// <summary>
	/// Fendevio32共通モジュールクラスです
	/// </summary>
	static class Program
	{

		#region　定数定義

		/// <summary>
		/// 年度の定数
		/// </summary>
		public const string NENDO = "32";

		/// <summary>
		/// 1年前の年度の定数
		/// </summary>
		public const string OLDNENDO = "31";

		/// <summary>
		/// 西暦の定数
		/// </summary>
		public const int CHRISTIAN_ERA = 2020;

		/// <summary>
		/// 1年前の西暦の定数
		/// </summary>
		public const string OLDCHRISTIAN_ERA = "2019";

		/// <summary>
		/// 商品ID
		/// </summary>
		public const string PRODUCT_ID = "d4702f28-fb12-11e5-9bc9-fffb582d6a0d";

		/// <summary>
		/// 製品名定数
		/// </summary>
		public static readonly string PRODUCTNAME = "魔法陣 消費税 " + CommonUtility.GetBanString(NENDO, ProductType.jikaZeikomi) + "年改訂版";

		/// <summary>
		/// ウインドウキャプション名定数
		/// </summary>
		public static readonly string DISPLAYNAME = CommonUtility.GetBanString(NENDO, ProductType.jikaZeikomi) + "年改訂版";

		/// <summary>
		/// 実行ファイル名
		/// </summary>
		public const string EXE = "Shohi32.exe";

		/// <summary>
		/// 実行ファイルバージョン名
		/// </summary>
		public const string VERSION = "2.0";

		/// <summary>
		/// クラウドファイルバージョン名
		/// </summary>
		public const string VERSION_CLOUD = "1.0";

		/// <summary>
		/// Lambdaバージョン
		/// </summary>
		public const string LAMBDADLLVERSION = "3.0.5.0";

		/// <summary>
		/// FendevioCommon2バージョン
		/// </summary>
		public const string COMMONDLLVERSION = "3.0.3.0";

		/// <summary>
		/// FendevioShared32バージョン
		/// </summary>
		public const string SHAREDDLLVERSION = "1.0.1.0";

		/// <summary>
		/// 電子申告バージョン
		/// </summary>
		public const string DENSHI_VER = "4.0.2.0";

		/// <summary>
		/// コピーライト表示の西暦
		/// </summary>
		public const string COPYRIGHTYEAR = "2020";

		/// <summary>
		/// 旧年度の申告書作成開始年
		/// </summary>
		public static readonly int OLD_VER_FOR_FILTER = int.Parse(OLDNENDO + "000000");

		/// <summary>
		/// 共通モジュールDLL
		/// </summary>
		public const string MAHOSHAREDDLL = "FendevioShared32.dll";

		/// <summary>
		/// 印刷モジュールDLL
		/// </summary>
		public const string PRINTDLL = "ShohiPrn32.dll";

		/// <summary>
		/// XSDスキーマ形式
		/// </summary>
		public const string XSDSCHEMA = "Shohi2020.xsd";

		/// <summary>
		/// ヘルプファイル名
		/// </summary>
		public const string HELP_FILENAME = "Shohi32.pdf";

		#endregion

		#region M02H2==>排他制御で追加ここから
		[DllImport("shell32.dll")]
		private static extern IntPtr ShellExecute(IntPtr hWnd, string lpVerb, string lpFile, string lpParameters, string lpDirectory, int nShowCmd);
		#endregion

		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main()
		{
            #region M02H2==>排他制御で追加ここから
            if (!Utility.IsDuplexExecution(PRODUCTNAME)) 
            {
				ShellExecute(IntPtr.Zero, "open", "Splash.exe", null, null, 5);

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new FormMain());
            }
            #endregion
        }

	}

}
