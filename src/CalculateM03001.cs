/*
 * Converts the 30 area-by-rate sales and return inputs to tax-exclusive amounts, writes each
 * item's net in row 3, and totals each rate into items 31–35.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32
{
	/// <summary>
	/// 簡易課税の事業区分別売上（M01001の事業区分版）。2表の欄番号は 5×(事業区分－1)＋税率（税率順 3%・4%・6.3%・6.24%・7.8%）。
	/// 1行目（売上）・2行目（返還等）の1～30欄が入力（T_1_1_1＝1 は税抜入力）、31～35欄が税率別の税抜合計（H04200/H04100が読む）、
	/// 3行目が税抜の差引額（S33000・H05222・H05100が読む）。
	/// </summary>
	public class CalculateM03001 : ICalculate
	{
		private static readonly decimal[] 税込除数 = { 1.03M, 1.05M, 1.08M, 1.08M, 1.1M };

		public string FormName
		{
			get { return "M03001"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			bool 税抜 = D["M03001_T_1_1_1"].C == 1;

			for (int rate = 1; rate <= 5; rate++)
			{
				decimal 売上計 = 0;
				decimal 返還計 = 0;
				for (int kubun = 1; kubun <= 6; kubun++)
				{
					// Area 2 at rate 3 is item 8.
					int item = 5 * (kubun - 1) + rate;
					decimal 売上 = D["M03001_T_2_1_" + item].C;
					decimal 返還 = D["M03001_T_2_2_" + item].C;
					if (!税抜)
					{
						// Each item is truncated before summing, so a total can differ from
						// converting the sum: two items of 100 at 1.1 give 90 + 90 = 180, not 181.
						売上 = Utility.RoundDown(売上 / 税込除数[rate - 1], 0);
						返還 = Utility.RoundDown(返還 / 税込除数[rate - 1], 0);
					}
					D["M03001_T_2_3_" + item].C = 売上 - 返還;
					売上計 += 売上;
					返還計 += 返還;
				}
				D["M03001_T_2_1_" + (30 + rate)].C = 売上計;
				D["M03001_T_2_2_" + (30 + rate)].C = 返還計;
				D["M03001_T_2_3_" + (30 + rate)].C = 売上計 - 返還計;
			}
		}
	}
}
