/*
 * Recalculates each detail row of table M003811 in VIEWIDX order and fills the M00381 summary
 * fields. Within a row, C5, C6 and C7 are recomputed only where Utility.DataFieldInputCheck
 * accepts the matching A_ attribute byte. Either way, the row's C6 and C7 are added to running
 * totals, which land in T_2_1_6 and T_2_1_7 and then feed T_2_1_10 and T_2_1_11. The period fields
 * are copied from X_KAZEIKIKAN fields and K01000.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml.Schema;

using Hand.Fendevio.Lambda;

using Infragistics.Win;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using MyNumberAPI;

namespace Hand.Fendevio.Shohi32 {
	class CalculateM00381 : ICalculate {
		public string FormName {
			get { return "M00381";	}
		}
		public void Calculate(DataManager D, EventArgs eventArgs_ ) {
			try {
				// 税務代理権限証書の固有の必要な作業を行う
				DataRow[] rows = D.T.Tables["M003811"].Select ( "" , "VIEWIDX" );
				DataRow Row;

				// 申告書行データを明細として読み込む
				decimal WA9990 = 0;
				decimal WA9991 = 0;

				for (int i = 0 ; i < rows.Length ; i++) {

					Row = rows[i];

					Row.BeginEdit();

					// C11(和暦)を西暦計算する
					Row["C11"] = Utility.GengoNo ( (string) Row["C12"] );
					// C16(和暦)を西暦計算する
					Row["C16"] = Utility.GengoNo ( (string) Row["C17"] );

					// 控除対象課税売上割合を求める
					if (Utility.DataFieldInputCheck( (byte) Row["A_C5"]) ) {
						// C5 is C4 as a percentage of C3, or 0 when C3 is 0: C4 = 150 and C3 = 200
						// pass 75 to Utility.RoundDown before the int cast.
						Row["C5"] = (decimal) Row["C3"] == 0 ? 0 : (int) Utility.RoundDown( (decimal) Row["C4"] / (decimal) Row["C3"] * 100);
					}

					if ( Utility.DataFieldInputCheck( (byte) Row["A_C6"]) ) {
						// When C3 or C4 is 0, A_C5 is 3 and C5 is 50, half of C1 is used in place
						// of the C4/C3 share; C1 = 1080 then passes 500 for C6 and about 490.9 for
						// C7.
						if (( (decimal) Row["C3"] * (decimal) Row["C4"] == 0) && ( (byte) Row["A_C5"] == 3) && ( (decimal) Row["C5"] == 50 )) {
							Row["C6"] = Utility.RoundDown((decimal) Row["C1"] * 0.5M * 100  / 108);
						} else {
									// Otherwise C6 uses the C4/C3 share of C1: C1 = 1080, C4 = 150
									// and C3 = 200 give 810, and 810 * 100 / 108 = 750.
									Row["C6"] = (decimal) Row["C3"] == 0 ? 0 :
										Utility.RoundDown ( (decimal) Row["C1"] * (decimal) Row["C4"] / (decimal) Row["C3"] * 100  / 108);
								}
						WA9990 +=  (decimal) Row["C6"];
					}
					else {
						WA9990 +=  (decimal) Row["C6"];
					}

					if ( Utility.DataFieldInputCheck( (byte) Row["A_C7"]) ) {
						if (( (decimal) Row["C3"] * (decimal) Row["C4"] == 0) && ( (byte) Row["A_C5"] == 3) && ( (decimal) Row["C5"] == 50 )) {
							Row["C7"] = Utility.RoundDown(((decimal) Row["C1"] - (decimal) Row["C1"] * 0.5M )* 100 / 110);
						}
						else {
							// C7 works on the part of C1 left after that share: (1080 - 810) * 100
							// / 110 is about 245.45 before Utility.RoundDown.
							decimal KONGO9500 = ((decimal) Row["C3"] != 0 ? (decimal) Row["C1"] * (decimal) Row["C4"] / (decimal) Row["C3"] : 0 );
							Row["C7"] = Utility.RoundDown(((decimal) Row["C1"] - KONGO9500 ) * 100 / 110);
						}
						WA9991 +=  (decimal) Row["C7"];
					}else{
						WA9991 +=  (decimal) Row["C7"];
					}
					Row.EndEdit();
				}


				// 代理年月日＝課税期間に関する情報の開始日
				D["M00381_T_1_1_1"].I = D["X_KAZEIKIKANFROMera"].I;
				D["M00381_T_1_1_2"].S = D["K01000_T_1_1_60"].S;
				D["M00381_T_1_1_3"].I = D["X_KAZEIKIKANFROMyy"].I;
				D["M00381_T_1_1_4"].I = D["X_KAZEIKIKANFROMmm"].I;
				D["M00381_T_1_1_5"].I = D["X_KAZEIKIKANFROMdd"].I;
				// 代理年月日＝課税期間に関する情報の終了日
				D["M00381_T_1_1_6"].I = D["X_KAZEIKIKANTOera"].I;
				D["M00381_T_1_1_7"].S = D["K01000_T_1_1_61"].S;
				D["M00381_T_1_1_8"].I = D["X_KAZEIKIKANTOyy"].I;
				D["M00381_T_1_1_9"].I = D["X_KAZEIKIKANTOmm"].I;
				D["M00381_T_1_1_10"].I = D["X_KAZEIKIKANTOdd"].I;

				D["M00381_T_1_1_11"].I = Utility.GengoNo(D["M00381_T_1_1_12"].S);
				D["M00381_T_1_1_16"].I = Utility.GengoNo(D["M00381_T_1_1_17"].S);
				// T_2_1_10 and T_2_1_11 read the totals written here, so these two assignments
				// must come first.
				D["M00381_T_2_1_6"].C = WA9990;
				D["M00381_T_2_1_7"].C = WA9991;
				D["M00381_T_2_1_10"].C = D["M00381_T_2_1_6"].C + D["M00381_T_2_1_8"].C;
				D["M00381_T_2_1_11"].C = D["M00381_T_2_1_7"].C + D["M00381_T_2_1_9"].C;
			} catch ( Exception e ) {
				throw e;
			}
    	}

		/// <summary>
		/// Sets the A_ attribute of a row field, except that a Protect attribute is left unchanged
		/// when Modified is requested; every other pair overwrites.
		/// </summary>
		private void SetFieldAttribute ( DataRow Row_ , string ItemID_ , FieldAttribute Value_ ) {
			if ( (FieldAttribute) Row_["A_" + ItemID_] == FieldAttribute.Protect && Value_ == FieldAttribute.Modified ) {
				return;
			} else {
				Row_["A_" + ItemID_] = Value_;
				return;
			}
		}
	}
}
