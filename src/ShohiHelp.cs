/*
 * Maps screen and dialog names to page numbers in the help document, and opens help at the page
 * found. One overload keys on a form's Name and the other on a plain name string. HelpMain uses
 * the string overload and passes any page it finds to ShowHelp.ShowPDFHelp. Both lookups are
 * exact, case-sensitive string matches, and the two overloads use different "no page" values: 0
 * for forms and -1 for names.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32 {
	/// <summary>
	/// 消費税ヘルプ
	/// </summary>
	class ShohiHelp {
		/// <summary>印刷設定</summary>
		public const int HP_S01000_PRINT_SETTING = 33;
		/// <summary>印刷設定</summary>
		public const int HP_S02000_PRINT_SETTING = 33;

		/// <summary>会計データ取込</summary>
		public const int HP_KAIKEI_IMPORT = 124;
		/// <summary>会計データ取込確認</summary>
		public const int HP_KAIKEI_IMPORT_CONFIRM = 125;
		/// <summary>会計データ取込確認終了</summary>
		public const int HP_KAIKEI_IMPORT_DONE = 126;


		/// <summary>
		/// グリッド等のヘルプ(フォーム用)
		/// </summary>
		/// <param name="form_">対象のフォーム</param>
		/// <returns>ページ番号</returns>
		public static int GetTableHelpPageNo(FormMDIBase form_) {
			// Reads form_.Name, so form_ must not be null; a name not in the table, such as
			// "K01000" without its suffix, goes to the default.
			switch(form_.Name) {
				case "K01000_KIHON" : return 131;
				case "KZKIHO_KIHON" : return 134;
				case "KZDAIS_KIHON" : return 136;
				case "KZTMP1_KIHON" : return 138;
				case "KZTMP2_KIHON" : return 146;
				case "M01001_SINKOKU" : return 154;
				case "M02001_SINKOKU" : return 157;
				case "M03001_SINKOKU" : return 155;
				case "S31000_SINKOKU" : return 160;
				case "S32000_SINKOKU" : return 164;
				case "S33000_SINKOKU" : return 167;
				case "H01100_SINKOKU" : return 183;
				case "H01200_SINKOKU" : return 185;
				case "H01300_SINKOKU" : return 171;
				case "H02100_SINKOKU" : return 187;
				case "H02222_SINKOKU" : return 191;
				case "H02300_SINKOKU" : return 173;
				case "H04100_SINKOKU" : return 195;
				case "H04200_SINKOKU" : return 197;
				case "H04300_SINKOKU" : return 177;
				case "H05100_SINKOKU" : return 199;
				case "H05222_SINKOKU" : return 203;
				case "H05300_SINKOKU" : return 179;
				case "M00381_SINKOKU" : return 206;
				case "M00382_SINKOKU" : return 208;
				case "M00391_SINKOKU" : return 210;
				case "M21000_SINKOKU" : return 212;
				case "M22000_SINKOKU" : return 214;
				case "M23000_SINKOKU" : return 216;
				case "M24000_SINKOKU" : return 218;
				case "M25000_SINKOKU" : return 220;
				case "M04001_SINKOKU" : return 222;
				case "M05001_SINKOKU" : return 226;
				case "KYOTEI_KIHON" : return 230;
				case "S03000_SINKOKU" : return 233;
				case "M16000_SINKOKU" : return 235;
				case "TS0101_TODOKE" : return 238;
				case "TS0201_TODOKE" : return 240;
				case "TS0300_TODOKE" : return 241;
				case "TS0400_TODOKE" : return 242;
				case "TS9999_TODOKE" : return 243;
				case "T01000_TODOKE" : return 244;
				case "T02000_TODOKE" : return 245;
				case "T03000_TODOKE" : return 246;
				case "T03002_TODOKE" : return 247;
				case "T04000_TODOKE" : return 248;
				case "T05000_TODOKE" : return 249;
				case "T06000_TODOKE" : return 250;
				case "T07000_TODOKE" : return 251;
				case "T08000_TODOKE" : return 252;
				case "T10200_TODOKE" : return 253;
				case "T10300_TODOKE" : return 254;
				case "T11000_TODOKE" : return 255;
				case "T12000_TODOKE" : return 256;
				case "T13000_TODOKE" : return 257;
				case "T14000_TODOKE" : return 258;
				case "T22000_TODOKE" : return 259;
				case "T23000_TODOKE" : return 260;
				case "T24000_TODOKE" : return 261;
				case "T25000_TODOKE" : return 262;
				case "T26002_TODOKE" : return 263;
				case "T26003_TODOKE" : return 264;
				case "T28014_TODOKE" : return 265;
				case "T28015_TODOKE" : return 266;
				case "T29000_TODOKE" : return 267;
				case "T30000_TODOKE" : return 268;
				case "T31000_TODOKE" : return 269;
				case "T31002_TODOKE" : return 270;
				case "T32000_TODOKE" : return 271;
				case "T33000_TODOKE" : return 272;
				case "T34000_TODOKE" : return 273;
				case "H06000_TODOKE" : return 274;
				case "NSHOHI_NOFU" : return 277;
				case "SITRAN_ITIRAN" : return 279;
				case "DKIHON_DENSHI" : return 283;
				case "DSOUFU_DENSHI" : return 285;
				// An unknown form yields 0, unlike the -1 that the string overload returns for an
				// unknown name.
				default: return 0;
			}
		}

		/// <summary>
		/// グリッド等のヘルプ(ダイアログ用)
		/// </summary>
		/// <param name="name_">対象のフォーム</param>
		/// <returns>ページ番号</returns>
		public static int GetTableHelpPageNo(string name_) {
			// A null name_ matches no case and reaches the default, because a switch on a null
			// string does not throw.
			switch(name_) {
				case "DialogPasswordChange" : return 105;
				case "DialogPasswordInput" : return 104;
				case "DialogPasswordSetting" : return 103;
				case "MyNumberInputDialogShohi" : return 101;
				// -1 is the "no page" value that HelpMain checks before opening help.
				default: return -1;
			}
		}

		/// <summary>
		/// ヘルプ機能をメインへ
		/// </summary>
		/// <param name="name_">対象フォームやダイアログの名称も</param>
		public static void HelpMain(string name_) {
			// Any exception from the lookup or from opening help is caught and discarded, so a
			// help request never passes an error back to its caller.
			try {
				// Uses the string overload, so only the four dialog names listed there give a
				// page: "DialogPasswordInput" gives 104, while a form name such as "K01000_KIHON"
				// gives -1 here.
				int pageNo_ = GetTableHelpPageNo(name_);
				// When the name is unknown, help is not opened.
				if(pageNo_ != -1) {
					ShowHelp.ShowPDFHelp(pageNo_);
				}
			} catch {
			}
		}
	}
}
