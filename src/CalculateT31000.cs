/*
 * Sets T_1_1_1 to 5 when T_1_1_2 is nonzero and to 0 otherwise. It fills fields 8, 12, 17 and 21
 * from Utility.GengoNo of text fields 32 to 35, taken pairwise in that order.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32
{
	public class CalculateT31000 : ICalculate
	{
		public string FormName
		{
			get { return "T31000"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			D["T31000_T_1_1_1"].C = D["T31000_T_1_1_2"].C != decimal.Zero ? 5m : decimal.Zero;
			D["T31000_T_1_1_8"].C = Utility.GengoNo(D["T31000_T_1_1_32"].S);
			D["T31000_T_1_1_12"].C = Utility.GengoNo(D["T31000_T_1_1_33"].S);
			D["T31000_T_1_1_17"].C = Utility.GengoNo(D["T31000_T_1_1_34"].S);
			D["T31000_T_1_1_21"].C = Utility.GengoNo(D["T31000_T_1_1_35"].S);
		}
	}
}
