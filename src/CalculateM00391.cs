/*
 * Recalculates each detail row of table M003911 in VIEWIDX order and totals the rows' C7 and C8
 * into WA9999 and WB9999. It then fills the M00391 period, date and amount fields. Row values are
 * recomputed only where Utility.DataFieldInputCheck accepts the field's A_ attribute byte, but the
 * stored C7 and C8 are summed either way. The summary step is ordered: fields 12 and 14 feed the
 * 17 fields, which feed 19 and 20 together with the row totals.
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
	class CalculateM00391 : ICalculate {
		public string FormName {
			get { return "M00391";	}
		}
		public void Calculate(DataManager D, EventArgs eventArgs_ ) {
			try {
				// 税務代理権限証書の固有の必要な作業を行う
				DataRow[] rows = D.T.Tables["M003911"].Select ( "" , "VIEWIDX" );
				DataRow Row;

				// 申告書行データを明細として読み込む
				decimal WA9999 = 0;
				decimal WB9999 = 0;

				for (int i = 0 ; i < rows.Length ; i++) {

					Row = rows[i];

					Row.BeginEdit();

					if ( Utility.DataFieldInputCheck( (byte) Row["A_C3"]) ) {
						// C3 is C2 as a percentage of C1, or 0 when C1 is 0: C2 = 50 and C1 = 200
						// pass 25 to Utility.RoundDown.
						Row["C3"] = (decimal) Row["C1"] == 0 ? 0 : Utility.RoundDown( (decimal) Row["C2"] / (decimal) Row["C1"] * 100 );
					}

					if ( Utility.DataFieldInputCheck( (byte) Row["A_C6"]) ) {
						// C6 is set before C7 and C8 read it, so both use this row's fresh sum: C4
						// = 800 and C5 = 280 give 1080.
						Row["C6"] = (decimal) Row["C4"] + (decimal) Row["C5"];
					}
					if ( Utility.DataFieldInputCheck( (byte) Row["A_C7"]) ) {
						// C7 applies the C2/C1 share to C6: 1080 * 50 / 200 = 270, and 270 * 6.24
						// / 108 = 15.6 before Utility.RoundDown; C1 = 0 gives 0.
						Row["C7"] = (decimal) Row["C1"] == 0 ? 0 :
							Utility.RoundDown ( (decimal) Row["C6"] * (decimal) Row["C2"] / (decimal) Row["C1"] * 6.24M / 108);
						WA9999 =  WA9999 + (decimal) Row["C7"];
					}
					else {
						WA9999 =  WA9999 + (decimal) Row["C7"];
					}

					if ( Utility.DataFieldInputCheck( (byte) Row["A_C8"]) ) {
						// C8 uses the rest of C6 after that share: (1080 - 270) * 7.8 / 110 is
						// about 57.44.
						Row["C8"] = (decimal) Row["C1"] == 0 ? 0 :
							Utility.RoundDown ( ((decimal) Row["C6"] - (decimal) Row["C6"] * (decimal) Row["C2"] / (decimal) Row["C1"]
							)* 7.8M / 110);
						WB9999 =  WB9999 +  (decimal) Row["C8"];
					}
					else {
						WB9999 =  WB9999 +  (decimal) Row["C8"];
					}

					Row.EndEdit();
				}


				// 代理年月日＝課税期間に関する情報の開始日
				D["M00391_T_1_1_1"].I = D["X_KAZEIKIKANFROMera"].I;
				D["M00391_T_1_1_2"].S = D["K01000_T_1_1_60"].S;
				D["M00391_T_1_1_3"].I = D["X_KAZEIKIKANFROMyy"].I;
				D["M00391_T_1_1_4"].I = D["X_KAZEIKIKANFROMmm"].I;
				D["M00391_T_1_1_5"].I = D["X_KAZEIKIKANFROMdd"].I;
				// 代理年月日＝課税期間に関する情報の終了日
				D["M00391_T_1_1_6"].I = D["X_KAZEIKIKANTOera"].I;
				D["M00391_T_1_1_7"].S = D["K01000_T_1_1_61"].S;
				D["M00391_T_1_1_8"].I = D["X_KAZEIKIKANTOyy"].I;
				D["M00391_T_1_1_9"].I = D["X_KAZEIKIKANTOmm"].I;
				D["M00391_T_1_1_10"].I = D["X_KAZEIKIKANTOdd"].I;
				// 代理年月日 代理事由を西暦に計算する
				D["M00391_T_1_1_11"].I = Utility.GengoNo(D["M00391_T_1_1_12"].S);
				D["M00391_T_1_1_16"].I = Utility.GengoNo(D["M00391_T_1_1_17"].S);

				// 金額情報計算
				D["M00391_T_2_1_7"].C = WA9999;
				D["M00391_T_2_1_8"].C = WB9999;
				// Fields 12 and 14 must be written before the 17 fields read them; T_2_2_13 = 1000
				// gives 1000 * 7.8 / 100 = 78 in T_2_2_14.
				D["M00391_T_2_1_12"].C = Utility.RoundDown(D["M00391_T_2_1_11"].C * 6.24M / 108);
				D["M00391_T_2_2_12"].C = Utility.RoundDown(D["M00391_T_2_2_11"].C * 7.8M / 110);
				D["M00391_T_2_2_14"].C = Utility.RoundDown(D["M00391_T_2_2_13"].C * 7.8M / 100);
				D["M00391_T_2_1_17"].C = D["M00391_T_2_1_12"].C + D["M00391_T_2_1_15"].C + D["M00391_T_2_1_16"].C;
				D["M00391_T_2_2_17"].C = D["M00391_T_2_2_12"].C + D["M00391_T_2_2_14"].C + D["M00391_T_2_2_15"].C + D["M00391_T_2_2_16"].C;
				// T_2_1_19 combines the row total from WA9999 with T_2_1_9 and T_2_1_17; T_2_1_20
				// does the same with WB9999, T_2_1_10 and T_2_2_17.
				D["M00391_T_2_1_19"].C = D["M00391_T_2_1_7"].C + D["M00391_T_2_1_9"].C + D["M00391_T_2_1_17"].C;
				D["M00391_T_2_1_20"].C = D["M00391_T_2_1_8"].C + D["M00391_T_2_1_10"].C + D["M00391_T_2_2_17"].C;

		    } catch ( Exception e ) {
				throw e;
			}
    	}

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
