/*
 * Sets T_1_1_1 to 5 when T_1_1_2 is nonzero and to 0 otherwise, then converts the era texts in
 * fields 32, 33 and 34 with Utility.GengoNo into fields 5, 10 and 21.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32
{
	/// <summary>
	/// 届出書の元号コード（T22000～T34000と同じ型：年の入力があれば令和、元号テキストがあればその番号）
	/// </summary>
	public class CalculateT10200 : ICalculate
	{
		public string FormName
		{
			get { return "T10200"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			D["T10200_T_1_1_1"].C = D["T10200_T_1_1_2"].C != decimal.Zero ? 5m : decimal.Zero;
			D["T10200_T_1_1_5"].C = Utility.GengoNo(D["T10200_T_1_1_32"].S);
			D["T10200_T_1_1_10"].C = Utility.GengoNo(D["T10200_T_1_1_33"].S);
			D["T10200_T_1_1_21"].C = Utility.GengoNo(D["T10200_T_1_1_34"].S);
		}
	}
}
