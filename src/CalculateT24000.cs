/*
 * Locks or unlocks fields 72 to 74 of T24000 by field 71, and sets T_1_1_1 to 5 or 0 from T_1_1_2.
 * It then converts the nine text fields 62 to 70, in order, through Utility.GengoNo into their
 * paired numeric fields.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32
{
	public class CalculateT24000 : ICalculate
	{
		public string FormName
		{
			get { return "T24000"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			// Only a value of exactly 1 protects and zeroes the three fields. On any other value
			// they go back to Normal, but a value zeroed by an earlier run stays 0.
			if (D["T24000_T_1_1_71"].C == decimal.One)
			{
				D["T24000_T_1_1_72"].A = FieldAttribute.Protect;
				D["T24000_T_1_1_72"].C = decimal.Zero;
				D["T24000_T_1_1_73"].A = FieldAttribute.Protect;
				D["T24000_T_1_1_73"].C = decimal.Zero;
				D["T24000_T_1_1_74"].A = FieldAttribute.Protect;
				D["T24000_T_1_1_74"].C = decimal.Zero;
			}
			else
			{
				D["T24000_T_1_1_72"].A = FieldAttribute.Normal;
				D["T24000_T_1_1_73"].A = FieldAttribute.Normal;
				D["T24000_T_1_1_74"].A = FieldAttribute.Normal;
			}
			D["T24000_T_1_1_1"].C = D["T24000_T_1_1_2"].C != decimal.Zero ? 5m : decimal.Zero;
			D["T24000_T_1_1_5"].C = Utility.GengoNo(D["T24000_T_1_1_62"].S);
			D["T24000_T_1_1_9"].C = Utility.GengoNo(D["T24000_T_1_1_63"].S);
			D["T24000_T_1_1_13"].C = Utility.GengoNo(D["T24000_T_1_1_64"].S);
			D["T24000_T_1_1_17"].C = Utility.GengoNo(D["T24000_T_1_1_65"].S);
			D["T24000_T_1_1_27"].C = Utility.GengoNo(D["T24000_T_1_1_66"].S);
			D["T24000_T_1_1_32"].C = Utility.GengoNo(D["T24000_T_1_1_67"].S);
			D["T24000_T_1_1_37"].C = Utility.GengoNo(D["T24000_T_1_1_68"].S);
			D["T24000_T_1_1_42"].C = Utility.GengoNo(D["T24000_T_1_1_69"].S);
			D["T24000_T_1_1_46"].C = Utility.GengoNo(D["T24000_T_1_1_70"].S);
		}
	}
}
