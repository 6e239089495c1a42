/*
 * Derives three T28014 marker fields and one code field. Fields 1, 12 and 16 each become 5 when
 * fields 2, 13 and 17 respectively are nonzero, and 0 otherwise.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32
{
	internal class CalculateT28014 : ICalculate
	{
		public string FormName
		{
			get { return "T28014"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			if (D["T28014_T_1_1_2"].C != decimal.Zero)
			{
				D["T28014_T_1_1_1"].C = 5m;
			}
			else
			{
				D["T28014_T_1_1_1"].C = decimal.Zero;
			}
			if (D["T28014_T_1_1_13"].C != decimal.Zero)
			{
				D["T28014_T_1_1_12"].C = 5m;
			}
			else
			{
				D["T28014_T_1_1_12"].C = decimal.Zero;
			}
			if (D["T28014_T_1_1_17"].C != decimal.Zero)
			{
				D["T28014_T_1_1_16"].C = 5m;
			}
			else
			{
				D["T28014_T_1_1_16"].C = decimal.Zero;
			}
			// The text 有 sets field 23 to 1 and 無 sets it to 2. Any other text, including an empty
			// one, falls through to 0.
			switch (D["T28014_T_1_1_20"].S)
			{
				case "有":
					D["T28014_T_1_1_23"].C = 1m;
					return;
				case "無":
					D["T28014_T_1_1_23"].C = 2m;
					return;
			}
			D["T28014_T_1_1_23"].C = 0m;
		}
	}
}
