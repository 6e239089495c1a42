/*
 * Fills the old-rate table for the 3%, 4% and 6.3% columns and totals each row into column 4. The
 * rows run in the order later rows need them: taxable sales and 6.3% specified purchases come from
 * M01001, then the thousand-truncated base and tax, then adjustment and purchase credits from
 * H02222, then return taxes. After that the credit subtotal is split into refund or payable
 * amounts. Local-tax rows 11–15 are filled only for columns 2 and 3. Field attributes are switched
 * first, and SetFieldAttribute keeps every PreConfiguredProtect field from becoming Modify.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32
{
	/// <summary>
	/// 旧税率分の表（H01100の旧税率版）。列1＝3%、列2＝4%、列3＝6.3%、列4＝旧税率分小計（H01100が列1として読む）。
	/// 行はH01100と同じ（10＝課税資産の譲渡等の対価の額、1＝課税標準額、2＝消費税額、3＝控除過大調整税額、4＝控除対象仕入税額、
	/// 5＝返還等対価に係る税額、6＝貸倒れ（入力）、7～9、11～15＝地方消費税（4%は25/100、6.3%は17/63、H04200と同じ））。
	/// 売上返還等の税額は列1が11行、列2が16行、列3が17行、6.3%の特定課税仕入れは16行・18行、列4ではH01100の列1と同じ16・17・18行。
	/// </summary>
	public class CalculateH01200 : ICalculate
	{
		public string FormName
		{
			get { return "H01200"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			// The S31000_T_3_1_5 flag chooses Modify or Calculate for the three row-2 tax fields;
			// the tax values further down are written in either case.
			if (D["S31000_T_3_1_5"].C == 1)
			{
				this.SetFieldAttribute(D["H01200_T_1_1_2"], FieldAttribute.Modify);
				this.SetFieldAttribute(D["H01200_T_1_2_2"], FieldAttribute.Modify);
				this.SetFieldAttribute(D["H01200_T_1_3_2"], FieldAttribute.Modify);
			}
			else
			{
				this.SetFieldAttribute(D["H01200_T_1_1_2"], FieldAttribute.Calculate);
				this.SetFieldAttribute(D["H01200_T_1_2_2"], FieldAttribute.Calculate);
				this.SetFieldAttribute(D["H01200_T_1_3_2"], FieldAttribute.Calculate);
			}
			// With K01000_T_1_1_39 = 1 the 6.3% specified-purchase rows 16 and 18 become Modify,
			// otherwise Protect.
			if (D["K01000_T_1_1_39"].C == 1)
			{
				this.SetFieldAttribute(D["H01200_T_1_3_16"], FieldAttribute.Modify);
				this.SetFieldAttribute(D["H01200_T_1_3_18"], FieldAttribute.Modify);
			}
			else
			{
				this.SetFieldAttribute(D["H01200_T_1_3_16"], FieldAttribute.Protect);
				this.SetFieldAttribute(D["H01200_T_1_3_18"], FieldAttribute.Protect);
			}

			// 課税資産の譲渡等の対価の額（M01001の税抜売上 3%・4%・6.3%）、特定課税仕入れ（6.3%）
			D["H01200_T_1_1_10"].C = D["M01001_T_2_1_6"].C;
			D["H01200_T_1_2_10"].C = D["M01001_T_2_1_7"].C;
			D["H01200_T_1_3_10"].C = D["M01001_T_2_1_8"].C;
			D["H01200_T_1_4_10"].C = D["H01200_T_1_1_10"].C + D["H01200_T_1_2_10"].C + D["H01200_T_1_3_10"].C;
			D["H01200_T_1_3_16"].C = D["M01001_T_4_1_1"].C;
			D["H01200_T_1_4_16"].C = D["H01200_T_1_3_16"].C;

			// 課税標準額（千円未満切捨て）
			this.SetBase(D, "H01200_T_1_1_1", D["H01200_T_1_1_10"].C);
			this.SetBase(D, "H01200_T_1_2_1", D["H01200_T_1_2_10"].C);
			// Only the 6.3% base combines two sources, the sales in row 10 plus the specified
			// purchases in row 16.
			this.SetBase(D, "H01200_T_1_3_1", D["H01200_T_1_3_10"].C + D["H01200_T_1_3_16"].C);
			D["H01200_T_1_4_1"].C = D["H01200_T_1_1_1"].C + D["H01200_T_1_2_1"].C + D["H01200_T_1_3_1"].C;

			// 消費税額
			D["H01200_T_1_1_2"].C = D["H01200_T_1_1_1"].C * 0.03M;
			D["H01200_T_1_2_2"].C = D["H01200_T_1_2_1"].C * 0.04M;
			D["H01200_T_1_3_2"].C = D["H01200_T_1_3_1"].C * 0.063M;
			D["H01200_T_1_4_2"].C = D["H01200_T_1_1_2"].C + D["H01200_T_1_2_2"].C + D["H01200_T_1_3_2"].C;

			// 控除過大調整税額・控除対象仕入税額（H02222、H01100がH02100から取るのと同じ欄）
			for (int col = 1; col <= 3; col++)
			{
				// Row 3 adds H02222 rows 24 and 25 and row 4 copies row 23, column for column, so
				// these are only current once H02222 has been calculated.
				D["H01200_T_1_" + col + "_3"].C = D["H02222_T_1_" + col + "_24"].C + D["H02222_T_1_" + col + "_25"].C;
				D["H01200_T_1_" + col + "_4"].C = D["H02222_T_1_" + col + "_23"].C;
			}
			D["H01200_T_1_4_3"].C = D["H01200_T_1_1_3"].C + D["H01200_T_1_2_3"].C + D["H01200_T_1_3_3"].C;
			D["H01200_T_1_4_4"].C = D["H01200_T_1_1_4"].C + D["H01200_T_1_2_4"].C + D["H01200_T_1_3_4"].C;

			// 売上げの返還等対価に係る税額、特定課税仕入れの返還等対価に係る税額
			D["H01200_T_1_1_11"].C = Utility.RoundDown(D["M01001_T_2_2_6"].C * 0.03M, 0);
			D["H01200_T_1_2_16"].C = Utility.RoundDown(D["M01001_T_2_2_7"].C * 0.04M, 0);
			D["H01200_T_1_3_17"].C = Utility.RoundDown(D["M01001_T_2_2_8"].C * 0.063M, 0);
			D["H01200_T_1_4_17"].C = D["H01200_T_1_1_11"].C + D["H01200_T_1_2_16"].C + D["H01200_T_1_3_17"].C;
			D["H01200_T_1_3_18"].C = Utility.RoundDown(D["M01001_T_4_2_1"].C * 0.063M, 0);
			D["H01200_T_1_4_18"].C = D["H01200_T_1_3_18"].C;

			// 返還等対価に係る税額
			D["H01200_T_1_1_5"].C = D["H01200_T_1_1_11"].C;
			D["H01200_T_1_2_5"].C = D["H01200_T_1_2_16"].C;
			// Only the 6.3% column adds the specified-purchase returns of row 18 to its return
			// tax.
			D["H01200_T_1_3_5"].C = D["H01200_T_1_3_17"].C + D["H01200_T_1_3_18"].C;
			D["H01200_T_1_4_5"].C = D["H01200_T_1_1_5"].C + D["H01200_T_1_2_5"].C + D["H01200_T_1_3_5"].C;

			// 貸倒れに係る税額（入力）
			D["H01200_T_1_4_6"].C = D["H01200_T_1_1_6"].C + D["H01200_T_1_2_6"].C + D["H01200_T_1_3_6"].C;

			// 控除税額小計、控除不足還付税額、差引税額
			for (int col = 1; col <= 3; col++)
			{
				string key = "H01200_T_1_" + col + "_";
				// Row 7 is the credit subtotal; rows 8 and 9 split it against tax plus adjustment,
				// so with tax 1000, adjustment 0 and credits 300, row 9 is 700 and row 8 is 0.
				D[key + "7"].C = D[key + "4"].C + D[key + "5"].C + D[key + "6"].C;
				D[key + "8"].C = Utility.NegativeToZero(D[key + "7"].C - D[key + "2"].C - D[key + "3"].C);
				D[key + "9"].C = Utility.NegativeToZero(D[key + "2"].C + D[key + "3"].C - D[key + "7"].C);
			}
			D["H01200_T_1_4_7"].C = D["H01200_T_1_1_7"].C + D["H01200_T_1_2_7"].C + D["H01200_T_1_3_7"].C;
			D["H01200_T_1_4_8"].C = D["H01200_T_1_1_8"].C + D["H01200_T_1_2_8"].C + D["H01200_T_1_3_8"].C;
			D["H01200_T_1_4_9"].C = D["H01200_T_1_1_9"].C + D["H01200_T_1_2_9"].C + D["H01200_T_1_3_9"].C;

			// 地方消費税（3%の列にはない）
			for (int col = 2; col <= 3; col++)
			{
				string key = "H01200_T_1_" + col + "_";
				// Row 11 copies the refund row, row 12 the payable row, and row 13 is their net.
				D[key + "11"].C = D[key + "8"].C;
				D[key + "12"].C = D[key + "9"].C;
				D[key + "13"].C = D[key + "12"].C - D[key + "11"].C;
			}
			D["H01200_T_1_2_14"].C = Utility.RoundDown(D["H01200_T_1_2_11"].C * 0.25M, 0);
			// Multiplying before dividing keeps the ratio exact when it divides evenly: 630 × 17 /
			// 63 = 170.
			D["H01200_T_1_3_14"].C = Utility.RoundDown(D["H01200_T_1_3_11"].C * 17 / 63, 0);
			D["H01200_T_1_2_15"].C = Utility.RoundDown(D["H01200_T_1_2_12"].C * 0.25M, 0);
			D["H01200_T_1_3_15"].C = Utility.RoundDown(D["H01200_T_1_3_12"].C * 17 / 63, 0);
			// Column 1 is left out of these totals.
			for (int row = 11; row <= 15; row++)
			{
				D["H01200_T_1_4_" + row].C = D["H01200_T_1_2_" + row].C + D["H01200_T_1_3_" + row].C;
			}
		}

		/// <summary>
		/// H01100と同じく、PreConfiguredProtect の課税標準額は入力値を千円未満切捨てで書き戻す。
		/// </summary>
		private void SetBase(DataManager D, string field_, decimal amount_)
		{
			// For a PreConfiguredProtect field amount_ is ignored; the field's own current value
			// is truncated and written back as a string.
			if (D[field_].A == FieldAttribute.PreConfiguredProtect)
			{
				D[field_].SS = Convert.ToString(Utility.RoundDown(D[field_].C, 3));
			}
			else
			{
				D[field_].C = Utility.RoundDown(amount_, 3);
			}
		}

		/// <summary>
		/// H01100と同じ：PreConfiguredProtect の欄には Modify を設定しない。
		/// </summary>
		private void SetFieldAttribute(DataItem Item_, FieldAttribute Value_)
		{
			// Only the change to Modify is blocked; a PreConfiguredProtect field can still be set
			// to Calculate or Protect.
			if (Item_.A == FieldAttribute.PreConfiguredProtect && Value_ == FieldAttribute.Modify)
			{
				return;
			}
			Item_.A = Value_;
		}
	}
}
