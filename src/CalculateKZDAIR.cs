/*
 * Fills the KZDAIR form's fields in a DataManager from shared X_ fields and two K01000 fields.
 * Calculate copies the tax office and ZEIRISHI details, builds a joined name through
 * GetIraishaSimei, and sets two marker fields to 5 or 0. It then fills or clears the T_5_3 start
 * and end parts by the T_5_3_1 switch. Its last steps run Utility.GengoNo over text fields, so the
 * T_5_3_102 and T_5_3_106 texts must already be set when they run.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Shohi32
{
	public class CalculateKZDAIR : ICalculate
	{
		/// <summary>
		/// Joins X_NOZEISHANM and X_DAIHYONM with a full-width space and passes the result to
		/// Row.LimitInputCheckStr together with a Cell whose MaxInt is 60. If anything in the try
		/// throws, text was never assigned, so the empty string is returned.
		/// </summary>
		public static string GetIraishaSimei(DataManager D)
		{
			string text = string.Empty;
			try
			{
				Row row = new Row();
				Cell cell = new Cell {
					MaxInt = 60
				};
				text = row.LimitInputCheckStr(cell, D["X_NOZEISHANM"].S + "　" + D["X_DAIHYONM"].S);
			}
			catch
			{
			}
			return text;
		}

		public string FormName
		{
			get { return "KZDAIR"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			// 5 when T_1_1_2 is nonzero and 0 otherwise; T_2_1_2 follows the same pattern below,
			// from T_2_1_3.
			D["KZDAIR_T_1_1_1"].C = D["KZDAIR_T_1_1_2"].C != decimal.Zero ? 5m : decimal.Zero;
			D["KZDAIR_T_1_1_5"].S = D["X_ZEIMUSHOzeimushoNM"].S + "税務署長";
			// An X_ZEIRISHIKBN of 0 picks X_ZEIRISHINM and any other value picks the office name;
			// the number field below switches on the same test.
			D["KZDAIR_T_1_1_6"].S = D["X_ZEIRISHIKBN"].C == decimal.Zero ? D["X_ZEIRISHINM"].S : D["X_ZEIRISHIJIMUSYONM"].S;
			D["KZDAIR_T_1_1_7"].S = D["X_ZEIRISHIJIMUSYONM"].S;
			D["KZDAIR_T_1_1_8"].S = D["X_ZEIRISHIADR"].S;
			D["KZDAIR_T_1_1_9"].S = D["X_ZEIRISHITELtel1"].S;
			D["KZDAIR_T_1_1_10"].S = D["X_ZEIRISHITELtel2"].S;
			D["KZDAIR_T_1_1_11"].S = D["X_ZEIRISHITELtel3"].S;
			D["KZDAIR_T_1_1_16"].S = D["X_ZEIRISHISYOZOKU"].S;
			D["KZDAIR_T_1_1_17"].S = D["X_ZEIRISHISHIBU"].S;
			D["KZDAIR_T_1_1_18"].S = ((D["X_ZEIRISHIKBN"].C == decimal.Zero) ? D["X_ZEIRISHINumber"].S : D["X_ZEIRISHIHOJINNumber"].S);
			D["KZDAIR_T_2_1_2"].C = D["KZDAIR_T_2_1_3"].C != decimal.Zero ? 5m : decimal.Zero;
			D["KZDAIR_T_2_1_6"].S = GetIraishaSimei(D);
			D["KZDAIR_T_2_1_7"].S = D["X_NOZEISHAADR"].S;
			D["KZDAIR_T_2_1_8"].S = D["X_NOZEISHATELte11"].S;
			D["KZDAIR_T_2_1_9"].S = D["X_NOZEISHATELte12"].S;
			D["KZDAIR_T_2_1_10"].S = D["X_NOZEISHATELte13"].S;
			// The text is copied from K01000 only when T_5_3_1 is 1; otherwise it is cleared to
			// "", and the GengoNo step further down then converts that empty text.
			D["KZDAIR_T_5_3_102"].S = ((D["KZDAIR_T_5_3_1"].C == decimal.One) ? D["K01000_T_1_1_60"].S : "");
			if (D["KZDAIR_T_5_3_1"].I == 1)
			{
				// A field whose attribute is Input keeps its value; any other field takes the
				// period-start part, or 0 when T_5_3_1 is not 1. The end-date block below follows
				// the same rule.
				if (D["KZDAIR_T_5_3_3"].A != FieldAttribute.Input)
				{
					D["KZDAIR_T_5_3_3"].I = D["X_KAZEIKIKANFROMyy"].I;
				}
				if (D["KZDAIR_T_5_3_4"].A != FieldAttribute.Input)
				{
					D["KZDAIR_T_5_3_4"].I = D["X_KAZEIKIKANFROMmm"].I;
				}
				if (D["KZDAIR_T_5_3_5"].A != FieldAttribute.Input)
				{
					D["KZDAIR_T_5_3_5"].I = D["X_KAZEIKIKANFROMdd"].I;
				}
			}
			else
			{
				if (D["KZDAIR_T_5_3_3"].A != FieldAttribute.Input)
				{
					D["KZDAIR_T_5_3_3"].I = 0;
				}
				if (D["KZDAIR_T_5_3_4"].A != FieldAttribute.Input)
				{
					D["KZDAIR_T_5_3_4"].I = 0;
				}
				if (D["KZDAIR_T_5_3_5"].A != FieldAttribute.Input)
				{
					D["KZDAIR_T_5_3_5"].I = 0;
				}
			}
			D["KZDAIR_T_5_3_106"].S = ((D["KZDAIR_T_5_3_1"].C == decimal.One) ? D["K01000_T_1_1_61"].S : "");
			if (D["KZDAIR_T_5_3_1"].I == 1)
			{
				if (D["KZDAIR_T_5_3_7"].A != FieldAttribute.Input)
				{
					D["KZDAIR_T_5_3_7"].I = D["X_KAZEIKIKANTOyy"].I;
				}
				if (D["KZDAIR_T_5_3_8"].A != FieldAttribute.Input)
				{
					D["KZDAIR_T_5_3_8"].I = D["X_KAZEIKIKANTOmm"].I;
				}
				if (D["KZDAIR_T_5_3_9"].A != FieldAttribute.Input)
				{
					D["KZDAIR_T_5_3_9"].I = D["X_KAZEIKIKANTOdd"].I;
				}
			}
			else
			{
				if (D["KZDAIR_T_5_3_7"].A != FieldAttribute.Input)
				{
					D["KZDAIR_T_5_3_7"].I = 0;
				}
				if (D["KZDAIR_T_5_3_8"].A != FieldAttribute.Input)
				{
					D["KZDAIR_T_5_3_8"].I = 0;
				}
				if (D["KZDAIR_T_5_3_9"].A != FieldAttribute.Input)
				{
					D["KZDAIR_T_5_3_9"].I = 0;
				}
			}
			// These conversions read the text fields set above, so they must stay after the
			// T_5_3_102 and T_5_3_106 assignments.
			D["KZDAIR_T_5_1_2"].C = Utility.GengoNo(D["KZDAIR_T_5_1_102"].S);
			D["KZDAIR_T_5_2_2"].C = Utility.GengoNo(D["KZDAIR_T_5_2_102"].S);
			D["KZDAIR_T_5_2_6"].C = Utility.GengoNo(D["KZDAIR_T_5_2_106"].S);
			D["KZDAIR_T_5_3_2"].C = Utility.GengoNo(D["KZDAIR_T_5_3_102"].S);
			D["KZDAIR_T_5_3_6"].C = Utility.GengoNo(D["KZDAIR_T_5_3_106"].S);
			D["KZDAIR_T_5_4_2"].C = Utility.GengoNo(D["KZDAIR_T_5_4_102"].S);
			D["KZDAIR_T_5_4_6"].C = Utility.GengoNo(D["KZDAIR_T_5_4_106"].S);
		}

		/// <summary>
		/// Applies the attribute, except that a field already at Input is not changed to Calc;
		/// every other combination is written through.
		/// </summary>
		private void SetFieldAttribute(DataItem Item_, FieldAttribute Value_)
		{
			if (Item_.A == FieldAttribute.Input && Value_ == FieldAttribute.Calc)
			{
				return;
			}
			Item_.A = Value_;
		}
	}
}
