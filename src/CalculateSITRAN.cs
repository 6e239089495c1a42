/*
 * Calculate writes nothing, so calculating this form leaves every field as entered.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32
{
	/// <summary>
	/// 一覧表：計算する項目はない（NSHOHI は T_1_5_3 を入力されたままの値で読む）
	/// </summary>
	public class CalculateSITRAN : ICalculate
	{
		public string FormName
		{
			get { return "SITRAN"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
		}
	}
}
