/*
 * Locks or unlocks six T22000 fields by T_1_1_71 and then derives marker fields and GengoNo
 * fields. When T_1_1_71 is 1, fields 32 to 34 and 36 to 38 are set to Protect and zeroed.
 * Otherwise they return to Normal and keep their values.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32
{
	public class CalculateT22000 : ICalculate
	{
		public string FormName
		{
			get { return "T22000"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			if (D["T22000_T_1_1_71"].I == 1)
			{
				D["T22000_T_1_1_32"].A = FieldAttribute.Protect;
				D["T22000_T_1_1_33"].A = FieldAttribute.Protect;
				D["T22000_T_1_1_34"].A = FieldAttribute.Protect;
				D["T22000_T_1_1_36"].A = FieldAttribute.Protect;
				D["T22000_T_1_1_37"].A = FieldAttribute.Protect;
				D["T22000_T_1_1_38"].A = FieldAttribute.Protect;
				D["T22000_T_1_1_32"].I = 0;
				D["T22000_T_1_1_33"].I = 0;
				D["T22000_T_1_1_34"].I = 0;
				D["T22000_T_1_1_36"].I = 0;
				D["T22000_T_1_1_37"].I = 0;
				D["T22000_T_1_1_38"].I = 0;
			}
			else
			{
				D["T22000_T_1_1_32"].A = FieldAttribute.Normal;
				D["T22000_T_1_1_33"].A = FieldAttribute.Normal;
				D["T22000_T_1_1_34"].A = FieldAttribute.Normal;
				D["T22000_T_1_1_36"].A = FieldAttribute.Normal;
				D["T22000_T_1_1_37"].A = FieldAttribute.Normal;
				D["T22000_T_1_1_38"].A = FieldAttribute.Normal;
			}
			// These lines run after the zeroing, so when T_1_1_71 is 1, fields 31 and 35 always
			// come out 0. For example, with 32 at 3 and 71 at 1, field 32 is zeroed first, so
			// field 31 becomes 0.
			D["T22000_T_1_1_1"].I = D["T22000_T_1_1_2"].I != 0 ? 5 : 0;
			D["T22000_T_1_1_31"].I = D["T22000_T_1_1_32"].I != 0 ? 5 : 0;
			D["T22000_T_1_1_35"].I = D["T22000_T_1_1_36"].I != 0 ? 5 : 0;
			D["T22000_T_1_1_9"].C = Utility.GengoNo(D["T22000_T_1_1_22"].S);
			D["T22000_T_1_1_13"].C = Utility.GengoNo(D["T22000_T_1_1_23"].S);
		}
	}
}
