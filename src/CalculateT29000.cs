/*
 * Sets T_1_1_1 to 5 when T_1_1_2 is nonzero and to 0 otherwise, and fills fields 8 and 12 from
 * Utility.GengoNo of text fields 22 and 23.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32
{
	public class CalculateT29000 : ICalculate
	{
		public string FormName
		{
			get { return "T29000"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			D["T29000_T_1_1_1"].C = D["T29000_T_1_1_2"].C != decimal.Zero ? 5m : decimal.Zero;
			D["T29000_T_1_1_8"].C = Utility.GengoNo(D["T29000_T_1_1_22"].S);
			D["T29000_T_1_1_12"].C = Utility.GengoNo(D["T29000_T_1_1_23"].S);
		}
	}
}
