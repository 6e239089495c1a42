/*
 * Rebuilds worksheet M25000 from the shared DataManager in the same order as M24000. It opens or
 * locks five adjustment fields by K01000_T_1_1_27, resets them to 0, and sets the era code and
 * period. Rows 1 to 3 come from rows 34, 31 and 14 of M21000, M23000 and M22000. The last three
 * rows get their column 3 by multiplying and then dividing by fixed factors, not by a single
 * division.
 */
using System;

namespace Hand.Fendevio.Shohi32
{
	class CalculateM25000 : Lambda.ICalculate
	{
		#region ICalculate メンバ

		public string FormName
		{
			get { return "M25000"; }
		}

		public void Calculate(Hand.Fendevio.Lambda.DataManager D, System.EventArgs eventArgs_)
		{
			#region 金額入力フィールド属性変更
			// Only the value 1 makes the fields INPUT; every other value makes them NONINPUT.
			if (D["K01000_T_1_1_27"].C == 1)	//④課税売上割合に準ずる割合の適用の有無 = 1 適用している
			{
				D["M25000_T_1_2_4"].A = Lambda.FieldAttribute.INPUT;	//金額01

				D["M25000_T_1_2_5"].A = Lambda.FieldAttribute.INPUT;	//金額02

				D["M25000_T_1_2_7"].A = Lambda.FieldAttribute.INPUT;	//金額04

				D["M25000_T_1_2_8"].A = Lambda.FieldAttribute.INPUT;	//金額05

				D["M25000_T_1_1_11"].A = Lambda.FieldAttribute.INPUT;	//13
			}
			else
			{
				D["M25000_T_1_2_4"].A = Lambda.FieldAttribute.NONINPUT;	//金額01

				D["M25000_T_1_2_5"].A = Lambda.FieldAttribute.NONINPUT;	//金額02

				D["M25000_T_1_2_7"].A = Lambda.FieldAttribute.NONINPUT;	//金額04

				D["M25000_T_1_2_8"].A = Lambda.FieldAttribute.NONINPUT;	//金額05

				D["M25000_T_1_1_11"].A = Lambda.FieldAttribute.NONINPUT;	//13
			}
			#endregion

			#region 金額入力フィールド設定変更
			// This runs after either branch, so rows 4, 5, 7, 8 and field 1_1_11 contribute 0 to
			// the sums below.
			D["M25000_T_1_2_4"].C = 0;	//金額01

			D["M25000_T_1_2_5"].C = 0;	//金額02

			D["M25000_T_1_2_7"].C = 0;	//金額04

			D["M25000_T_1_2_8"].C = 0;	//金額05

			D["M25000_T_1_1_11"].C = 0;	//13
			#endregion

			//和暦
			D["M25000_T_3_1_2"].S = D["K01000_T_1_1_61"].S;
			// The era text is matched against the short era names 平 and 令 of the era list.
			string strGenGou = Lambda.Utility.GengoShortString(4);
			string strGenGou2 = Lambda.Utility.GengoShortString(5);
			// 令 gives code 5, 平 gives 4, and any unmatched text gives 0.
			if (D["M25000_T_3_1_2"].S == strGenGou2)
				D["M25000_T_3_1_1"].C = 5;	//和暦 5 Ｒ
			else if (D["M25000_T_3_1_2"].S == strGenGou)
				D["M25000_T_3_1_1"].C = 4;	//和暦 4 Ｈ
			else
				D["M25000_T_3_1_1"].C = 0;

			D["M25000_T_3_1_3"].C = D["X_KAZEIKIKANTOyy"].C;

			#region 積上げ計算欄
			// Columns 3 to 6 of the source row map to columns 1 to 4, so the source worksheets
			// must be calculated first.
			D["M25000_T_1_1_1"].C = D["M21000_T_1_3_34"].C;
			D["M25000_T_1_2_1"].C = D["M21000_T_1_4_34"].C;
			D["M25000_T_1_3_1"].C = D["M21000_T_1_5_34"].C;
			D["M25000_T_1_4_1"].C = D["M21000_T_1_6_34"].C;

			D["M25000_T_1_1_2"].C = D["M23000_T_1_3_31"].C;
			D["M25000_T_1_2_2"].C = D["M23000_T_1_4_31"].C;
			D["M25000_T_1_3_2"].C = D["M23000_T_1_5_31"].C;
			D["M25000_T_1_4_2"].C = D["M23000_T_1_6_31"].C;

			D["M25000_T_1_1_3"].C = D["M22000_T_1_3_14"].C;
			D["M25000_T_1_2_3"].C = D["M22000_T_1_4_14"].C;
			D["M25000_T_1_3_3"].C = D["M22000_T_1_5_14"].C;
			D["M25000_T_1_4_3"].C = D["M22000_T_1_6_14"].C;

			// Row 6 is row 4 minus row 5 per column, and its column 1 equals the difference of the
			// two totals.
			D["M25000_T_1_1_4"].C = D["M25000_T_1_2_4"].C + D["M25000_T_1_3_4"].C + D["M25000_T_1_4_4"].C;
			D["M25000_T_1_1_5"].C = D["M25000_T_1_2_5"].C + D["M25000_T_1_3_5"].C + D["M25000_T_1_4_5"].C;
			D["M25000_T_1_1_6"].C = D["M25000_T_1_1_4"].C - D["M25000_T_1_1_5"].C;
			D["M25000_T_1_2_6"].C = D["M25000_T_1_2_4"].C - D["M25000_T_1_2_5"].C;
			D["M25000_T_1_3_6"].C = D["M25000_T_1_3_4"].C - D["M25000_T_1_3_5"].C;
			D["M25000_T_1_4_6"].C = D["M25000_T_1_4_4"].C - D["M25000_T_1_4_5"].C;

			D["M25000_T_1_1_7"].C = D["M25000_T_1_2_7"].C + D["M25000_T_1_3_7"].C + D["M25000_T_1_4_7"].C;
			D["M25000_T_1_1_8"].C = D["M25000_T_1_2_8"].C + D["M25000_T_1_3_8"].C + D["M25000_T_1_4_8"].C;
			D["M25000_T_1_1_9"].C = D["M25000_T_1_1_7"].C - D["M25000_T_1_1_8"].C;
			D["M25000_T_1_2_9"].C = D["M25000_T_1_2_7"].C - D["M25000_T_1_2_8"].C;
			D["M25000_T_1_3_9"].C = D["M25000_T_1_3_7"].C - D["M25000_T_1_3_8"].C;
			D["M25000_T_1_4_9"].C = D["M25000_T_1_4_7"].C - D["M25000_T_1_4_8"].C;

			// Row 10 sums rows 1, 2, 3, 6 and 9 in each column.
			D["M25000_T_1_1_10"].C = D["M25000_T_1_1_1"].C + D["M25000_T_1_1_2"].C +
										D["M25000_T_1_1_3"].C + D["M25000_T_1_1_6"].C + D["M25000_T_1_1_9"].C;
			D["M25000_T_1_2_10"].C = D["M25000_T_1_2_1"].C + D["M25000_T_1_2_2"].C +
										D["M25000_T_1_2_3"].C + D["M25000_T_1_2_6"].C + D["M25000_T_1_2_9"].C;
			D["M25000_T_1_3_10"].C = D["M25000_T_1_3_1"].C + D["M25000_T_1_3_2"].C +
										D["M25000_T_1_3_3"].C + D["M25000_T_1_3_6"].C + D["M25000_T_1_3_9"].C;
			D["M25000_T_1_4_10"].C = D["M25000_T_1_4_1"].C + D["M25000_T_1_4_2"].C +
										D["M25000_T_1_4_3"].C + D["M25000_T_1_4_6"].C + D["M25000_T_1_4_9"].C;

			// Column 2 of rows 11 to 13 is column 2, 3 or 4 of row 10 plus the row's own column 1
			// amount.
			D["M25000_T_1_2_11"].C = D["M25000_T_1_2_10"].C + D["M25000_T_1_1_11"].C;
			// The multiplication happens before the division, with RoundDown to zero places: 10800
			// × 6.3 / 108 gives 630, and 1000 gives 58.33…, which becomes 58.
			D["M25000_T_1_3_11"].C = Lambda.Utility.RoundDown(D["M25000_T_1_2_11"].C * 6.3m / 108m , 0);
			D["M25000_T_1_2_12"].C = D["M25000_T_1_3_10"].C + D["M25000_T_1_1_12"].C;
			// With 6.24, 10800 gives 624.
			D["M25000_T_1_3_12"].C = Lambda.Utility.RoundDown(D["M25000_T_1_2_12"].C * 6.24m / 108m , 0);
			D["M25000_T_1_2_13"].C = D["M25000_T_1_4_10"].C + D["M25000_T_1_1_13"].C;
			// Row 13 uses 7.8 over 110, so 11000 gives 780.
			D["M25000_T_1_3_13"].C = Lambda.Utility.RoundDown(D["M25000_T_1_2_13"].C * 7.8m / 110m , 0);
			#endregion
		}

		#endregion
	}
}
