/*
 * Computes the H04200 form's items in a DataManager from M03001 and H05222 items and from its own
 * stored entries, writing each result back in one top-to-bottom pass. The three per-column items
 * are computed before the _4_ items that total them, and the _11 to _15 items draw on columns 2
 * and 3 only. H04100's calculation copies several of these _4_ items into its column 1 while
 * K01000_T_1_1_27 is 0. No step here branches on that flag.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32
{
	/// <summary>
	/// H04200帳票の計算処理です。
	/// </summary>
	internal class CalculateH04200 : Hand.Fendevio.Lambda.ICalculate
	{
		public string FormName
		{
			get
			{
				// The value is the class name with "Calculate" removed, which gives "H04200".
				return this.GetType().Name.Replace("Calculate", "");
			}
		}


		/// <summary>
		/// The _1_3, _2_3, _3_3, _1_6, _2_6 and _3_6 items are never written here, so their stored
		/// values flow into rows 7 to 9. Row 8's total adds per-column NegativeToZero results, so
		/// columns of 50 and -20 give 50, not 30. The _14 and _15 items apply 0.25 to column 2 and
		/// 17 / 63 to column 3; for example, 630 * 17 / 63 = 170.
		/// </summary>
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			//== 基準期間などに対して、選択と非選択で区別する
			if (D["S33000_T_3_1_5"].C == 1)
			{
				// All three _2 items follow S33000_T_3_1_5 here, and a Modified item is not
				// switched to NonFocusableEnabled.
				SetFieldAttribute(D["H04200_T_1_1_2"], FieldAttribute.NonFocusableEnabled);
				SetFieldAttribute(D["H04200_T_1_2_2"], FieldAttribute.NonFocusableEnabled);
				SetFieldAttribute(D["H04200_T_1_3_2"], FieldAttribute.NonFocusableEnabled);
			}
			else
			{
				// Locked is applied even to Modified items.
				SetFieldAttribute(D["H04200_T_1_1_2"], FieldAttribute.Locked);
				SetFieldAttribute(D["H04200_T_1_2_2"], FieldAttribute.Locked);
				SetFieldAttribute(D["H04200_T_1_3_2"], FieldAttribute.Locked);
			}

			// ①
			D["H04200_T_1_1_10"].C = D["M03001_T_2_1_31"].C;

			// ②
			D["H04200_T_1_2_10"].C = D["M03001_T_2_1_32"].C;

			// ③
			D["H04200_T_1_3_10"].C = D["M03001_T_2_1_33"].C;

			// ④
			D["H04200_T_1_4_10"].C = D["H04200_T_1_1_10"].C + D["H04200_T_1_2_10"].C + D["H04200_T_1_3_10"].C;

			// ⑤
			if (D["H04200_T_1_1_1"].A == FieldAttribute.Modified)
			{
				// A Modified entry keeps its C value, and only SS is rewritten from it after
				// RoundDown with 3. Step ⑨ multiplies whichever value remains, for example 1000 *
				// .03 = 30, and that product is not rounded.
				D["H04200_T_1_1_1"].SS = System.Convert.ToString(Utility.RoundDown(D["H04200_T_1_1_1"].C, 3));
			}
			else
			{
				// The _10 item was copied from M03001_T_2_1_31 just above, so an unmodified entry
				// follows M03001 on each pass.
				D["H04200_T_1_1_1"].C = Utility.RoundDown(D["H04200_T_1_1_10"].C, 3);
			}

			// ⑥
			if (D["H04200_T_1_2_1"].A == FieldAttribute.Modified)
			{
				D["H04200_T_1_2_1"].SS = System.Convert.ToString(Utility.RoundDown(D["H04200_T_1_2_1"].C, 3));
			}
			else
			{
				D["H04200_T_1_2_1"].C = Utility.RoundDown(D["H04200_T_1_2_10"].C, 3);
			}

			// ⑦
			if (D["H04200_T_1_3_1"].A == FieldAttribute.Modified)
			{
				D["H04200_T_1_3_1"].SS = System.Convert.ToString(Utility.RoundDown(D["H04200_T_1_3_1"].C, 3));
			}
			else
			{
				D["H04200_T_1_3_1"].C = Utility.RoundDown(D["H04200_T_1_3_10"].C, 3);
			}

			// ⑧
			D["H04200_T_1_4_1"].C = D["H04200_T_1_1_1"].C + D["H04200_T_1_2_1"].C + D["H04200_T_1_3_1"].C;

			// ⑨
			D["H04200_T_1_1_2"].C = D["H04200_T_1_1_1"].C * .03M;

			// ⑩
			D["H04200_T_1_2_2"].C = D["H04200_T_1_2_1"].C * .04M;

			// ⑪
			D["H04200_T_1_3_2"].C = D["H04200_T_1_3_1"].C * .063M;

			// ⑫
			D["H04200_T_1_4_2"].C = D["H04200_T_1_1_2"].C + D["H04200_T_1_2_2"].C + D["H04200_T_1_3_2"].C;

			// ㉜
			D["H04200_T_1_4_3"].C = D["H04200_T_1_1_3"].C + D["H04200_T_1_2_3"].C + D["H04200_T_1_3_3"].C;

			// ㉝
			D["H04200_T_1_1_4"].C = D["H05222_T_1_1_5"].C + D["H05222_T_1_1_37"].C;

			// ㉞
			D["H04200_T_1_2_4"].C = D["H05222_T_1_2_5"].C + D["H05222_T_1_2_37"].C;

			// ㉟
			D["H04200_T_1_3_4"].C = D["H05222_T_1_3_5"].C + D["H05222_T_1_3_37"].C;

			// ㊱
			D["H04200_T_1_4_4"].C = D["H05222_T_1_4_5"].C + D["H05222_T_1_4_37"].C;

			// ㊲
			D["H04200_T_1_1_5"].C = Utility.RoundDown(D["M03001_T_2_2_31"].C * .03M, 0);

			// ㊳
			D["H04200_T_1_2_5"].C = Utility.RoundDown(D["M03001_T_2_2_32"].C * .04M, 0);

			// ㊴
			D["H04200_T_1_3_5"].C = Utility.RoundDown(D["M03001_T_2_2_33"].C * .063M, 0);

			// ㊵
			D["H04200_T_1_4_5"].C = D["H04200_T_1_1_5"].C + D["H04200_T_1_2_5"].C + D["H04200_T_1_3_5"].C;

			// ㊶
			D["H04200_T_1_4_6"].C = D["H04200_T_1_1_6"].C + D["H04200_T_1_2_6"].C + D["H04200_T_1_3_6"].C;

			// ㊷
			D["H04200_T_1_1_7"].C = D["H04200_T_1_1_4"].C + D["H04200_T_1_1_5"].C + D["H04200_T_1_1_6"].C;

			// ㊸
			D["H04200_T_1_2_7"].C = D["H04200_T_1_2_4"].C + D["H04200_T_1_2_5"].C + D["H04200_T_1_2_6"].C;

			// ㊹
			D["H04200_T_1_3_7"].C = D["H04200_T_1_3_4"].C + D["H04200_T_1_3_5"].C + D["H04200_T_1_3_6"].C;

			// ㊺
			D["H04200_T_1_4_7"].C = D["H04200_T_1_1_7"].C + D["H04200_T_1_2_7"].C + D["H04200_T_1_3_7"].C;

			// ㊻
			D["H04200_T_1_1_8"].C = Utility.NegativeToZero(D["H04200_T_1_1_7"].C - D["H04200_T_1_1_2"].C - D["H04200_T_1_1_3"].C);

			// ㊼
			D["H04200_T_1_2_8"].C = Utility.NegativeToZero(D["H04200_T_1_2_7"].C - D["H04200_T_1_2_2"].C - D["H04200_T_1_2_3"].C);

			// ㊽
			D["H04200_T_1_3_8"].C = Utility.NegativeToZero(D["H04200_T_1_3_7"].C - D["H04200_T_1_3_2"].C - D["H04200_T_1_3_3"].C);

			// ㊾
			D["H04200_T_1_4_8"].C = D["H04200_T_1_1_8"].C + D["H04200_T_1_2_8"].C + D["H04200_T_1_3_8"].C;

			// ㊿
			D["H04200_T_1_1_9"].C = Utility.NegativeToZero(D["H04200_T_1_1_2"].C + D["H04200_T_1_1_3"].C - D["H04200_T_1_1_7"].C);

			// ㊿
			D["H04200_T_1_2_9"].C = Utility.NegativeToZero(D["H04200_T_1_2_2"].C + D["H04200_T_1_2_3"].C - D["H04200_T_1_2_7"].C);

			// ㊿
			D["H04200_T_1_3_9"].C = Utility.NegativeToZero(D["H04200_T_1_3_2"].C + D["H04200_T_1_3_3"].C - D["H04200_T_1_3_7"].C);

			// ㊿
			D["H04200_T_1_4_9"].C = D["H04200_T_1_1_9"].C + D["H04200_T_1_2_9"].C + D["H04200_T_1_3_9"].C;

			// ○1
			D["H04200_T_1_2_11"].C = D["H04200_T_1_2_8"].C;

			// ○1
			D["H04200_T_1_3_11"].C = D["H04200_T_1_3_8"].C;

			// ○1
			D["H04200_T_1_4_11"].C = D["H04200_T_1_2_11"].C + D["H04200_T_1_3_11"].C;

			// ○1
			D["H04200_T_1_2_12"].C = D["H04200_T_1_2_9"].C;

			// ○1
			D["H04200_T_1_3_12"].C = D["H04200_T_1_3_9"].C;

			// ○1
			D["H04200_T_1_4_12"].C = D["H04200_T_1_2_12"].C + D["H04200_T_1_3_12"].C;

			// ○1
			D["H04200_T_1_2_13"].C = D["H04200_T_1_2_12"].C - D["H04200_T_1_2_11"].C;

			// ○1
			D["H04200_T_1_3_13"].C = D["H04200_T_1_3_12"].C - D["H04200_T_1_3_11"].C;

			// ○1
			D["H04200_T_1_4_13"].C = D["H04200_T_1_2_13"].C + D["H04200_T_1_3_13"].C;

			// ○2
			D["H04200_T_1_2_14"].C = Utility.RoundDown(D["H04200_T_1_2_11"].C * 0.25M, 0);

			// ○2
			D["H04200_T_1_3_14"].C = Utility.RoundDown(D["H04200_T_1_3_11"].C * 17 / 63, 0);

			// ○2
			D["H04200_T_1_4_14"].C = D["H04200_T_1_2_14"].C + D["H04200_T_1_3_14"].C;

			// ○2
			D["H04200_T_1_2_15"].C = Utility.RoundDown(D["H04200_T_1_2_12"].C * 0.25M, 0);

			// ○2
			D["H04200_T_1_3_15"].C = Utility.RoundDown(D["H04200_T_1_3_12"].C * 17 / 63, 0);

			// ○2
			D["H04200_T_1_4_15"].C = D["H04200_T_1_2_15"].C + D["H04200_T_1_3_15"].C;
		}

		/// <summary>
		/// フィールドの属性を変更します。
		/// 手入力された項目はフォーカス不可の入力可能状態には変更しません。
		/// </summary>
		private void SetFieldAttribute(DataItem Item_, FieldAttribute Value_)
		{
			// The attribute is skipped only for a Modified item with a NonFocusableEnabled target,
			// and every other combination overwrites A.
			if (Item_.A == FieldAttribute.Modified && Value_ == FieldAttribute.NonFocusableEnabled)
			{
				return;
			}
			Item_.A = Value_;
		}
	}
}
