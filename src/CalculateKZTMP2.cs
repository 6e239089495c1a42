/*
 * Derives the printable fields of the KZTMP2 form with the same steps as CalculateKZTMP1 but its
 * own keys. It stores four Utility.GengoNo date results and copies the shared tax office, preparer
 * and taxpayer fields. It then writes titles plus four codes for each of two section selections.
 * The section labels and the codes they map to differ from KZTMP1, so the two switches are not
 * interchangeable. Each call rewrites all its output fields from the current inputs.
 */
using System;
using System.Windows.Forms;
using System.Xml.Schema;

using Hand.Fendevio.Lambda;

using Infragistics.Win;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using MyNumberAPI;

namespace Hand.Fendevio.Shohi32 {
	public class CalculateKZTMP2 : ICalculate {
		public string FormName {
			get { return "KZTMP2";}
		}
		/// <summary>
		/// T_1_1_14 holds X_ZEIRISHINM when X_ZEIRISHIKBN's .C is 0 and X_ZEIRISHIJIMUSYONM
		/// otherwise, while T_1_1_20 gets X_ZEIRISHINM either way.
		/// </summary>
		public void Calculate(DataManager D, EventArgs eventArgs_) {
			try {
				// 計算用の時間項目をシリアル値に変換する
				// 作成年月日を計算する
				D["KZTMP2_T_1_1_3"].C = Utility.GengoNo ( D["KZTMP2_T_1_1_103"].S );
				// 提出年月日を計算する
				D["KZTMP2_T_1_1_5"].C = Utility.GengoNo ( D["KZTMP2_T_1_1_105"].S );
				// 確認年月日を計算する
				D["KZTMP2_T_1_1_9"].C = Utility.GengoNo ( D["KZTMP2_T_1_1_109"].S );
				// 税理士押印日を計算する
				D["KZTMP2_T_1_1_35"].C = Utility.GengoNo ( D["KZTMP2_T_1_1_135"].S );

				// 控１以降に表示する対象者情報を設定する
				// 審査対象者の税理士署名欄を宛名にコピーする
				D["KZTMP2_T_1_1_39"].S = D["X_ZEIMUSHOzeimushoNM"].S + "税務署長";
				// 要旨記録書作成者の名前を設定する
				D["KZTMP2_T_1_1_14"].S = D["X_ZEIRISHIKBN"].C == 0 ? D["X_ZEIRISHINM"].S : D["X_ZEIRISHIJIMUSYONM"].S;
				// 要旨記録書作成者の税理士事務所名を速報する
				D["KZTMP2_T_1_1_15"].S = D["X_ZEIRISHIJIMUSYONM"].S;
				D["KZTMP2_T_1_1_16"].S = D["X_ZEIRISHIADR"].S;
				D["KZTMP2_T_1_1_17"].S = D["X_ZEIRISHITELtel1"].S;
				D["KZTMP2_T_1_1_18"].S = D["X_ZEIRISHITELtel2"].S;
				D["KZTMP2_T_1_1_19"].S = D["X_ZEIRISHITELtel3"].S;

				// 控の掲載情報を作成する
				D["KZTMP2_T_1_1_20"].S = D["X_ZEIRISHINM"].S;
				D["KZTMP2_T_1_1_21"].S = D["X_ZEIRISHIADR"].S;
				D["KZTMP2_T_1_1_22"].S = D["X_ZEIRISHITELtel1"].S;
				D["KZTMP2_T_1_1_23"].S = D["X_ZEIRISHITELtel2"].S;
				D["KZTMP2_T_1_1_24"].S = D["X_ZEIRISHITELtel3"].S;
				D["KZTMP2_T_1_1_25"].S = D["X_ZEIRISHISYOZOKU"].S;
				D["KZTMP2_T_1_1_26"].S = D["X_ZEIRISHISHIBU"].S;
				D["KZTMP2_T_1_1_27"].S = D["X_ZEIRISHINumber"].S;
				// 依頼者の御芳名を編集する

				D["KZTMP2_T_1_1_30"].S = CalculateKZDAIR.GetIraishaSimei ( D );
				// 納税者の住所を設定する
				D["KZTMP2_T_1_1_31"].S = D["X_NOZEISHAADR"].S;
				// The taxpayer telephone parts come from keys ending in te11, te12 and te13,
				// spelled differently from the preparer's tel1 to tel3.
				D["KZTMP2_T_1_1_32"].S = D["X_NOZEISHATELte11"].S;
				D["KZTMP2_T_1_1_33"].S = D["X_NOZEISHATELte12"].S;
				D["KZTMP2_T_1_1_34"].S = D["X_NOZEISHATELte13"].S;

				// 要旨記録書の作成情報を設定する
				for ( int i = 0; i <= 1; i++ ) {
					string T1, T2, T3;
					int T4, T5, T6, T7;
					T1 = T2 = T3 = string.Empty;
					T4 = T5 = T6 = T7 = 0;
					// 記載区分が選択されていない場合は、コード、タイトル、事項、備考をブランク
					switch ( D["KZTMP2_T_" + Convert.ToString ( ( 6 + i ) ) + "_1_1"].S ) {
						case "１　相談を受けた事項":
							T1 = "事項";
							T2 = "相談の要旨";
							T3 = "";
							// For the first five choices T4, T5 and T6 carry the same number, for
							// example 3 for the 3(1) choice.
							T4 = 1;
							T5 = 1;
							T6 = 1;
							T7 = 0;
							break;
						case "２　審査に当たって提示を受けた帳簿書類":
							T1 = "帳簿書類の名称";
							T2 = "確認した内容";
							T3 = "";
							T4 = 2;
							T5 = 2;
							T6 = 2;
							T7 = 0;
							break;
						case "３　審査した主な事項(1)":
							T1 = "区分";
							T2 = "事項";
							T3 = "備考";
							T4 = 3;
							T5 = 3;
							T6 = 3;
							T7 = 1;
							break;
						case "３　審査した主な事項(2)":
							T1 = "(1)のうち顕著な増減事" + Environment.NewLine + "項";
							T2 = "増減理由";
							T3 = "";
							T4 = 4;
							T5 = 4;
							T6 = 4;
							T7 = 0;
							break;
						case "３　審査した主な事項(3)":
							T1 = "(1)のうち会計処理方法" + Environment.NewLine + "に変更等があった事項";
							T2 = "変更等の理由";
							T3 = "";
							T4 = 5;
							T5 = 5;
							T6 = 5;
							T7 = 0;
							break;
						// The last two named choices set T5 to 0 and leave T1 blank, filling only
						// the middle title.
						case "４　審査結果":
							T1 = "";
							T2 = "審査結果";
							T3 = "";
							T4 = 6;
							T5 = 0;
							T6 = 6;
							T7 = 0;
							break;
						case "５　その他":
							T1 = "";
							T2 = "その他";
							T3 = "";
							T4 = 7;
							T5 = 0;
							T6 = 7;
							T7 = 0;
							break;
						// Any other text, including an empty selection, blanks the titles and
						// zeros the codes.
						default:
							T1 = "";
							T2 = "";
							T3 = "";
							T4 = 0;
							T5 = 0;
							T6 = 0;
							T7 = 0;
							break;
					}
					D["KZTMP2_T_" + Convert.ToString ( ( 6 + i ) ) + "_1_2"].S = T1;
					D["KZTMP2_T_" + Convert.ToString ( ( 6 + i ) ) + "_2_2"].S = T2;
					D["KZTMP2_T_" + Convert.ToString ( ( 6 + i ) ) + "_3_2"].S = T3;

					// 配列情報を作成する
					D["KZTMP2_T_8_" + Convert.ToString ( ( 1 + i ) ) + "_1"].I = T4;
					D["KZTMP2_T_8_" + Convert.ToString ( ( 1 + i ) ) + "_2"].I = T5;
					D["KZTMP2_T_8_" + Convert.ToString ( ( 1 + i ) ) + "_3"].I = T6;
					D["KZTMP2_T_8_" + Convert.ToString ( ( 1 + i ) ) + "_4"].I = T7;
				}
			} catch ( Exception e ) {
				throw e;
			}
		}
	}
}
