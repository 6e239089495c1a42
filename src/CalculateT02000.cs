/*
 * Sets T_1_1_1 to 5 when T_1_1_2 is nonzero and to 0 otherwise, so a year of 3 gives 5 and 0 gives
 * 0. It then converts the six era texts in fields 42–47 with Utility.GengoNo into fields 5, 9, 13,
 * 17, 22 and 26.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32
{
	/// <summary>
	/// 届出書の元号コード（T22000～T34000と同じ型：年の入力があれば令和、元号テキストがあればその番号）
	/// </summary>
	public class CalculateT02000 : ICalculate
	{
		public string FormName
		{
			get { return "T02000"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			D["T02000_T_1_1_1"].C = D["T02000_T_1_1_2"].C != decimal.Zero ? 5m : decimal.Zero;
			D["T02000_T_1_1_5"].C = Utility.GengoNo(D["T02000_T_1_1_42"].S);
			D["T02000_T_1_1_9"].C = Utility.GengoNo(D["T02000_T_1_1_43"].S);
			D["T02000_T_1_1_13"].C = Utility.GengoNo(D["T02000_T_1_1_44"].S);
			D["T02000_T_1_1_17"].C = Utility.GengoNo(D["T02000_T_1_1_45"].S);
			D["T02000_T_1_1_22"].C = Utility.GengoNo(D["T02000_T_1_1_46"].S);
			D["T02000_T_1_1_26"].C = Utility.GengoNo(D["T02000_T_1_1_47"].S);
		}
	}
}
