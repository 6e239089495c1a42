/*
 * Derives three TS0101 fields in the DataManager from their paired source fields whenever
 * Calculate runs.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32
{
	public class CalculateTS0101 : ICalculate
	{
		public string FormName
		{
			get { return "TS0101"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			// Any nonzero source, such as 3, yields 5; zero yields 0.
			D["TS0101_T_1_1_1"].I = D["TS0101_T_1_1_2"].I != 0 ? 5 : 0;
			D["TS0101_T_1_1_10"].I = Utility.GengoNo(D["TS0101_T_1_1_11"].S);
			D["TS0101_T_1_1_21"].I = D["TS0101_T_1_1_22"].I != 0 ? 5 : 0;
		}
	}
}
