/*
 * Sets field attributes and derived K01000 values. PreExecute locks protectFields, opens
 * inputFields for input and sets K01000_T_1_1_31 to 1. PartExecute counts the period's months into
 * K01000_T_1_1_35, capped at 12, then marks K01000_T_1_1_36 and K01000_T_1_2_36 要 or 非 from that
 * count and one tax field each.
 */
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32
{
	public static partial class ConvertYotei
	{
		/// <summary>
		/// Locked by PreExecute; its input loop runs afterwards, so a name in both lists would end
		/// as Input.
		/// </summary>
		private static readonly string[] protectFields = new string[]
		{
			"M06000_T_2_2_1", "M06000_T_2_2_3", "M06000_T_2_2_8", "M06000_T_2_2_9",
			"M06000_T_2_2_10", "M06000_T_2_2_11", "M06000_T_2_2_12", "M06000_T_2_2_13",
			"M06000_T_2_2_14", "M06000_T_2_2_15", "M06000_T_2_2_16", "M06000_T_2_2_17",
			"M06000_T_2_2_18", "M06000_T_2_2_19", "M06000_T_2_2_20", "M06000_T_2_2_21",
			"M06000_T_2_2_22", "M06000_T_2_2_23", "M06000_T_2_2_24", "M06000_T_2_2_25",
			"M06000_T_2_2_26", "M06000_T_2_2_27", "M06000_T_2_2_28", "M06000_T_2_2_29",
			"M06000_T_2_2_30", "M06000_T_2_2_31",
			"M10000_T_2_2_1", "M10000_T_2_2_2", "M10000_T_2_2_3", "M10000_T_2_2_4",
			"M10000_T_2_2_9", "M10000_T_2_2_10", "M10000_T_2_2_11", "M10000_T_2_2_12",
			"M10000_T_2_2_13", "M10000_T_2_2_14", "M10000_T_2_2_15", "M10000_T_2_2_16",
			"M10000_T_2_2_17", "M10000_T_2_2_18", "M10000_T_2_2_19", "M10000_T_2_2_20",
			"M10000_T_2_2_21", "M10000_T_2_2_22", "M10000_T_2_2_23", "M10000_T_2_2_24",
			"M10000_T_2_2_25", "M10000_T_2_2_26", "M10000_T_2_2_27", "M10000_T_2_2_28",
			"M10000_T_2_2_29", "M10000_T_2_2_30", "M10000_T_2_2_31"
		};

		private static readonly string[] inputFields = new string[]
		{
			"M06000_T_2_4_1", "M06000_T_2_4_2", "M06000_T_2_4_3", "M06000_T_2_4_4",
			"M06000_T_2_4_5", "M06000_T_2_4_6", "M06000_T_2_4_7", "M06000_T_2_4_8",
			"M06000_T_2_4_9", "M06000_T_2_3_9", "M06000_T_2_4_10", "M06000_T_2_4_11",
			"M06000_T_2_3_10", "M06000_T_2_4_12", "M06000_T_2_4_13", "M06000_T_2_4_14",
			"M06000_T_2_3_14", "M06000_T_2_4_15", "M06000_T_2_3_16", "M06000_T_2_4_16",
			"M06000_T_2_4_17", "M06000_T_2_4_18", "M06000_T_2_4_19", "M06000_T_2_4_20",
			"M06000_T_2_4_21", "M06000_T_2_4_22",
			"M10000_T_2_4_1", "M10000_T_2_4_2", "M10000_T_2_4_3", "M10000_T_2_4_4",
			"M10000_T_2_4_7", "M10000_T_2_4_8", "M10000_T_2_4_9", "M10000_T_2_4_10",
			"M10000_T_2_4_11", "M10000_T_2_4_12", "M10000_T_2_4_13", "M10000_T_2_4_14",
			"M10000_T_2_4_15", "M10000_T_2_4_16", "M10000_T_2_4_17", "M10000_T_2_3_11",
			"M10000_T_2_3_12", "M10000_T_2_4_18", "M10000_T_2_4_19", "M10000_T_2_3_15",
			"M10000_T_2_4_20", "M10000_T_2_4_21", "M10000_T_2_3_18", "M10000_T_2_4_22",
			"M10000_T_2_4_23", "M10000_T_2_4_24", "M10000_T_2_4_25",
			"M08000_T_2_4_1", "M08000_T_2_4_2", "M08000_T_2_4_3", "M08000_T_2_4_5",
			"M08000_T_2_3_6", "M08000_T_2_4_6", "M08000_T_2_3_7", "M08000_T_2_3_8",
			"M08000_T_2_4_7", "M08000_T_2_4_8", "M08000_T_2_4_9", "M08000_T_2_4_10",
			"KZTMP1_T_6_1_2", "KZTMP1_T_6_2_2", "KZTMP1_T_6_3_2",
			"KZTMP1_T_7_1_2", "KZTMP1_T_7_2_2", "KZTMP1_T_7_3_2",
			"KZTMP2_T_6_1_2", "KZTMP2_T_6_2_2", "KZTMP2_T_6_3_2",
			"KZTMP2_T_7_1_2", "KZTMP2_T_7_2_2", "KZTMP2_T_7_3_2"
		};

		/// <summary>
		/// The catch only rethrows, so on an exception the attribute changes already made stay in
		/// place.
		/// </summary>
		public static void PreExecute( DataManager D )
		{
			try
			{
				foreach ( string field in protectFields )
				{
					D[field].A = FieldAttribute.Protect;
				}
				foreach ( string field in inputFields )
				{
					D[field].A = FieldAttribute.Input;
				}
				// PartExecute reads this flag; at 1 both 要/非 results are computed rather than set
				// straight to 非.
				D["K01000_T_1_1_31"].SS = "1";
            }
			catch
			{
				throw;
			}
		}

		public static void PartExecute( DataManager D )
		{
			try
			{
				// Month count of the period: 30 is added to the year difference when the FROM and
				// TO era strings differ. Example, same era, FROM 5/4/1 to TO 6/3/31: years 1,
				// times 12 is 12, plus (3-4) gives 11, plus 1 because 31 >= 1 gives 12.
				decimal months = D["X_KAZEIKIKANFROMera"].S != D["X_KAZEIKIKANTOera"].S ? 30m : 0m;
				months = months + D["X_KAZEIKIKANTOyy"].C - D["X_KAZEIKIKANFROMyy"].C;
				months = months * 12.0m + ( D["X_KAZEIKIKANTOmm"].C - D["X_KAZEIKIKANFROMmm"].C );
				// The extra month counts only when the TO day is not before the FROM day; the sum
				// then goes through Utility.NegativeToZero.
				months = Utility.NegativeToZero( months + ( D["X_KAZEIKIKANTOdd"].C >= D["X_KAZEIKIKANFROMdd"].C ? 1m : 0m ) );
				months = months > 12m ? 12m : months;
				// The count is capped at 12, and a TO day of 0 stores 0 whatever the count.
				D["K01000_T_1_1_35"].C = D["X_KAZEIKIKANTOdd"].C == decimal.Zero ? decimal.Zero : months;

				if ( D["K01000_T_1_1_31"].I == 0 )
				{
					D["K01000_T_1_1_36"].S = "非";
				}
				else
				{
					// The tax field follows Table_K01000.IsIppanKazei (K01000_T_1_1_26 is 0):
					// S01000, otherwise S02000. The test takes Utility.CalcDivision of that amount
					// by the month count, rounds down to 0 places and multiplies by 6: 600000 over
					// 12 months gives 50000, then 300000 > 240000, so 要; 480000 gives exactly
					// 240000, so 非.
					string taxField = Table_K01000.IsIppanKazei( D ) ? "S01000_T_1_1_9" : "S02000_T_1_1_9";
					if ( Utility.RoundDown( Utility.CalcDivision( D[taxField].C, D["K01000_T_1_1_35"].C ), 0 ) * 6.0m > 240000.0m )
					{
						D["K01000_T_1_1_36"].S = "要";
					}
					else
					{
						D["K01000_T_1_1_36"].S = "非";
					}
				}

				if ( D["K01000_T_1_1_31"].I == 0 )
				{
					D["K01000_T_1_2_36"].S = "非";
				}
				else
				{
					// Same test for K01000_T_1_2_36, reading S31000 or S33000 by the same
					// IsIppanKazei choice.
					string localTaxField = Table_K01000.IsIppanKazei( D ) ? "S31000_T_1_1_9" : "S33000_T_1_1_9";
					if ( Utility.RoundDown( Utility.CalcDivision( D[localTaxField].C, D["K01000_T_1_1_35"].C ), 0 ) * 6.0m > 240000.0m )
					{
						D["K01000_T_1_2_36"].S = "要";
					}
					else
					{
						D["K01000_T_1_2_36"].S = "非";
					}
				}
            }
			catch
			{
				throw;
			}
		}
    
	}
}
