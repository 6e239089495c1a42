/*
 * Sums columns 8 and 9 over rows 1–11 into row 12, replacing the previous totals on every call.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32
{
	/// <summary>
	/// 中間納付額の一覧：12行目に1～11行目の8列・9列の合計（ConvertYotei/ConvertKurikoshiがS31000/S33000の中間納付税額・譲渡割額へ写す）
	/// </summary>
	public class CalculateM16000 : ICalculate
	{
		public string FormName
		{
			get { return "M16000"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			decimal total8 = decimal.Zero;
			decimal total9 = decimal.Zero;
			// Row 12 is outside the loop, so the total never includes itself.
			for (int row = 1; row <= 11; row++)
			{
				total8 += D["M16000_T_1_" + row + "_8"].C;
				total9 += D["M16000_T_1_" + row + "_9"].C;
			}
			D["M16000_T_1_12_8"].C = total8;
			D["M16000_T_1_12_9"].C = total9;
		}
	}
}
