/*
 * Sets T_1_1_1 to 5 when T_1_1_2 is nonzero and to 0 otherwise, and fills fields 6 and 10 from
 * Utility.GengoNo of text fields 22 and 23.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32
{
	public class CalculateT23000 : ICalculate
	{
		public string FormName
		{
			get { return "T23000"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			D["T23000_T_1_1_1"].C = D["T23000_T_1_1_2"].C != decimal.Zero ? 5m : decimal.Zero;
			D["T23000_T_1_1_6"].C = Utility.GengoNo(D["T23000_T_1_1_22"].S);
			D["T23000_T_1_1_10"].C = Utility.GengoNo(D["T23000_T_1_1_23"].S);
		}
	}
}
