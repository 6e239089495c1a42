/*
 * Computes the old-rate simplified-tax table for the 3%, 4% and 6.3% columns from H04200 and
 * M03001, then applies H05100's 判定, 計算式 and 選択. The area sales and row totals it judges by add
 * H05100's columns 2 and 3 to its own column 4. Whatever H05100 left there on its last run
 * therefore shapes both the 75% test and the row 37 choice.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32
{
	/// <summary>
	/// 簡易課税の控除対象仕入税額等の計算表（旧税率分）。列1＝3%、列2＝4%、列3＝6.3%、列4＝旧税率分小計。行はH05100と同じ。
	/// H04200が5行＋37行を控除対象仕入税額とする。売上割合（75%の判定）と37行の選択は新旧合計で行うので、
	/// 自分の列4にH05100が前の回に残した列2・3（6.24%・7.8%）を足して使う。H05100と交互に呼ばれて収束する。
	/// </summary>
	public class CalculateH05222 : ICalculate
	{
		/// <summary>
		/// Indexed by col − 1 for columns 1–3.
		/// </summary>
		private static readonly decimal[] 税率 = { 0.03M, 0.04M, 0.063M };

		public string FormName
		{
			get { return "H05222"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			// 3～19行（3＝売上対価の返還等に係る消費税額、4＝H04200の消費税額＋貸倒回収－3行）
			for (int col = 1; col <= 3; col++)
			{
				D[Key(col, 3)].C = D["H04200_T_1_" + col + "_5"].C;
				D[Key(col, 4)].C = D["H04200_T_1_" + col + "_2"].C + D["H04200_T_1_" + col + "_3"].C - D[Key(col, 3)].C;
				decimal 売上計 = 0;
				decimal 税額計 = 0;
				// Area kubun reads M03001 item 5 × (kubun − 1) + col, e.g. area 2 at 6.3% reads
				// item 8.
				for (int kubun = 1; kubun <= 6; kubun++)
				{
					// M03001の差引売上（税率 3%＝1、4%＝2、6.3%＝3）
					D[Key(col, 6 + kubun)].C = D["M03001_T_2_3_" + (5 * (kubun - 1) + col)].C;
					// 手入力（Modified）された消費税額はそのまま使う
					if (D[Key(col, 13 + kubun)].A != FieldAttribute.Modified)
					{
						D[Key(col, 13 + kubun)].C = Utility.RoundDown(D[Key(col, 6 + kubun)].C * 税率[col - 1], 0);
					}
					売上計 += D[Key(col, 6 + kubun)].C;
					税額計 += D[Key(col, 13 + kubun)].C;
				}
				D[Key(col, 6)].C = 売上計;
				D[Key(col, 13)].C = 税額計;
			}
			for (int row = 3; row <= 19; row++)
			{
				// Row 5 is left for 計算式.
				if (row != 5)
				{
					D[Key(4, row)].C = D[Key(1, row)].C + D[Key(2, row)].C + D[Key(3, row)].C;
				}
			}

			// 事業区分別の課税売上高の新旧合計
			decimal[] 売上 = new decimal[6];
			for (int kubun = 1; kubun <= 6; kubun++)
			{
				int row = 6 + kubun;
				// H05100's column 1 is not added, because it is itself a copy of this table's
				// column 4.
				売上[kubun - 1] = D[Key(4, row)].C + D["H05100_T_1_2_" + row].C + D["H05100_T_1_3_" + row].C;
			}

			int 単一事業;
			int 第75事業;
			bool[] 適用;
			CalculateH05100.判定(売上, out 単一事業, out 第75事業, out 適用);

			// 5行、20～36行
			for (int col = 1; col <= 3; col++)
			{
				CalculateH05100.計算式(D, "H05222_T_1_" + col + "_", 単一事業, 第75事業, 適用);
			}
			decimal[] 合計 = new decimal[37];
			for (int row = 5; row <= 36; row++)
			{
				if (row == 5 || row >= 20)
				{
					D[Key(4, row)].C = D[Key(1, row)].C + D[Key(2, row)].C + D[Key(3, row)].C;
					// 合計 mixes old and new rates the same way, while column 4 itself keeps only
					// the old-rate sum.
					合計[row] = D[Key(4, row)].C + D["H05100_T_1_2_" + row].C + D["H05100_T_1_3_" + row].C;
				}
			}

			// 37行：新旧合計が最も大きい計算式区分（H05100と同じ選び方）
			int 選択行 = CalculateH05100.選択(単一事業, 適用, 合計);
			for (int col = 1; col <= 3; col++)
			{
				D[Key(col, 37)].C = 選択行 == 0 ? 0 : D[Key(col, 選択行)].C;
			}
			D[Key(4, 37)].C = D[Key(1, 37)].C + D[Key(2, 37)].C + D[Key(3, 37)].C;
		}

		private static string Key(int col_, int row_)
		{
			return "H05222_T_1_" + col_ + "_" + row_;
		}
	}
}
