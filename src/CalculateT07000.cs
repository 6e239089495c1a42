/*
 * Derives two year-based codes, 1 from 2 and 13 from 14, each 5 when its source is nonzero and 0
 * otherwise. It also converts the era text in field 32 into field 5.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32
{
	/// <summary>
	/// 届出書の元号コード（T22000～T34000と同じ型：年の入力があれば令和、元号テキストがあればその番号）
	/// </summary>
	public class CalculateT07000 : ICalculate
	{
		public string FormName
		{
			get { return "T07000"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			D["T07000_T_1_1_1"].C = D["T07000_T_1_1_2"].C != decimal.Zero ? 5m : decimal.Zero;
			D["T07000_T_1_1_5"].C = Utility.GengoNo(D["T07000_T_1_1_32"].S);
			D["T07000_T_1_1_13"].C = D["T07000_T_1_1_14"].C != decimal.Zero ? 5m : decimal.Zero;
		}
	}
}
