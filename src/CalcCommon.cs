/*
 * Static helpers that convert loose values to decimal and give a month's day count, returning 0
 * for null, blank or invalid input.
 */
using System;

namespace Hand.Fendevio.Shohi32
{
	public class CalcCommon
	{
		public static decimal ConvDeci(object col_)
		{
			try
			{
				if (col_ == null)
				{
					return 0m;
				}
				if (col_.ToString() == string.Empty)
				{
					return 0m;
				}
				return Convert.ToDecimal(col_);
			}
			catch
			{
				return 0m;
			}
		}

		public static int GetEndDay(int yy_, int mm_)
		{
			int result = 0;
			try
			{
				// Example: (2024, 2) gives 29.
				result = DateTime.DaysInMonth(yy_, mm_);
				return result;
			}
			catch
			{
				return result;
			}
		}
	}
}
