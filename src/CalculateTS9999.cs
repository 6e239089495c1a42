/*
 * Sets two code fields of form TS9999: T_1_1_1 from _2 and T_1_1_20 from _21, each 5 when its
 * source is nonzero, else 0.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32
{
	/// <summary>
	/// 届出書の元号コード（TS0101と同じ型：年の入力があれば令和）
	/// </summary>
	public class CalculateTS9999 : ICalculate
	{
		public string FormName
		{
			get { return "TS9999"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			D["TS9999_T_1_1_1"].I = D["TS9999_T_1_1_2"].I != 0 ? 5 : 0;
			D["TS9999_T_1_1_20"].I = D["TS9999_T_1_1_21"].I != 0 ? 5 : 0;
		}
	}
}
