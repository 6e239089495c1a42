/*
 * Sets six T28015 marker fields, 1, 5, 9, 17, 21 and 25. Each becomes 5 when the field numbered
 * one above it (2, 6, 10, 18, 22 or 26) is nonzero, and 0 otherwise. The pairs do not depend on
 * one another, so their order has no effect.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32
{
	internal class CalculateT28015 : ICalculate
	{
		public string FormName
		{
			get { return "T28015"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			if (D["T28015_T_1_1_2"].C != decimal.Zero)
			{
				D["T28015_T_1_1_1"].C = 5m;
			}
			else
			{
				D["T28015_T_1_1_1"].C = decimal.Zero;
			}
			if (D["T28015_T_1_1_6"].C != decimal.Zero)
			{
				D["T28015_T_1_1_5"].C = 5m;
			}
			else
			{
				D["T28015_T_1_1_5"].C = decimal.Zero;
			}
			if (D["T28015_T_1_1_10"].C != decimal.Zero)
			{
				D["T28015_T_1_1_9"].C = 5m;
			}
			else
			{
				D["T28015_T_1_1_9"].C = decimal.Zero;
			}
			if (D["T28015_T_1_1_18"].C != decimal.Zero)
			{
				D["T28015_T_1_1_17"].C = 5m;
			}
			else
			{
				D["T28015_T_1_1_17"].C = decimal.Zero;
			}
			if (D["T28015_T_1_1_22"].C != decimal.Zero)
			{
				D["T28015_T_1_1_21"].C = 5m;
			}
			else
			{
				D["T28015_T_1_1_21"].C = decimal.Zero;
			}
			// The return only skips the zero assignment; no further step follows either branch.
			if (D["T28015_T_1_1_26"].C != decimal.Zero)
			{
				D["T28015_T_1_1_25"].C = 5m;
				return;
			}
			D["T28015_T_1_1_25"].C = decimal.Zero;
		}
	}
}
