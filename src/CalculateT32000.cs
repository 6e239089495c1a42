/*
 * Sets T_1_1_1 to 5 when T_1_1_2 is nonzero and to 0 otherwise. It fills fields 7, 11 and 15 from
 * Utility.GengoNo of text fields 22, 23 and 24.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32
{
	public class CalculateT32000 : ICalculate
	{
		public string FormName
		{
			get { return "T32000"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			D["T32000_T_1_1_1"].C = D["T32000_T_1_1_2"].C != decimal.Zero ? 5m : decimal.Zero;
			D["T32000_T_1_1_7"].C = Utility.GengoNo(D["T32000_T_1_1_22"].S);
			D["T32000_T_1_1_11"].C = Utility.GengoNo(D["T32000_T_1_1_23"].S);
			D["T32000_T_1_1_15"].C = Utility.GengoNo(D["T32000_T_1_1_24"].S);
		}
	}
}
