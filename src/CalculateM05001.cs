/*
 * Fills subtotal items 4, 7 and 11 in rows 2 and 3, then row 4 as row 2 minus row 3 for items
 * 1–11.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32
{
	/// <summary>
	/// 個人用の明細（M04001の個人版）：仕入金額等の表だけを計算する。
	/// 2行目（決算額）と3行目（うち課税仕入れにならないもの）は4欄＝1～3欄、7欄＝5～6欄、11欄＝8～10欄の小計、4行目は2行目－3行目。
	/// </summary>
	public class CalculateM05001 : ICalculate
	{
		public string FormName
		{
			get { return "M05001"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			for (int row = 2; row <= 3; row++)
			{
				string key = "M05001_T_4_" + row + "_";
				D[key + "4"].C = D[key + "1"].C + D[key + "2"].C + D[key + "3"].C;
				D[key + "7"].C = D[key + "5"].C + D[key + "6"].C;
				D[key + "11"].C = D[key + "8"].C + D[key + "9"].C + D[key + "10"].C;
			}
			// This must follow the subtotal loop so that row 4's items 4, 7 and 11 use fresh
			// subtotals.
			for (int item = 1; item <= 11; item++)
			{
				D["M05001_T_4_4_" + item].C = D["M05001_T_4_2_" + item].C - D["M05001_T_4_3_" + item].C;
			}
		}
	}
}
