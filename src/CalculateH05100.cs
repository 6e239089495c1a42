/*
 * Computes the new-rate simplified-tax credit table. Columns 2 and 3 are built from H04100 and the
 * M03001 area sales, column 1 copies H05222's column 4 or is zeroed, and column 4 totals them.
 * Those totals drive 判定, which finds a single business area, an area at 75% or more, and the
 * usable two-area pairs. 計算式 then fills rows 5 and 20–36 for each rate column, and 選択 picks the
 * row carried into row 37. The three helpers are internal static, so H05222 applies the same logic
 * to its own columns.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32
{
	/// <summary>
	/// 簡易課税の控除対象仕入税額等の計算表（新税率分）。列1＝旧税率分小計（H05222の列4）、列2＝6.24%、列3＝7.8%、列4＝合計、列5＝売上割合。
	/// 行：3＝売上対価の返還等に係る消費税額、4＝計算の基礎となる消費税額（H04100の消費税額＋貸倒回収－3行）、
	/// 5＝1種類の事業のみの場合、6～12＝事業区分別の課税売上高（M03001）、13～19＝その消費税額、20＝原則計算、
	/// 21＝1種類の事業で75%以上、22～36＝2種類の事業で75%以上（第1種と第2種、第1種と第3種…第5種と第6種の順）、37＝選択した金額。
	/// H04100が5行＋37行を控除対象仕入税額とし、S33000が4列の5・20・37行で特例計算の有無を決める。
	/// H05222と交互に呼ばれ、各回とも相手が残した値から始める（列1はH05222の列4、H05222は列2・3を読む）。
	/// </summary>
	public class CalculateH05100 : ICalculate
	{
		// みなし仕入率（第1種～第6種）
		internal static readonly decimal[] みなし仕入率 = { 0.9M, 0.8M, 0.7M, 0.6M, 0.5M, 0.4M };

		/// <summary>
		/// Index 0 serves column 2 and index 1 column 3, hence 税率[col - 2].
		/// </summary>
		private static readonly decimal[] 税率 = { 0.0624M, 0.078M };

		public string FormName
		{
			get { return "H05100"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			// 列1：旧税率分小計
			for (int row = 3; row <= 37; row++)
			{
				// When K01000_T_1_1_27 is not 0, column 1 is zeroed and the old-rate figures drop
				// out of every total below.
				D[Key(1, row)].C = D["K01000_T_1_1_27"].C == 0 ? D["H05222_T_1_4_" + row].C : 0;
			}

			// 列2・3の3～19行
			for (int col = 2; col <= 3; col++)
			{
				D[Key(col, 3)].C = D["H04100_T_1_" + col + "_5"].C;
				D[Key(col, 4)].C = D["H04100_T_1_" + col + "_2"].C + D["H04100_T_1_" + col + "_3"].C - D[Key(col, 3)].C;
				decimal 売上計 = 0;
				decimal 税額計 = 0;
				// Area kubun reads M03001 item 5 × (kubun − 1) + col + 2, e.g. area 3 in column 3
				// reads item 15; rows 7–12 hold the sales and rows 14–19 the matching tax.
				for (int kubun = 1; kubun <= 6; kubun++)
				{
					// M03001の差引売上（税率 6.24%＝4、7.8%＝5）
					D[Key(col, 6 + kubun)].C = D["M03001_T_2_3_" + (5 * (kubun - 1) + col + 2)].C;
					// 手入力（Modified）された消費税額はそのまま使う
					if (D[Key(col, 13 + kubun)].A != FieldAttribute.Modified)
					{
						D[Key(col, 13 + kubun)].C = Utility.RoundDown(D[Key(col, 6 + kubun)].C * 税率[col - 2], 0);
					}
					売上計 += D[Key(col, 6 + kubun)].C;
					税額計 += D[Key(col, 13 + kubun)].C;
				}
				// Row 13, the sum of the area taxes, becomes the denominator in 計算式.
				D[Key(col, 6)].C = 売上計;
				D[Key(col, 13)].C = 税額計;
			}
			for (int row = 3; row <= 19; row++)
			{
				// Row 5 is skipped here because 計算式 fills it later.
				if (row != 5)
				{
					D[Key(4, row)].C = D[Key(1, row)].C + D[Key(2, row)].C + D[Key(3, row)].C;
				}
			}

			// 売上割合（合計列）
			decimal[] 売上 = new decimal[6];
			for (int kubun = 1; kubun <= 6; kubun++)
			{
				売上[kubun - 1] = D[Key(4, 6 + kubun)].C;
				// Column 5 holds each area's share of the column 4 total, or 0 when that total is
				// 0: 300 of 400 gives 75.
				D[Key(5, 6 + kubun)].C = D[Key(4, 6)].C == 0 ? 0 : Utility.RoundDown(売上[kubun - 1] * 100 / D[Key(4, 6)].C, -1);
			}

			int 単一事業;
			int 第75事業;
			bool[] 適用;
			判定(売上, out 単一事業, out 第75事業, out 適用);

			// 列2・3の5行、20～36行
			for (int col = 2; col <= 3; col++)
			{
				計算式(D, "H05100_T_1_" + col + "_", 単一事業, 第75事業, 適用);
			}
			// Only indexes 5 and 20–36 are filled, and 選択 reads 20–36.
			decimal[] 合計 = new decimal[37];
			for (int row = 5; row <= 36; row++)
			{
				if (row == 5 || row >= 20)
				{
					D[Key(4, row)].C = D[Key(1, row)].C + D[Key(2, row)].C + D[Key(3, row)].C;
					合計[row] = D[Key(4, row)].C;
				}
			}

			// 37行：合計列が最も大きい計算式区分（列1はH05222が同じ方法で選んだ値）
			int 選択行 = 選択(単一事業, 適用, 合計);
			for (int col = 2; col <= 3; col++)
			{
				// A single-area case yields 0 here while row 5 carries that area's amount.
				D[Key(col, 37)].C = 選択行 == 0 ? 0 : D[Key(col, 選択行)].C;
			}
			// Column 1's row 37 comes from H05222's own selection, not from 選択行.
			D[Key(4, 37)].C = D[Key(1, 37)].C + D[Key(2, 37)].C + D[Key(3, 37)].C;
		}

		private static string Key(int col_, int row_)
		{
			return "H05100_T_1_" + col_ + "_" + row_;
		}

		/// <summary>
		/// 事業区分別の課税売上高（合計列）から、1種類の事業のみのときの区分（なければ0）、
		/// 1種類で75%以上の区分（なければ0）、20～36行の計算式を使えるか（添字0が20行で常に true）を決める。
		/// </summary>
		internal static void 判定(decimal[] 売上_, out int 単一事業_, out int 第75事業_, out bool[] 適用_)
		{
			// Worked case: sales 80, 10, 10, 0, 0, 0 give 件数 3 and so 単一事業 0; 80 × 100 ≥ 100 × 75
			// sets 第75事業 to 1; pair (1,2) at 90 is allowed, but pair (2,3) at 20 is not.
			decimal 総額 = 0;
			int 件数 = 0;
			単一事業_ = 0;
			第75事業_ = 0;
			for (int i = 0; i < 6; i++)
			{
				総額 += 売上_[i];
				if (売上_[i] != 0)
				{
					件数++;
					単一事業_ = i + 1;
				}
			}
			// With no nonzero area, or two or more, the last area seen is discarded.
			if (件数 != 1)
			{
				単一事業_ = 0;
			}

			適用_ = new bool[17];
			適用_[0] = true;
			// With a zero or negative total, only row 20 stays usable and 第75事業 stays 0.
			if (総額 <= 0)
			{
				return;
			}
			for (int i = 0; i < 6; i++)
			{
				if (売上_[i] * 100 >= 総額 * 75)
				{
					第75事業_ = i + 1;
				}
			}
			適用_[1] = 第75事業_ != 0;
			// Pairs run (1,2)…(1,6), (2,3)…(5,6), so index 2 is row 22 and index 16 is row 36;
			// both areas of a pair must be nonzero.
			int index = 2;
			for (int i = 0; i < 6; i++)
			{
				for (int j = i + 1; j < 6; j++)
				{
					適用_[index] = 売上_[i] != 0 && 売上_[j] != 0 && (売上_[i] + 売上_[j]) * 100 >= 総額 * 75;
					index++;
				}
			}
		}

		/// <summary>
		/// 1つの税率の列について、4行（基礎となる消費税額）と13～19行（事業区分別の消費税額）から5行と20～36行を求める。
		/// 使えない計算式の行は0。
		/// </summary>
		internal static void 計算式(DataManager D, string key_, int 単一事業_, int 第75事業_, bool[] 適用_)
		{
			decimal 基礎 = D[key_ + "4"].C;
			decimal 分母 = D[key_ + "13"].C;
			decimal[] 税額 = new decimal[6];
			decimal 原則 = 0;
			for (int i = 0; i < 6; i++)
			{
				税額[i] = D[key_ + (14 + i)].C;
				原則 += 税額[i] * みなし仕入率[i];
			}

			// If a single area exists, only row 5 gets a value: rows 20–36 are zeroed by the next
			// loop and the method returns.
			D[key_ + "5"].C = 単一事業_ == 0 ? 0 : Utility.RoundDown(基礎 * みなし仕入率[単一事業_ - 1], 0);
			for (int row = 20; row <= 36; row++)
			{
				D[key_ + row].C = 0;
			}
			if (単一事業_ != 0)
			{
				return;
			}

			// 原則計算：④×（⑭×90%＋⑮×80%＋…＋⑲×40%）／⑬
			D[key_ + "20"].C = Utility.RoundDown(Utility.CalcDivision(基礎 * 原則, 分母), 0);

			// 1種類の事業で75%以上：④×その区分のみなし仕入率
			if (第75事業_ != 0)
			{
				D[key_ + "21"].C = Utility.RoundDown(基礎 * みなし仕入率[第75事業_ - 1], 0);
			}

			// 2種類の事業で75%以上：④×（率の高い区分の税額×その率＋残りの税額×もう一方の率）／⑬
			int row2 = 22;
			for (int i = 0; i < 6; i++)
			{
				for (int j = i + 1; j < 6; j++)
				{
					// 適用_ follows 判定's pair order, so row2 − 20 picks the matching flag; row2
					// still advances for skipped pairs.
					if (適用_[row2 - 20])
					{
						// Because i < j, the higher rate goes to area i: with 基礎 = 分母 = 1000 and
						// area 1 tax 800, pair (1,2) gives 800 × 0.9 + 200 × 0.8 = 880.
						decimal 分子 = 税額[i] * みなし仕入率[i] + (分母 - 税額[i]) * みなし仕入率[j];
						D[key_ + row2].C = Utility.RoundDown(Utility.CalcDivision(基礎 * 分子, 分母), 0);
					}
					row2++;
				}
			}
		}

		/// <summary>
		/// 使える計算式区分（20～36行）のうち合計列が最も大きい行。同額なら小さい行。1種類の事業のみなら0。
		/// </summary>
		internal static int 選択(int 単一事業_, bool[] 適用_, decimal[] 合計_)
		{
			if (単一事業_ != 0)
			{
				return 0;
			}
			// Starting at row 20 and moving only on a strictly larger total keeps the smaller row
			// on a tie; row 20 is kept even when it is 0.
			int 選択行 = 20;
			for (int row = 21; row <= 36; row++)
			{
				if (適用_[row - 20] && 合計_[row] > 合計_[選択行])
				{
					選択行 = row;
				}
			}
			return 選択行;
		}
	}
}
