/*
 * Overwrites its two era-code fields on every call with Utility.GengoNo applied to the matching
 * era text fields.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32
{
	/// <summary>
	/// 予定申告書：KYOTEIと同じく元号テキストから元号コードを求める（提出日 T_1_1_2～4 は T_1_1_34、T_1_1_6～8 は T_1_1_31）
	/// </summary>
	public class CalculateS03000 : ICalculate
	{
		public string FormName
		{
			get { return "S03000"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			D["S03000_T_1_1_1"].C = Utility.GengoNo(D["S03000_T_1_1_34"].S);
			D["S03000_T_1_1_5"].C = Utility.GengoNo(D["S03000_T_1_1_31"].S);
		}
	}
}
