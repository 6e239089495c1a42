/*
 * Sets T_1_1_1 to 5 when T_1_1_2 is nonzero and to 0 otherwise, then converts the era texts in
 * fields 22 and 23 with Utility.GengoNo into fields 5 and 9.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32
{
	/// <summary>
	/// 届出書の元号コード（T22000～T34000と同じ型：年の入力があれば令和、元号テキストがあればその番号）
	/// </summary>
	public class CalculateT06000 : ICalculate
	{
		public string FormName
		{
			get { return "T06000"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			D["T06000_T_1_1_1"].C = D["T06000_T_1_1_2"].C != decimal.Zero ? 5m : decimal.Zero;
			D["T06000_T_1_1_5"].C = Utility.GengoNo(D["T06000_T_1_1_22"].S);
			D["T06000_T_1_1_9"].C = Utility.GengoNo(D["T06000_T_1_1_23"].S);
		}
	}
}
