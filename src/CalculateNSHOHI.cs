/*
 * Fills NSHOHI_T_1_1_5 from one of three source totals, raising negatives to zero, then sets
 * NSHOHI_T_1_1_10 to the sum of fields 5 through 9.
 */
using Hand.Fendevio.Lambda;
using System;
namespace Hand.Fendevio.Shohi32
{
	internal class CalculateNSHOHI : ICalculate
	{
		public string FormName
		{
			get
			{
				return "NSHOHI";
			}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			// NSHOHI_T_1_1_3 equal to 2 always takes SITRAN; otherwise S31000 when K01000_T_1_1_26
			// is zero, else S33000. Example: 0, 1, S31000 = -500 gives 0.
			if (D["K01000_T_1_1_26"].C == 0m)
			{
				if (D["NSHOHI_T_1_1_3"].C == 2m)
				{
					D["NSHOHI_T_1_1_5"].C = Utility.NegativeToZero(D["SITRAN_T_1_5_3"].C);
				}
				else
				{
					D["NSHOHI_T_1_1_5"].C = Utility.NegativeToZero(D["S31000_T_1_1_26"].C);
				}
			}
			else if (D["NSHOHI_T_1_1_3"].C == 2m)
			{
				D["NSHOHI_T_1_1_5"].C = Utility.NegativeToZero(D["SITRAN_T_1_5_3"].C);
			}
			else
			{
				D["NSHOHI_T_1_1_5"].C = Utility.NegativeToZero(D["S33000_T_1_1_26"].C);
			}
			D["NSHOHI_T_1_1_10"].C = D["NSHOHI_T_1_1_5"].C + D["NSHOHI_T_1_1_6"].C + D["NSHOHI_T_1_1_7"].C + D["NSHOHI_T_1_1_8"].C + D["NSHOHI_T_1_1_9"].C;
		}
	}
}
