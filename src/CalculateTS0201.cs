/*
 * Sets two code fields of form TS0201: T_1_1_1 and T_1_1_5 each become 5 when their paired field
 * (_2, _6) is a nonzero integer, else 0.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32
{
	/// <summary>
	/// 届出書の元号コード（TS0101と同じ型：年の入力があれば令和）
	/// </summary>
	public class CalculateTS0201 : ICalculate
	{
		public string FormName
		{
			get { return "TS0201"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			D["TS0201_T_1_1_1"].I = D["TS0201_T_1_1_2"].I != 0 ? 5 : 0;
			D["TS0201_T_1_1_5"].I = D["TS0201_T_1_1_6"].I != 0 ? 5 : 0;
		}
	}
}
