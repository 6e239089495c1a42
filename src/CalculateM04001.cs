/*
 * Fills the subtotal items 5 and 9 in rows 2 and 3, then row 4 as row 2 minus row 3 for every
 * item.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32
{
	/// <summary>
	/// 法人用の明細（M05001の法人版）：仕入金額等の表だけを計算する。
	/// 2行目（決算額）と3行目（うち課税仕入れにならないもの）は5欄＝1～4欄、9欄＝6～8欄の小計、4行目は2行目－3行目。
	/// </summary>
	public class CalculateM04001 : ICalculate
	{
		public string FormName
		{
			get { return "M04001"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			for (int row = 2; row <= 3; row++)
			{
				string key = "M04001_T_4_" + row + "_";
				D[key + "5"].C = D[key + "1"].C + D[key + "2"].C + D[key + "3"].C + D[key + "4"].C;
				D[key + "9"].C = D[key + "6"].C + D[key + "7"].C + D[key + "8"].C;
			}
			// This runs after the subtotals, so items 5 and 9 of row 4 use the new values.
			for (int item = 1; item <= 9; item++)
			{
				D["M04001_T_4_4_" + item].C = D["M04001_T_4_2_" + item].C - D["M04001_T_4_3_" + item].C;
			}
		}
	}
}
