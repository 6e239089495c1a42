/*
 * Sets T_1_1_1 to 5 when T_1_1_2 is nonzero and to 0 otherwise. It then fills fields 5, 9, 13, 17,
 * 22 and 26 from Utility.GengoNo of text fields 32 to 37, taken pairwise in that order.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32
{
	public class CalculateT25000 : ICalculate
	{
		public string FormName
		{
			get { return "T25000"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			D["T25000_T_1_1_1"].C = D["T25000_T_1_1_2"].C != decimal.Zero ? 5m : decimal.Zero;
			D["T25000_T_1_1_5"].C = Utility.GengoNo(D["T25000_T_1_1_32"].S);
			D["T25000_T_1_1_9"].C = Utility.GengoNo(D["T25000_T_1_1_33"].S);
			D["T25000_T_1_1_13"].C = Utility.GengoNo(D["T25000_T_1_1_34"].S);
			D["T25000_T_1_1_17"].C = Utility.GengoNo(D["T25000_T_1_1_35"].S);
			D["T25000_T_1_1_22"].C = Utility.GengoNo(D["T25000_T_1_1_36"].S);
			D["T25000_T_1_1_26"].C = Utility.GengoNo(D["T25000_T_1_1_37"].S);
		}
	}
}
