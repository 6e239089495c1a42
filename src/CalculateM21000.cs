/*
 * Computes the taxable-transaction table. Column 4 is zeroed and shown or disabled by
 * K01000_T_1_1_27, and the era and period fields are copied. Each row then gets column 3 and
 * column 1, followed by cost rows 4, 6 and 7, the row 32 totals, and rows 33 and 34 built from
 * them. The three row lists decide which cells take part, and Has tests membership.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32
{
	/// <summary>
	/// 課税取引金額計算表（M22000/M23000と同じ形）。列1＝列2＋列3、列3＝列4＋列5＋列6、列4（旧税率）は兄弟と同じく0にする。
	/// M24000が1行目の列3～6を、M25000が34行目（3行目＋32行目）の列3～6を読む。
	/// </summary>
	public class CalculateM21000 : ICalculate
	{
		// 列3～6（課税取引金額）のある行
		private static readonly int[] 課税行 = { 1, 3, 8, 9, 10, 11, 12, 13, 14, 16, 17, 19, 20, 21, 23, 25, 26, 27, 28, 29, 30, 31 };

		// 列5（6.24%）のある行（8～11、16、20、21、23行の列5は2019年版の欄で ConvertMain が消す）
		private static readonly int[] 軽減行 = { 1, 3, 12, 13, 14, 17, 19, 25, 26, 27, 28, 29, 30, 31 };

		// 列2（課税取引にならないもの）のある行
		private static readonly int[] 対象外行 = { 1, 3, 8, 9, 11, 12, 13, 14, 15, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27, 28, 29, 30, 31 };

		public string FormName
		{
			get { return "M21000"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			foreach (int row in 課税行)
			{
				// Column 4 is zeroed on every call, so anything typed there never reaches the
				// totals.
				D["M21000_T_1_4_" + row].A = D["K01000_T_1_1_27"].C == 1 ? FieldAttribute.Display : FieldAttribute.Inoperative;
				D["M21000_T_1_4_" + row].C = 0;
			}

			D["M21000_T_3_1_2"].S = D["K01000_T_1_1_61"].S;
			string 平成 = Utility.GengoShortString(4);
			string 令和 = Utility.GengoShortString(5);
			// The copied era text is compared with Utility.GengoShortString for 5 and then 4; any
			// other text gives code 0.
			if (D["M21000_T_3_1_2"].S == 令和)
			{
				D["M21000_T_3_1_1"].C = 5;
			}
			else if (D["M21000_T_3_1_2"].S == 平成)
			{
				D["M21000_T_3_1_1"].C = 4;
			}
			else
			{
				D["M21000_T_3_1_1"].C = 0;
			}
			D["M21000_T_3_1_3"].C = D["X_KAZEIKIKANTOyy"].C;

			// 各行：列3＝列4＋列5＋列6、列1＝列2＋列3
			foreach (int row in 課税行)
			{
				D["M21000_T_1_3_" + row].C = D["M21000_T_1_4_" + row].C
					+ (Has(軽減行, row) ? D["M21000_T_1_5_" + row].C : 0)
					+ D["M21000_T_1_6_" + row].C;
			}
			for (int row = 1; row <= 31; row++)
			{
				// Rows 2 and 5 keep their entered values; rows 4, 6 and 7 are computed afterwards
				// from rows 1–5.
				if (row == 2 || (row >= 4 && row <= 7))
				{
					continue;
				}
				// Rows 15, 18, 22 and 24 take only column 2, and rows 10 and 16 only column 3.
				D["M21000_T_1_1_" + row].C = (Has(対象外行, row) ? D["M21000_T_1_2_" + row].C : 0)
					+ (Has(課税行, row) ? D["M21000_T_1_3_" + row].C : 0);
			}

			// ④小計＝②期首＋③仕入、⑥差引原価＝④－⑤期末、⑦差引金額＝①－⑥
			D["M21000_T_1_1_4"].C = D["M21000_T_1_1_2"].C + D["M21000_T_1_1_3"].C;
			D["M21000_T_1_1_6"].C = D["M21000_T_1_1_4"].C - D["M21000_T_1_1_5"].C;
			D["M21000_T_1_1_7"].C = D["M21000_T_1_1_1"].C - D["M21000_T_1_1_6"].C;

			// ㉜計＝8～31行
			for (int col = 1; col <= 6; col++)
			{
				// Column 1 sums every row from 8 to 31; the other columns sum only the rows their
				// list holds.
				int[] rows = col == 2 ? 対象外行 : col == 5 ? 軽減行 : 課税行;
				decimal total = 0;
				for (int row = 8; row <= 31; row++)
				{
					if (col == 1 || Has(rows, row))
					{
						total += D["M21000_T_1_" + col + "_" + row].C;
					}
				}
				D["M21000_T_1_" + col + "_32"].C = total;
			}

			// ㉝差引金額＝⑦－㉜
			D["M21000_T_1_1_33"].C = D["M21000_T_1_1_7"].C - D["M21000_T_1_1_32"].C;

			// ㉞＝③＋㉜（課税取引金額の列）
			for (int col = 3; col <= 6; col++)
			{
				// Column 4 row 34 stays 0 because both of its parts were zeroed.
				D["M21000_T_1_" + col + "_34"].C = D["M21000_T_1_" + col + "_3"].C + D["M21000_T_1_" + col + "_32"].C;
			}
		}

		private static bool Has(int[] rows, int row)
		{
			// A linear search; the longest list holds 23 rows.
			return Array.IndexOf(rows, row) >= 0;
		}
	}
}
