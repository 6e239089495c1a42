/*
 * Sets T_1_1_1 to 5 when T_1_1_2 is nonzero and to 0 otherwise. It fills fields 7, 11 and 15 from
 * Utility.GengoNo of text fields 32, 33 and 34.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32
{
	public class CalculateT34000 : ICalculate
	{
		public string FormName
		{
			get { return "T34000"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			D["T34000_T_1_1_1"].C = D["T34000_T_1_1_2"].C != decimal.Zero ? 5m : decimal.Zero;
			D["T34000_T_1_1_7"].C = Utility.GengoNo(D["T34000_T_1_1_32"].S);
			D["T34000_T_1_1_11"].C = Utility.GengoNo(D["T34000_T_1_1_33"].S);
			D["T34000_T_1_1_15"].C = Utility.GengoNo(D["T34000_T_1_1_34"].S);
		}
	}
}
