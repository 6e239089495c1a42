/*
 * Registers form KZKIHO with a Calculate that does nothing, so no fields change.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32 {
	public class CalculateKZKIHO:ICalculate {

		// 関数の名前
		public string FormName { private set; get; } = "KZKIHO";

		// 関数の処理
		public void Calculate(DataManager D,EventArgs eventArgs_) {
		}
	}
}
