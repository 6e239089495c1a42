/*
 * Rebuilds worksheet M24000 from the shared DataManager on each Calculate call. It opens or locks
 * five adjustment fields based on K01000_T_1_1_27 and resets them to 0. It then sets the era code
 * and period, copies rows 1 to 3 from M21000, M23000 and M22000, and derives rows 4 to 13 top to
 * bottom, because each row reads values written by the rows above it.
 */
using System;

namespace Hand.Fendevio.Shohi32
{
	class CalculateM24000 : Lambda.ICalculate
	{
		#region ICalculate メンバ

		public string FormName
		{
			get { return "M24000"; }
		}

		public void Calculate(Hand.Fendevio.Lambda.DataManager D, System.EventArgs eventArgs_)
		{
			#region 金額入力フィールド属性変更
			// Only the value 1 opens the fields; any other value locks them as NONINPUT.
			if (D["K01000_T_1_1_27"].C == 1)	//④課税売上割合に準ずる割合の適用の有無 = 1 適用している
			{
				D["M24000_T_1_2_4"].A = Lambda.FieldAttribute.INPUT;	//金額01

				D["M24000_T_1_2_5"].A = Lambda.FieldAttribute.INPUT;	//金額02

				D["M24000_T_1_2_7"].A = Lambda.FieldAttribute.INPUT;	//金額04

				D["M24000_T_1_2_8"].A = Lambda.FieldAttribute.INPUT;	//金額05

				D["M24000_T_1_1_11"].A = Lambda.FieldAttribute.INPUT;	//13
			}
			else
			{
				D["M24000_T_1_2_4"].A = Lambda.FieldAttribute.NONINPUT;	//金額01

				D["M24000_T_1_2_5"].A = Lambda.FieldAttribute.NONINPUT;	//金額02

				D["M24000_T_1_2_7"].A = Lambda.FieldAttribute.NONINPUT;	//金額04

				D["M24000_T_1_2_8"].A = Lambda.FieldAttribute.NONINPUT;	//金額05

				D["M24000_T_1_1_11"].A = Lambda.FieldAttribute.NONINPUT;	//13
			}
			#endregion

			#region 金額入力フィールド設定変更
			// This runs after either branch, so these five fields are always 0 when the sums below
			// read them.
			D["M24000_T_1_2_4"].C = 0;	//金額01

			D["M24000_T_1_2_5"].C = 0;	//金額02

			D["M24000_T_1_2_7"].C = 0;	//金額04

			D["M24000_T_1_2_8"].C = 0;	//金額05

			D["M24000_T_1_1_11"].C = 0;	//13
			#endregion

			//和暦
			D["M24000_T_3_1_2"].S = D["K01000_T_1_1_61"].S;
			// The short era names of the era list (平 and 令) are compared with the era text just
			// copied from K01000_T_1_1_61.
			string strGenGou = Lambda.Utility.GengoShortString(4);
			string strGenGou2 = Lambda.Utility.GengoShortString(5);
			// 令 is tested first and gives 5, 平 gives 4, and any other text, empty included, gives
			// 0.
			if (D["M24000_T_3_1_2"].S == strGenGou2)
				D["M24000_T_3_1_1"].C = 5;	//和暦 5 Ｒ
			else if (D["M24000_T_3_1_2"].S == strGenGou)
				D["M24000_T_3_1_1"].C = 4;	//和暦 4 Ｈ
			else
				D["M24000_T_3_1_1"].C = 0;

			D["M24000_T_3_1_3"].C = D["X_KAZEIKIKANTOyy"].C;

			#region 積上げ計算欄
			// Columns 3 to 6 of row 1 on M21000 go to columns 1 to 4 here, so M21000 must already
			// hold current values.
			D["M24000_T_1_1_1"].C = D["M21000_T_1_3_1"].C;
			D["M24000_T_1_2_1"].C = D["M21000_T_1_4_1"].C;
			D["M24000_T_1_3_1"].C = D["M21000_T_1_5_1"].C;
			D["M24000_T_1_4_1"].C = D["M21000_T_1_6_1"].C;

			D["M24000_T_1_1_2"].C = D["M23000_T_1_3_4"].C;
			D["M24000_T_1_2_2"].C = D["M23000_T_1_4_4"].C;
			D["M24000_T_1_3_2"].C = D["M23000_T_1_5_4"].C;
			D["M24000_T_1_4_2"].C = D["M23000_T_1_6_4"].C;

			D["M24000_T_1_1_3"].C = D["M22000_T_1_3_4"].C;
			D["M24000_T_1_2_3"].C = D["M22000_T_1_4_4"].C;
			D["M24000_T_1_3_3"].C = D["M22000_T_1_5_4"].C;
			D["M24000_T_1_4_3"].C = D["M22000_T_1_6_4"].C;

			// Column 1 totals columns 2 to 4, and row 6 is row 4 minus row 5 in every column; for
			// example, 300 in row 4 and 100 in row 5 give 200.
			D["M24000_T_1_1_4"].C = D["M24000_T_1_2_4"].C + D["M24000_T_1_3_4"].C + D["M24000_T_1_4_4"].C;
			D["M24000_T_1_1_5"].C = D["M24000_T_1_2_5"].C + D["M24000_T_1_3_5"].C + D["M24000_T_1_4_5"].C;
			D["M24000_T_1_1_6"].C = D["M24000_T_1_1_4"].C - D["M24000_T_1_1_5"].C;
			D["M24000_T_1_2_6"].C = D["M24000_T_1_2_4"].C - D["M24000_T_1_2_5"].C;
			D["M24000_T_1_3_6"].C = D["M24000_T_1_3_4"].C - D["M24000_T_1_3_5"].C;
			D["M24000_T_1_4_6"].C = D["M24000_T_1_4_4"].C - D["M24000_T_1_4_5"].C;

			D["M24000_T_1_1_7"].C = D["M24000_T_1_2_7"].C + D["M24000_T_1_3_7"].C + D["M24000_T_1_4_7"].C;
			D["M24000_T_1_1_8"].C = D["M24000_T_1_2_8"].C + D["M24000_T_1_3_8"].C + D["M24000_T_1_4_8"].C;
			D["M24000_T_1_1_9"].C = D["M24000_T_1_1_7"].C - D["M24000_T_1_1_8"].C;
			D["M24000_T_1_2_9"].C = D["M24000_T_1_2_7"].C - D["M24000_T_1_2_8"].C;
			D["M24000_T_1_3_9"].C = D["M24000_T_1_3_7"].C - D["M24000_T_1_3_8"].C;
			D["M24000_T_1_4_9"].C = D["M24000_T_1_4_7"].C - D["M24000_T_1_4_8"].C;

			// Row 10 adds rows 1, 2, 3, 6 and 9 per column, so it has to come after all of them.
			D["M24000_T_1_1_10"].C = D["M24000_T_1_1_1"].C + D["M24000_T_1_1_2"].C +
										D["M24000_T_1_1_3"].C + D["M24000_T_1_1_6"].C + D["M24000_T_1_1_9"].C;
			D["M24000_T_1_2_10"].C = D["M24000_T_1_2_1"].C + D["M24000_T_1_2_2"].C +
										D["M24000_T_1_2_3"].C + D["M24000_T_1_2_6"].C + D["M24000_T_1_2_9"].C;
			D["M24000_T_1_3_10"].C = D["M24000_T_1_3_1"].C + D["M24000_T_1_3_2"].C +
										D["M24000_T_1_3_3"].C + D["M24000_T_1_3_6"].C + D["M24000_T_1_3_9"].C;
			D["M24000_T_1_4_10"].C = D["M24000_T_1_4_1"].C + D["M24000_T_1_4_2"].C +
										D["M24000_T_1_4_3"].C + D["M24000_T_1_4_6"].C + D["M24000_T_1_4_9"].C;

			// Rows 11, 12 and 13 take columns 2, 3 and 4 of row 10 in that order. Each adds its
			// own column 1 amount and writes the sum to column 2.
			D["M24000_T_1_2_11"].C = D["M24000_T_1_2_10"].C + D["M24000_T_1_1_11"].C;
			// Dividing by 1.08 and rounding down to zero places: 10801 gives 10000.925…, which
			// becomes 10000.
			D["M24000_T_1_3_11"].C = Lambda.Utility.RoundDown(D["M24000_T_1_2_11"].C / 1.08m, 0);
			D["M24000_T_1_2_12"].C = D["M24000_T_1_3_10"].C + D["M24000_T_1_1_12"].C;
			D["M24000_T_1_3_12"].C = Lambda.Utility.RoundDown(D["M24000_T_1_2_12"].C / 1.08m, 0);
			D["M24000_T_1_2_13"].C = D["M24000_T_1_4_10"].C + D["M24000_T_1_1_13"].C;
			// Row 13 divides by 1.1 instead, so 11000 gives 10000.
			D["M24000_T_1_3_13"].C = Lambda.Utility.RoundDown(D["M24000_T_1_2_13"].C / 1.1m, 0);
			#endregion
		}

		#endregion
	}
}
