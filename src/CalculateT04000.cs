/*
 * Converts the era texts in table 4 fields 12 and 13 into codes 1 and 5 with Utility.GengoNo; no
 * code here depends on a year field.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32
{
	/// <summary>
	/// 届出書の元号コード（T22000～T34000と同じ型：年の入力があれば令和、元号テキストがあればその番号）
	/// </summary>
	public class CalculateT04000 : ICalculate
	{
		public string FormName
		{
			get { return "T04000"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			D["T04000_T_4_1_1"].C = Utility.GengoNo(D["T04000_T_4_1_12"].S);
			D["T04000_T_4_1_5"].C = Utility.GengoNo(D["T04000_T_4_1_13"].S);
		}
	}
}
