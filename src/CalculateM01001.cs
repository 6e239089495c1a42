/*
 * Turns the five rate columns of sales and returns into tax-exclusive figures and their
 * difference, first pulling three rates' sales from M24000 when both K01000 flags are set.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32
{
	/// <summary>
	/// 売上のデータシート（M02001の売上版）。列は税率順に 3%・4%・6.3%・6.24%・7.8%。
	/// 2表1行目（売上）・2行目（返還等）の列1～5が入力額、列6～10がその税抜額（T_1_1_1＝1 は税抜入力）、
	/// 3行目の列1～5が差引の税抜課税売上額（H02222/H02100が読む）。
	/// 個人で課税取引金額計算表を使うとき（K01000_T_1_1_28＝1 かつ _29＝1）は、H02100/H02222がM25000を使うのと同じく、
	/// 6.3%・6.24%・7.8%の売上をM24000の11～13行から取る。
	/// </summary>
	public class CalculateM01001 : ICalculate
	{
		/// <summary>
		/// One divisor per rate column, in the listed order, used only for tax-inclusive input:
		/// 108000 at 6.3% becomes 100000.
		/// </summary>
		private static readonly decimal[] 税込除数 = { 1.03M, 1.05M, 1.08M, 1.08M, 1.1M };

		public string FormName
		{
			get { return "M01001"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			bool 税抜 = D["M01001_T_1_1_1"].C == 1;

			// The M24000 values overwrite the row 1 inputs of columns 3–5 before conversion; they
			// come from M24000 column 3 when input is tax-exclusive and column 2 otherwise.
			if (D["K01000_T_1_1_28"].C == 1 && D["K01000_T_1_1_29"].C == 1)
			{
				string col = 税抜 ? "3" : "2";
				D["M01001_T_2_1_3"].C = D["M24000_T_1_" + col + "_11"].C;
				D["M01001_T_2_1_4"].C = D["M24000_T_1_" + col + "_12"].C;
				D["M01001_T_2_1_5"].C = D["M24000_T_1_" + col + "_13"].C;
			}

			for (int rate = 1; rate <= 5; rate++)
			{
				for (int row = 1; row <= 2; row++)
				{
					decimal amount = D["M01001_T_2_" + row + "_" + rate].C;
					D["M01001_T_2_" + row + "_" + (rate + 5)].C = 税抜 ? amount : Utility.RoundDown(amount / 税込除数[rate - 1], 0);
				}
				// Row 3 is the converted sales minus the converted returns.
				D["M01001_T_2_3_" + rate].C = D["M01001_T_2_1_" + (rate + 5)].C - D["M01001_T_2_2_" + (rate + 5)].C;
			}
		}
	}
}
