/*
 * Recomputes the fields of a second form on the same DataManager. It fixes the kubun code to
 * Yotei, places the name fields and the number label by the K01000_T_1_1_28 flag, and turns era
 * strings into codes. It then derives a month count, a count of times and a month interval in that
 * order, and each step reads the previous result.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32 {
	public class CalculateKYOTEI:ICalculate {

		// 関数の名前
		public string FormName { private set; get; } = "KYOTEI";

		// 関数の処理
		public void Calculate(DataManager D,EventArgs eventArgs_) {
			D["X_SHINKOKUKBNkubunCD"].C = (int)ShinkokuKubunCD.Yotei;

			// 法人か個人かの配置
			if(D["K01000_T_1_1_28"].C == 0) {
				D["X_NOZEISHAYAGOKN"].S = "";
				D["X_NOZEISHAYAGO"].S = "";
				D["X_NOZEISHANMKN"].S = D["K01000_T_1_1_8"].S;
				D["X_NOZEISHANM"].S = D["K01000_T_1_1_9"].S;
				D["X_DAIHYONMKN"].S = D["K01000_T_1_1_11"].S;
				D["X_DAIHYONM"].S = D["K01000_T_1_1_12"].S;
			} else {
				D["X_NOZEISHAYAGOKN"].S = D["K01000_T_1_1_8"].S;
				D["X_NOZEISHAYAGO"].S = D["K01000_T_1_1_9"].S;
				D["X_NOZEISHANMKN"].S = D["K01000_T_1_1_11"].S;
				D["X_NOZEISHANM"].S = D["K01000_T_1_1_12"].S;
				D["X_DAIHYONMKN"].S = "";
				D["X_DAIHYONM"].S = "";
			}

			// 元号を数値化する
			D["X_KAZEIKIKANFROMera"].C = Utility.GengoNo(D["K01000_T_1_1_60"].S);
			D["X_KAZEIKIKANTOera"].C = Utility.GengoNo(D["K01000_T_1_1_61"].S);
			D["K01000_T_3_1_1"].C = Utility.GengoNo(D["K01000_T_1_1_65"].S);
			D["K01000_T_3_1_5"].C = Utility.GengoNo(D["K01000_T_1_1_66"].S);

			// 月数を計算
			decimal B = 0;
			// The month count is recomputed only while K01000_T_3_1_9 has the Calc attribute;
			// otherwise its current value is used below.
			if(
				D["K01000_T_3_1_9"].A == FieldAttribute.Calc
			) {
				B = D["K01000_T_3_1_6"].C;
				// 元号が変わるなら30年加算
				if(D["K01000_T_3_1_1"].C != D["K01000_T_3_1_5"].C) { B += 30; }
				// E.g. same era, from 2/4/1 to 3/3/31: (3 - 2) × 12 + (3 - 4) = 11, plus 1 because
				// 31 >= 1, giving 12; an end day of 0 gives 0.
				B = (B - D["K01000_T_3_1_2"].C) * 12 + (D["K01000_T_3_1_7"].C - D["K01000_T_3_1_3"].C);
				D["K01000_T_3_1_9"].C = (D["K01000_T_3_1_8"].C == 0) ? 
					0: Utility.NegativeToZero((D["K01000_T_3_1_8"].C >= D["K01000_T_3_1_4"].C) ? B + 1 : B);
			}

			// 回数の判定
			if(D["K01000_T_3_1_11"].A == FieldAttribute.Calc) {
				if(D["K01000_T_3_1_9"].C == 0) {
					D["K01000_T_3_1_11"].C = 0;
				} else {
					// Uses the monthly average rounded down: above 4,000,000 gives 11, three
					// months above 1,000,000 gives 3, six months above 240,000 gives 1, else 0. A
					// zero month count skips the division.
					B = Utility.RoundDown(D["K01000_T_3_1_10"].C / D["K01000_T_3_1_9"].C, 0);
					D["K01000_T_3_1_11"].C =
						(B > 4000000) ? 11 : 
						(B * 3 > 1000000) ? 3 : 
						(B * 6 > 240000) ? 1 : 0;
				}
			}
			
			// 回数から月数に変換
			D["K01000_T_3_1_12"].C =
				(D["K01000_T_3_1_11"].C == 11) ? 1 : 
				(D["K01000_T_3_1_11"].C == 3) ? 3 : 
				(D["K01000_T_3_1_11"].C == 1) ? 6 : 0;

			// 法人か個人かを縛る文字列
			if(D["K01000_T_1_1_28"].C == 0) {
				D["K01000_T_1_1_41"].S = "法    人    番    号";
			} else {
				D["K01000_T_1_1_41"].S = "個    人    番    号";
			}
			D["X_HOJINKOJINKUBUN"].C = D["K01000_T_1_1_28"].C;
		}
	}
}
