/*
 * Computes the H04100 form's items in a DataManager in one pass through Calculate, from items of
 * M03001, H05100, H04200, K01000 and S33000 and from its own stored entries. Most _1_ items are
 * copied from H04200's matching _4_ items while K01000_T_1_1_27 is 0, and are otherwise zeroed,
 * and many _4_ items total the matching _1_, _2_ and _3_ items. Steps run top to bottom and later
 * steps read items written by earlier ones, so reordering them changes results. SetFieldAttribute
 * adjusts attributes first, and the last steps also set attributes on items 4_14 and 4_15.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32
{
	/// <summary>
	/// H04100帳票の計算処理です。
	/// </summary>
	internal class CalculateH04100 : Hand.Fendevio.Lambda.ICalculate
	{
		/// <summary>
		/// The value is the runtime class name with "Calculate" removed, which gives "H04100" here.
		/// </summary>
		public string FormName
		{
			get
			{
				return this.GetType().Name.Replace("Calculate", "");
			}
		}


		/// <summary>
		/// The H04200 items copied below are read as they are currently stored in D and are not
		/// recomputed here. The _2_3, _3_3, _2_6 and _3_6 items are never written here, so their
		/// stored values go straight into the sums.
		/// </summary>
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			//== 基準期間などに対して、選択と非選択で区別する
			if (D["S33000_T_3_1_5"].C == 1)
			{
				// SetFieldAttribute leaves a Modified item unchanged in this branch, so a
				// user-entered value keeps that attribute.
				SetFieldAttribute(D["H04100_T_1_2_2"], FieldAttribute.NonFocusableEnabled);
				SetFieldAttribute(D["H04100_T_1_3_2"], FieldAttribute.NonFocusableEnabled);
			}
			else
			{
				// Locked is applied even over Modified, because SetFieldAttribute skips only the
				// NonFocusableEnabled case.
				SetFieldAttribute(D["H04100_T_1_2_2"], FieldAttribute.Locked);
				SetFieldAttribute(D["H04100_T_1_3_2"], FieldAttribute.Locked);
			}

			// ①
			if (D["K01000_T_1_1_27"].C == 0)
			{
				// The copy happens only when K01000_T_1_1_27 is exactly 0, and any other value
				// zeroes the item. The same test repeats for each _1_ item below.
				D["H04100_T_1_1_10"].C = D["H04200_T_1_4_10"].C;
			}
			else
			{
				D["H04100_T_1_1_10"].C = 0;
			}

			// ②
			D["H04100_T_1_2_10"].C = D["M03001_T_2_1_34"].C;

			// ③
			D["H04100_T_1_3_10"].C = D["M03001_T_2_1_35"].C;

			// ④
			D["H04100_T_1_4_17"].C = D["H04100_T_1_1_10"].C + D["H04100_T_1_2_10"].C + D["H04100_T_1_3_10"].C;

			// ⑤
			if (D["K01000_T_1_1_27"].C == 0)
			{
				D["H04100_T_1_1_1"].C = D["H04200_T_1_4_1"].C;
			}
			else
			{
				D["H04100_T_1_1_1"].C = 0;
			}

			// ⑥
			if (D["H04100_T_1_2_1"].A == FieldAttribute.Modified)
			{
				// A Modified item keeps its own C value, and only SS is rewritten with
				// Convert.ToString of that value after Utility.RoundDown with 3. A user entry is
				// therefore never replaced by the 1_2_10 figure.
				D["H04100_T_1_2_1"].SS = System.Convert.ToString(Utility.RoundDown(D["H04100_T_1_2_1"].C, 3));
			}
			else
			{
				// An unmodified item is recomputed from 1_2_10 on every pass, and step ⑩
				// multiplies this result by 0.0624, for example 1000 * 0.0624 = 62.4 before
				// RoundDown with 0.
				D["H04100_T_1_2_1"].C = Utility.RoundDown(D["H04100_T_1_2_10"].C, 3);
			}

			// ⑦
			if (D["H04100_T_1_3_1"].A == FieldAttribute.Modified)
			{
				D["H04100_T_1_3_1"].SS = System.Convert.ToString(Utility.RoundDown(D["H04100_T_1_3_1"].C, 3));
			}
			else
			{
				D["H04100_T_1_3_1"].C = Utility.RoundDown(D["H04100_T_1_3_10"].C, 3);
			}

			// ⑧
			D["H04100_T_1_4_1"].C = D["H04100_T_1_1_1"].C + D["H04100_T_1_2_1"].C + D["H04100_T_1_3_1"].C;

			// ⑨
			if (D["K01000_T_1_1_27"].C == 0)
			{
				D["H04100_T_1_1_2"].C = D["H04200_T_1_4_2"].C;
			}
			else
			{
				D["H04100_T_1_1_2"].C = 0;
			}

			// ⑩
			D["H04100_T_1_2_2"].C = Utility.RoundDown(D["H04100_T_1_2_1"].C * 0.0624M, 0);

			// ⑪
			D["H04100_T_1_3_2"].C = D["H04100_T_1_3_1"].C * 0.078M;

			// ⑫
			D["H04100_T_1_4_2"].C = D["H04100_T_1_1_2"].C + D["H04100_T_1_2_2"].C + D["H04100_T_1_3_2"].C;

			// ⑬
			if (D["K01000_T_1_1_27"].C == 0)
			{
				D["H04100_T_1_1_3"].C = D["H04200_T_1_4_3"].C;
			}
			else
			{
				D["H04100_T_1_1_3"].C = 0;
			}

			// ⑭
			D["H04100_T_1_4_3"].C = D["H04100_T_1_1_3"].C + D["H04100_T_1_2_3"].C + D["H04100_T_1_3_3"].C;

			// ⑮
			if (D["K01000_T_1_1_27"].C == 0)
			{
				D["H04100_T_1_1_4"].C = D["H04200_T_1_4_4"].C;
			}
			else
			{
				D["H04100_T_1_1_4"].C = 0;
			}

			// ⑯
			D["H04100_T_1_2_4"].C = D["H05100_T_1_2_5"].C + D["H05100_T_1_2_37"].C;

			// ⑰
			D["H04100_T_1_3_4"].C = D["H05100_T_1_3_5"].C + D["H05100_T_1_3_37"].C;

			// ⑱
			D["H04100_T_1_4_4"].C = D["H05100_T_1_4_5"].C + D["H05100_T_1_4_37"].C;

			// ⑲
			if (D["K01000_T_1_1_27"].C == 0)
			{
				D["H04100_T_1_1_5"].C = D["H04200_T_1_4_5"].C;
			}
			else
			{
				D["H04100_T_1_1_5"].C = 0;
			}

			// ⑳
			D["H04100_T_1_2_5"].C = Utility.RoundDown(D["M03001_T_2_2_34"].C * 0.0624M, 0);

			// ㉑
			D["H04100_T_1_3_5"].C = Utility.RoundDown(D["M03001_T_2_2_35"].C * 0.078M, 0);

			// ㉒
			D["H04100_T_1_4_5"].C = D["H04100_T_1_1_5"].C + D["H04100_T_1_2_5"].C + D["H04100_T_1_3_5"].C;

			// ㉓
			if (D["K01000_T_1_1_27"].C == 0)
			{
				D["H04100_T_1_1_6"].C = D["H04200_T_1_4_6"].C;
			}
			else
			{
				D["H04100_T_1_1_6"].C = 0;
			}

			// ㉔
			D["H04100_T_1_4_6"].C = D["H04100_T_1_1_6"].C + D["H04100_T_1_2_6"].C + D["H04100_T_1_3_6"].C;

			// ㉕
			if (D["K01000_T_1_1_27"].C == 0)
			{
				D["H04100_T_1_1_7"].C = D["H04200_T_1_4_7"].C;
			}
			else
			{
				D["H04100_T_1_1_7"].C = 0;
			}


			// ㉖
			D["H04100_T_1_2_7"].C = D["H04100_T_1_2_4"].C + D["H04100_T_1_2_5"].C + D["H04100_T_1_2_6"].C;

			// ㉗
			D["H04100_T_1_3_7"].C = D["H04100_T_1_3_4"].C + D["H04100_T_1_3_5"].C + D["H04100_T_1_3_6"].C;

			// ㉘
			D["H04100_T_1_4_7"].C = D["H04100_T_1_4_4"].C + D["H04100_T_1_4_5"].C + D["H04100_T_1_4_6"].C;

			// ㉘_A
			if (D["K01000_T_1_1_27"].C == 0)
			{
				D["H04100_T_1_1_8"].C = D["H04200_T_1_4_8"].C;
			}
			else
			{
				D["H04100_T_1_1_8"].C = 0;
			}

			// ㉙
			D["H04100_T_1_2_8"].C = Utility.NegativeToZero(D["H04100_T_1_2_7"].C - D["H04100_T_1_2_2"].C - D["H04100_T_1_2_3"].C);

			// ㉚
			D["H04100_T_1_3_8"].C = Utility.NegativeToZero(D["H04100_T_1_3_7"].C - D["H04100_T_1_3_2"].C - D["H04100_T_1_3_3"].C);

			// ㉛
			D["H04100_T_1_4_8"].C = Utility.NegativeToZero(D["H04100_T_1_4_7"].C - D["H04100_T_1_4_2"].C - D["H04100_T_1_4_3"].C);

			// ㉛_A
			if (D["K01000_T_1_1_27"].C == 0)
			{
				D["H04100_T_1_1_9"].C = D["H04200_T_1_4_9"].C;
			}
			else
			{
				D["H04100_T_1_1_9"].C = 0;
			}

			// ㉜
			D["H04100_T_1_2_9"].C = Utility.NegativeToZero(D["H04100_T_1_2_2"].C + D["H04100_T_1_2_3"].C - D["H04100_T_1_2_7"].C);

			// ㉝
			D["H04100_T_1_3_9"].C = Utility.NegativeToZero(D["H04100_T_1_3_2"].C + D["H04100_T_1_3_3"].C - D["H04100_T_1_3_7"].C);

			// ㉞
			if (D["K01000_T_1_1_27"].C == 0)
			{
				// With the flag at 0, the excess of 4_2 plus 4_3 over 4_7 goes through
				// NegativeToZero; for example 500 + 0 - 300 gives 200 before that call.
				D["H04100_T_1_4_9"].C = Utility.NegativeToZero(D["H04100_T_1_4_2"].C + D["H04100_T_1_4_3"].C - D["H04100_T_1_4_7"].C);
			}
			else
			{
				// Otherwise the same difference also passes RoundDown with 2. Step ㉞_B then
				// subtracts 4_8 from whichever result was stored.
				D["H04100_T_1_4_9"].C = Utility.RoundDown(Utility.NegativeToZero(D["H04100_T_1_4_2"].C + D["H04100_T_1_4_3"].C - D["H04100_T_1_4_7"].C), 2);
			}

			// ㉞_B
			D["H04100_T_1_4_10"].C = D["H04100_T_1_4_9"].C - D["H04100_T_1_4_8"].C;

			// ㉟
			if (D["K01000_T_1_1_27"].C == 0)
			{
				D["H04100_T_1_1_11"].C = D["H04200_T_1_4_11"].C;
			}
			else
			{
				D["H04100_T_1_1_11"].C = 0;
			}

			// ㊱
			if (D["K01000_T_1_1_27"].C == 0)
			{
				D["H04100_T_1_1_13"].C = D["H04200_T_1_4_13"].C;
			}
			else
			{
				D["H04100_T_1_1_13"].C = 0;
			}

			// ㊳・㊴
			if (D["H04100_T_1_1_13"].C != 0)
			{
				// A nonzero 1_1_13, which was set just above, selects the sum of the per-column
				// 2_8 and 3_8 items.
				D["H04100_T_1_3_11"].C = D["H04100_T_1_2_8"].C + D["H04100_T_1_3_8"].C;
			}
			else
			{
				// Otherwise the per-column sum is used only when H05100's 1_4, 2_4 and 3_4 add up
				// exactly to its 4_4. For example, 100 + 200 + 300 against a 4_4 of 600 uses the
				// sum, but against 610 the 4_8 total is used.
				if (D["H05100_T_1_1_4"].C + D["H05100_T_1_2_4"].C + D["H05100_T_1_3_4"].C == D["H05100_T_1_4_4"].C)
				{
					D["H04100_T_1_3_11"].C = D["H04100_T_1_2_8"].C + D["H04100_T_1_3_8"].C;
				}
				else
				{
					// ㊳・㊴ = ㉛列
					D["H04100_T_1_3_11"].C = D["H04100_T_1_4_8"].C;
				}
			}

			// ④
			if (D["K01000_T_1_1_27"].C == 0)
			{
				// With the flag at 0, column 1 is added to 3_11. Otherwise 4_8 is taken directly
				// and 3_11 is ignored.
				D["H04100_T_1_4_11"].C = D["H04100_T_1_1_11"].C + D["H04100_T_1_3_11"].C;
			}
			else
			{
				D["H04100_T_1_4_11"].C = D["H04100_T_1_4_8"].C;
			}

			// ㊵
			if (D["K01000_T_1_1_27"].C == 0)
			{
				D["H04100_T_1_1_12"].C = D["H04200_T_1_4_12"].C;
			}
			else
			{
				D["H04100_T_1_1_12"].C = 0;
			}

			// ㊶・㊷
			if (D["H04100_T_1_1_13"].C != 0)
			{
				// This makes the same choice as for 3_11, using the _2_9 and _3_9 items and the
				// 4_9 total.
				D["H04100_T_1_3_12"].C = D["H04100_T_1_2_9"].C + D["H04100_T_1_3_9"].C;
			}
			else
			{
				if (D["H05100_T_1_1_4"].C + D["H05100_T_1_2_4"].C + D["H05100_T_1_3_4"].C == D["H05100_T_1_4_4"].C)
				{
					D["H04100_T_1_3_12"].C = D["H04100_T_1_2_9"].C + D["H04100_T_1_3_9"].C;
				}
				else
				{
					// ㊶・㊷＝㉞列
					D["H04100_T_1_3_12"].C = D["H04100_T_1_4_9"].C;
				}
			}


			// ④
			if (D["K01000_T_1_1_27"].C == 0)
			{
				D["H04100_T_1_4_12"].C = D["H04100_T_1_1_12"].C + D["H04100_T_1_3_12"].C;
			}
			else
			{
				D["H04100_T_1_4_12"].C = D["H04100_T_1_4_9"].C;
			}

			// ㉛-㉙_B
			if (D["H04100_T_1_1_13"].C != 0)
			{
				// Both branches store 3_12 minus 3_11. Only when 1_1_13 is 0 is a positive
				// difference further rounded with 2, and a negative difference stays as it is.
				D["H04100_T_1_3_13"].C = D["H04100_T_1_3_12"].C - D["H04100_T_1_3_11"].C;
			}
			else
			{
				D["H04100_T_1_3_13"].C = D["H04100_T_1_3_12"].C - D["H04100_T_1_3_11"].C;
				if (D["H04100_T_1_3_13"].C > 0)
				{
					D["H04100_T_1_3_13"].C = Utility.RoundDown(D["H04100_T_1_3_13"].C, 2);
				}
			}


			// ④
			D["H04100_T_1_4_13"].C = D["H04100_T_1_1_13"].C + D["H04100_T_1_3_13"].C;

			// ㊸
			if (D["K01000_T_1_1_27"].C == 0)
			{
				D["H04100_T_1_1_14"].C = D["H04200_T_1_4_14"].C;
			}
			else
			{
				D["H04100_T_1_1_14"].C = 0;
			}

			// With a nonzero 1_1_13, 3_14 uses all of 3_11. Otherwise a positive 3_13 gives 0, and
			// a zero or negative 3_13 uses 3_11 minus 3_12, which cannot be negative there. The
			// multiplication runs before the division, so 3_11 = 780 and 3_12 = 0 give 780 * 22 /
			// 78 = 220.
			if (D["H04100_T_1_1_13"].C != 0)
			{
				// ㊳・㊴
				D["H04100_T_1_3_14"].C = Hand.Fendevio.Lambda.Utility.RoundDown(D["H04100_T_1_3_11"].C * 22 / 78, 0);
			}
			else if (D["H04100_T_1_3_13"].C > 0)
			{
				// ㊴
				D["H04100_T_1_3_14"].C = 0;
			}
			else
			{
				// ㊴
				D["H04100_T_1_3_14"].C = Hand.Fendevio.Lambda.Utility.RoundDown((D["H04100_T_1_3_11"].C - D["H04100_T_1_3_12"].C) * 22 / 78, 0);
			}

			// With the flag at 0, 4_14 is forced to Protected and set to column 1 plus 3_14.
			if (D["K01000_T_1_1_27"].C == 0)
			{
				D["H04100_T_1_4_14"].A = FieldAttribute.Protected;
				D["H04100_T_1_4_14"].C = D["H04100_T_1_1_14"].C + D["H04100_T_1_3_14"].C;
			}
			else
			{
				// Here only Enabled or Protected become NonFocusableEnabled, and Modified or
				// Locked stay as they are. C is written below whatever the attribute is.
				if (D["H04100_T_1_4_14"].A == FieldAttribute.Enabled || D["H04100_T_1_4_14"].A == FieldAttribute.Protected)
				{
					D["H04100_T_1_4_14"].A = FieldAttribute.NonFocusableEnabled;
				}
				// X_SHINKOKUKBNkubunCD of 1 or 3 computes from 4_11, and any other code stores 0.
				if (D["X_SHINKOKUKBNkubunCD"].C == 1 || D["X_SHINKOKUKBNkubunCD"].C == 3)
				{
					D["H04100_T_1_4_14"].C = Hand.Fendevio.Lambda.Utility.RoundDown(D["H04100_T_1_4_11"].C * 22 / 78, 0);
				}
				else
				{
					D["H04100_T_1_4_14"].C = 0;
				}
			}




			// ㊹
			if (D["K01000_T_1_1_27"].C == 0)
			{
				D["H04100_T_1_1_15"].C = D["H04200_T_1_4_15"].C;
			}
			else
			{
				D["H04100_T_1_1_15"].C = 0;
			}

			// This mirrors the 3_14 choice: a nonzero 1_1_13 uses 3_12, a positive 3_13 uses 3_13,
			// and otherwise 0 is stored. For example, 3_13 = 156 gives 156 * 22 / 78 = 44.
			if (D["H04100_T_1_1_13"].C != 0)
			{
				D["H04100_T_1_3_15"].C = Hand.Fendevio.Lambda.Utility.RoundDown(D["H04100_T_1_3_12"].C * 22 / 78, 0);
			}
			else if (D["H04100_T_1_3_13"].C > 0)
			{
				D["H04100_T_1_3_15"].C = Hand.Fendevio.Lambda.Utility.RoundDown(D["H04100_T_1_3_13"].C * 22 / 78, 0);
			}
			else
			{
				D["H04100_T_1_3_15"].C = 0;
			}

			if (D["K01000_T_1_1_27"].C == 0)
			{
				D["H04100_T_1_4_15"].A = FieldAttribute.Protected;

				D["H04100_T_1_4_15"].C = D["H04100_T_1_1_15"].C + D["H04100_T_1_3_15"].C;
			}
			else
			{
				if (D["H04100_T_1_4_15"].A == FieldAttribute.Enabled || D["H04100_T_1_4_15"].A == FieldAttribute.Protected)
				{
					D["H04100_T_1_4_15"].A = FieldAttribute.NonFocusableEnabled;
				}
				// Unlike 4_14, this path rounds with 2 and does not check X_SHINKOKUKBNkubunCD.
				D["H04100_T_1_4_15"].C = Hand.Fendevio.Lambda.Utility.RoundDown(D["H04100_T_1_4_12"].C * 22 / 78, 2);
			}


			// For codes 1 and 3 the difference keeps its sign, so 4_15 = 100 and 4_14 = 150 store
			// -50. Other codes pass the difference through NegativeToZero and store 0 in that
			// case.
			if (D["X_SHINKOKUKBNkubunCD"].C == 1 || D["X_SHINKOKUKBNkubunCD"].C == 3)
			{
				D["H04100_T_1_4_16"].C = D["H04100_T_1_4_15"].C - D["H04100_T_1_4_14"].C;
			}
			else
			{
				D["H04100_T_1_4_16"].C = Utility.NegativeToZero(D["H04100_T_1_4_15"].C - D["H04100_T_1_4_14"].C);
			}
		}

		/// <summary>
		/// フィールドの属性を変更します。
		/// 手入力された項目はフォーカス不可の入力可能状態には変更しません。
		/// </summary>
		private void SetFieldAttribute(DataItem Item_, FieldAttribute Value_)
		{
			// Any other target replaces the attribute, including Locked over a Modified item.
			if (Item_.A == FieldAttribute.Modified && Value_ == FieldAttribute.NonFocusableEnabled)
			{
				return;
			}
			Item_.A = Value_;
		}
	}
}
