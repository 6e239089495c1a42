/*
 * Overwrites two era codes on each call, T_1_1_1 from the text in T_1_1_9 and T_1_1_5 from
 * T_1_1_10, using Utility.GengoNo.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32
{
	/// <summary>
	/// 元号コードだけを求める（届出書と同じ型：元号テキストからGengoNo）。明細表H060001には触れない
	/// </summary>
	public class CalculateH06000 : ICalculate
	{
		public string FormName
		{
			get { return "H06000"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			D["H06000_T_1_1_1"].C = Utility.GengoNo(D["H06000_T_1_1_9"].S);
			D["H06000_T_1_1_5"].C = Utility.GengoNo(D["H06000_T_1_1_10"].S);
		}
	}
}
