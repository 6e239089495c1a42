/*
 * Recomputes the H02100 form from the DataManager passed in. It reads keys of the K01000, H02222,
 * M01001, M02001 and M25000 forms and writes H02100 keys in one fixed top-to-bottom order, so each
 * later total reads results written earlier in the same call. In most groups of keys
 * H02100_T_1_x_n, x = 1 to 3 are parts and x = 4 is their sum. A ratio in H02100_T_1_4_8 and a
 * switch in H02100_T_2_1_1 are derived first, and they then decide both where later values come
 * from and which FieldAttribute each field gets.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32 {
    /// <summary>
    /// Implements ICalculate for the form whose FormName is "H02100", and keeps no state between
    /// calls: every value comes from D during the call.
    /// </summary>
    internal class CalculateH02100: ICalculate {
        public string FormName {
            get { return "H02100"; }
        }
        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            // Column 1 is filled only when K01000_T_1_1_27 is 0, by copying the matching
            // H02222_T_1_4 total. Any other value zeroes it, and the same rule repeats for every
            // column 1 row further down.
            if (D["K01000_T_1_1_27"].C == 0)
            {
                D["H02100_T_1_1_1"].C = D["H02222_T_1_4_1"].C;
            }
            else
            {
                D["H02100_T_1_1_1"].C = 0;
            }
            D["H02100_T_1_2_1"].C = D["M01001_T_2_3_4"].C;
            D["H02100_T_1_3_1"].C = D["M01001_T_2_3_5"].C;

            // H02100_T_1_4_3 and H02100_T_1_4_6 are read but never written in this method, so they
            // keep whatever D already holds.
            D["H02100_T_1_4_1"].C = D["H02100_T_1_1_1"].C + D["H02100_T_1_2_1"].C + D["H02100_T_1_3_1"].C;
            D["H02100_T_1_4_2"].C = D["M01001_T_3_1_1"].C;
            D["H02100_T_1_4_4"].C = D["H02100_T_1_4_1"].C + D["H02100_T_1_4_2"].C + D["H02100_T_1_4_3"].C;
            D["H02100_T_1_4_5"].C = D["H02100_T_1_4_4"].C;
            D["H02100_T_1_4_7"].C = D["H02100_T_1_4_5"].C + D["H02100_T_1_4_6"].C;
            // Gives the ratio of H02100_T_1_4_4 to H02100_T_1_4_7 times 100, forced to 0 when the
            // divisor is 0 so nothing is divided by zero. For example, 950 over 1000 gives 95
            // before the RoundDown call. It must be computed before the attribute checks, the
            // H02100_T_2_1_1 switch and row 12 below, all of which compare it against 95.
            D["H02100_T_1_4_8"].C = D["H02100_T_1_4_7"].C == 0 ? 0 : Utility.RoundDown(D["H02100_T_1_4_4"].C / D["H02100_T_1_4_7"].C * 100, -2);

            // When K01000_T_1_1_39 is 0, both column 3 fields of rows 11 and 12 are closed with
            // 禁止. Otherwise row 12 becomes 必須, and row 11 becomes 必須 only when the ratio is below
            // 95.
            if (D["K01000_T_1_1_39"].C == 0)
            {
                SetFieldAttribute(D["H02100_T_1_3_11"], FieldAttribute.禁止);
                SetFieldAttribute(D["H02100_T_1_3_12"], FieldAttribute.禁止);
            }
            else
            {
                SetFieldAttribute(D["H02100_T_1_3_12"], FieldAttribute.必須);
                if (D["H02100_T_1_4_8"].C < 95)
                {
                    SetFieldAttribute(D["H02100_T_1_3_11"], FieldAttribute.必須);
                }
                else
                {
                    SetFieldAttribute(D["H02100_T_1_3_11"], FieldAttribute.任意);
                }
            }

            //年額(①1ヶ月分)
            decimal kingaku01;
            kingaku01 = 0;
            // When K01000_T_1_1_35 is 12, the sum of H02100_T_1_4_1 and H02100_T_1_4_2 is used as
            // it stands. Any other count scales the sum to twelve: 300,000,000 over 6 gives
            // 50,000,000 per unit and 600,000,000 in all. A count of 0 yields 0 instead of
            // dividing.
            if (D["K01000_T_1_1_35"].C == 12)
            {
                kingaku01 = D["H02100_T_1_4_1"].C + D["H02100_T_1_4_2"].C;
            }
            else
            {
                decimal dSmall;
                dSmall = 0;
                if (D["K01000_T_1_1_35"].C != 0)
                {
                    dSmall = (D["H02100_T_1_4_1"].C + D["H02100_T_1_4_2"].C) / D["K01000_T_1_1_35"].C;
                }
                kingaku01 = D["K01000_T_1_1_35"].C == 0 ? 0 : (Utility.RoundDown(dSmall, 0)) * 12;
            }
            // H02100_T_2_1_1 becomes 0 only when the scaled amount is at most 500,000,000 and the
            // ratio is at least 95; every other case gives 1. With 600,000,000 from the example
            // above, the switch is 1 even at a ratio of 100.
            if (kingaku01 <= 500000000 && D["H02100_T_1_4_8"].C >= 95)
            {
                D["H02100_T_2_1_1"].C = 0;
            }
            else
            {
                D["H02100_T_2_1_1"].C = 1;
            }

            // With the switch at 1, rows 9, 13 and 14 of columns 2 and 3 become 必須, and
            // M02001_T_1_1_1 picks the rows that follow. A value of 0 opens rows 17 to 19 and
            // closes row 20, while 1 does the reverse. Any other value leaves those eight
            // attributes as they were.
            if (D["H02100_T_2_1_1"].C == 1)
            {
                SetFieldAttribute(D["H02100_T_1_2_9"], FieldAttribute.必須);
                SetFieldAttribute(D["H02100_T_1_3_9"], FieldAttribute.必須);
                SetFieldAttribute(D["H02100_T_1_2_13"], FieldAttribute.必須);
                SetFieldAttribute(D["H02100_T_1_3_13"], FieldAttribute.必須);
                SetFieldAttribute(D["H02100_T_1_2_14"], FieldAttribute.必須);
                SetFieldAttribute(D["H02100_T_1_3_14"], FieldAttribute.必須);

                if (D["M02001_T_1_1_1"].C == 0)
                {
                    SetFieldAttribute(D["H02100_T_1_2_17"], FieldAttribute.必須);
                    SetFieldAttribute(D["H02100_T_1_3_17"], FieldAttribute.必須);
                    SetFieldAttribute(D["H02100_T_1_2_18"], FieldAttribute.必須);
                    SetFieldAttribute(D["H02100_T_1_3_18"], FieldAttribute.必須);
                    SetFieldAttribute(D["H02100_T_1_2_19"], FieldAttribute.必須);
                    SetFieldAttribute(D["H02100_T_1_3_19"], FieldAttribute.必須);
                    SetFieldAttribute(D["H02100_T_1_2_20"], FieldAttribute.禁止);
                    SetFieldAttribute(D["H02100_T_1_3_20"], FieldAttribute.禁止);
                }
                else if (D["M02001_T_1_1_1"].C == 1)
                {
                    SetFieldAttribute(D["H02100_T_1_2_17"], FieldAttribute.禁止);
                    SetFieldAttribute(D["H02100_T_1_3_17"], FieldAttribute.禁止);
                    SetFieldAttribute(D["H02100_T_1_2_18"], FieldAttribute.禁止);
                    SetFieldAttribute(D["H02100_T_1_3_18"], FieldAttribute.禁止);
                    SetFieldAttribute(D["H02100_T_1_2_19"], FieldAttribute.禁止);
                    SetFieldAttribute(D["H02100_T_1_3_19"], FieldAttribute.禁止);
                    SetFieldAttribute(D["H02100_T_1_2_20"], FieldAttribute.必須);
                    SetFieldAttribute(D["H02100_T_1_3_20"], FieldAttribute.必須);
                }
            }
            else
            {
                // With the switch at 0, row 9 is 必須 only when both K01000_T_1_1_28 and
                // K01000_T_1_1_29 are 1, rows 13 and 14 are 任意, and rows 17 to 20 are closed.
                if (D["K01000_T_1_1_28"].C == 1 && D["K01000_T_1_1_29"].C == 1)
                {
                    SetFieldAttribute(D["H02100_T_1_2_9"], FieldAttribute.必須);
                    SetFieldAttribute(D["H02100_T_1_3_9"], FieldAttribute.必須);
                }
                else
                {
                    SetFieldAttribute(D["H02100_T_1_2_9"], FieldAttribute.任意);
                    SetFieldAttribute(D["H02100_T_1_3_9"], FieldAttribute.任意);
                }
                SetFieldAttribute(D["H02100_T_1_2_13"], FieldAttribute.任意);
                SetFieldAttribute(D["H02100_T_1_3_13"], FieldAttribute.任意);
                SetFieldAttribute(D["H02100_T_1_2_14"], FieldAttribute.任意);
                SetFieldAttribute(D["H02100_T_1_3_14"], FieldAttribute.任意);
                SetFieldAttribute(D["H02100_T_1_2_17"], FieldAttribute.禁止);
                SetFieldAttribute(D["H02100_T_1_3_17"], FieldAttribute.禁止);
                SetFieldAttribute(D["H02100_T_1_2_18"], FieldAttribute.禁止);
                SetFieldAttribute(D["H02100_T_1_3_18"], FieldAttribute.禁止);
                SetFieldAttribute(D["H02100_T_1_2_19"], FieldAttribute.禁止);
                SetFieldAttribute(D["H02100_T_1_3_19"], FieldAttribute.禁止);
                SetFieldAttribute(D["H02100_T_1_2_20"], FieldAttribute.禁止);
                SetFieldAttribute(D["H02100_T_1_3_20"], FieldAttribute.禁止);
            }

            D["H02100_T_1_1_9"].C = D["K01000_T_1_1_27"].C == 0 ? D["H02222_T_1_4_9"].C : 0;
            // Values are written regardless of the attributes just set. Row 9 of columns 2 and 3
            // comes from M25000 only when K01000_T_1_1_28 and K01000_T_1_1_29 are both 1 and the
            // switch is 0; in all other cases it comes from M02001_T_2_4.
            D["H02100_T_1_2_9"].C = D["K01000_T_1_1_28"].C == 1 && D["K01000_T_1_1_29"].C == 1 && D["H02100_T_2_1_1"].C == 0 ? D["M25000_T_1_2_12"].C : D["M02001_T_2_4_4"].C;
            D["H02100_T_1_3_9"].C = D["K01000_T_1_1_28"].C == 1 && D["K01000_T_1_1_29"].C == 1 && D["H02100_T_2_1_1"].C == 0 ? D["M25000_T_1_2_13"].C : D["M02001_T_2_4_5"].C;

            D["H02100_T_1_4_9"].C = D["H02100_T_1_1_9"].C + D["H02100_T_1_2_9"].C + D["H02100_T_1_3_9"].C;
            D["H02100_T_1_1_10"].C = D["K01000_T_1_1_27"].C == 0 ? D["H02222_T_1_4_10"].C : 0;
            // With the switch at 0, row 10 is derived from row 9 rather than copied: 10,800 × 6.24
            // / 108 = 624 in column 2, and 11,000 × 7.8 / 110 = 780 in column 3. With the switch
            // at 1, both come from M02001_T_2_4.
            D["H02100_T_1_2_10"].C = D["H02100_T_2_1_1"].C == 0 ? Utility.RoundDown(D["H02100_T_1_2_9"].C * 6.24M / 108, 0) : D["M02001_T_2_4_9"].C;    //全額
            D["H02100_T_1_3_10"].C = D["H02100_T_2_1_1"].C == 0 ? Utility.RoundDown(D["H02100_T_1_3_9"].C * 7.8M / 110, 0) : D["M02001_T_2_4_10"].C;    //全額

            D["H02100_T_1_4_10"].C = D["H02100_T_1_1_10"].C + D["H02100_T_1_2_10"].C + D["H02100_T_1_3_10"].C;

            D["H02100_T_1_1_11"].C = D["K01000_T_1_1_27"].C == 0 ? D["H02222_T_1_4_11"].C : 0;
            D["H02100_T_1_3_11"].C = D["M02001_T_5_4_2"].C;        //全額

            D["H02100_T_1_4_11"].C = D["H02100_T_1_1_11"].C + D["H02100_T_1_3_11"].C;

            D["H02100_T_1_1_12"].C = D["K01000_T_1_1_27"].C == 0 ? D["H02222_T_1_4_12"].C : 0;
            // Below a ratio of 95, row 12 is copied from M02001_T_5_4_4. Otherwise it is row 11 ×
            // 0.078 passed to RoundDown, so 10,000 gives 780.
            D["H02100_T_1_3_12"].C = D["H02100_T_1_4_8"].C < 95 ? D["M02001_T_5_4_4"].C : Utility.RoundDown(D["H02100_T_1_3_11"].C * 0.078M, 0);    //全額

            D["H02100_T_1_4_12"].C = D["H02100_T_1_1_12"].C + D["H02100_T_1_3_12"].C;

            D["H02100_T_1_1_13"].C = D["K01000_T_1_1_27"].C == 0 ? D["H02222_T_1_4_13"].C : 0;
            D["H02100_T_1_2_13"].C = D["M02001_T_2_4_12"].C;        //全額
            D["H02100_T_1_3_13"].C = D["M02001_T_2_4_13"].C;        //全額

            D["H02100_T_1_4_13"].C = D["H02100_T_1_1_13"].C + D["H02100_T_1_2_13"].C + D["H02100_T_1_3_13"].C;

            D["H02100_T_1_1_14"].C = D["K01000_T_1_1_27"].C == 0 ? D["H02222_T_1_4_14"].C : 0;
            D["H02100_T_1_2_14"].C = D["M02001_T_2_4_17"].C;        //全額
            D["H02100_T_1_3_14"].C = D["M02001_T_2_4_18"].C;        //全額

            D["H02100_T_1_4_14"].C = D["H02100_T_1_1_14"].C + D["H02100_T_1_2_14"].C + D["H02100_T_1_3_14"].C;

            D["H02100_T_1_1_15"].C = D["K01000_T_1_1_27"].C == 0 ? D["H02222_T_1_4_15"].C : 0;
            // Row 15 is computed only when K01000_T_4_1_3 is 0. Column 2 sums rows 10, 13 and 14,
            // and column 3 also adds row 12. Its A is assigned directly here, so the 計算 guard in
            // SetFieldAttribute does not apply.
            if (D["K01000_T_4_1_3"].C == 0)
            {
                D["H02100_T_1_2_15"].A = FieldAttribute.禁止;
                D["H02100_T_1_2_15"].C = D["H02100_T_1_2_10"].C + D["H02100_T_1_2_13"].C + D["H02100_T_1_2_14"].C;
            }
            else
            {
                // In this branch C is not written, so whatever D held for row 15 flows into the
                // row 15 total and into rows 16 and 20.
                D["H02100_T_1_2_15"].A = FieldAttribute.任意;
            }

            if (D["K01000_T_4_1_3"].C == 0)
            {
                D["H02100_T_1_3_15"].A = FieldAttribute.禁止;
                D["H02100_T_1_3_15"].C = D["H02100_T_1_3_10"].C + D["H02100_T_1_3_12"].C + D["H02100_T_1_3_13"].C + D["H02100_T_1_3_14"].C;
            }
            else
            {
                D["H02100_T_1_3_15"].A = FieldAttribute.任意;
            }

            D["H02100_T_1_4_15"].C = D["H02100_T_1_1_15"].C + D["H02100_T_1_2_15"].C + D["H02100_T_1_3_15"].C;

            D["H02100_T_1_1_16"].C = D["K01000_T_1_1_27"].C == 0 ? D["H02222_T_1_4_16"].C : 0;
            // Row 16 carries row 15 forward only while the switch is 0, and is 0 when it is 1.
            D["H02100_T_1_2_16"].C = D["H02100_T_2_1_1"].C == 1 ? 0 : D["H02100_T_1_2_15"].C;
            D["H02100_T_1_3_16"].C = D["H02100_T_2_1_1"].C == 1 ? 0 : D["H02100_T_1_3_15"].C;

            D["H02100_T_1_4_16"].C = D["H02100_T_1_1_16"].C + D["H02100_T_1_2_16"].C + D["H02100_T_1_3_16"].C;

            D["H02100_T_1_1_17"].C = D["K01000_T_1_1_27"].C == 0 ? D["H02222_T_1_4_17"].C : 0;
            // Rows 17 and 18 are filled only when the switch is 1 and M02001_T_1_1_1 is 0. Column
            // 3 adds one more M02001_T_5 term than column 2.
            D["H02100_T_1_2_17"].C = D["H02100_T_2_1_1"].C == 1 && D["M02001_T_1_1_1"].C == 0 ? D["M02001_T_2_1_9"].C + D["M02001_T_2_1_12"].C + D["M02001_T_2_1_17"].C : 0;
            D["H02100_T_1_3_17"].C = D["H02100_T_2_1_1"].C == 1 && D["M02001_T_1_1_1"].C == 0 ? D["M02001_T_2_1_10"].C + D["M02001_T_2_1_13"].C + D["M02001_T_2_1_18"].C + D["M02001_T_5_1_4"].C : 0;

            D["H02100_T_1_4_17"].C = D["H02100_T_1_1_17"].C + D["H02100_T_1_2_17"].C + D["H02100_T_1_3_17"].C;

            D["H02100_T_1_1_18"].C = D["K01000_T_1_1_27"].C == 0 ? D["H02222_T_1_4_18"].C : 0;
            D["H02100_T_1_2_18"].C = D["H02100_T_2_1_1"].C == 1 && D["M02001_T_1_1_1"].C == 0 ? D["M02001_T_2_2_9"].C + D["M02001_T_2_2_12"].C + D["M02001_T_2_2_17"].C : 0;
            D["H02100_T_1_3_18"].C = D["H02100_T_2_1_1"].C == 1 && D["M02001_T_1_1_1"].C == 0 ? D["M02001_T_2_2_10"].C + D["M02001_T_2_2_13"].C + D["M02001_T_2_2_18"].C + D["M02001_T_5_2_4"].C : 0;

            D["H02100_T_1_4_18"].C = D["H02100_T_1_1_18"].C + D["H02100_T_1_2_18"].C + D["H02100_T_1_3_18"].C;

            D["H02100_T_1_1_19"].C = D["K01000_T_1_1_27"].C == 0 ? D["H02222_T_1_4_19"].C : 0;

            if (D["H02100_T_2_1_1"].C == 1 && D["M02001_T_1_1_1"].C == 0)
            {
                // Row 19 is row 17 plus row 18 times a ratio; the multiplication binds first, so
                // row 17 is never scaled. When both M02001_T_4_1_2 and M02001_T_4_1_3 are
                // non-zero, their quotient is used; otherwise H02100_T_1_4_4 over H02100_T_1_4_7
                // is used, or 0 when that divisor is 0. For example, 1,000 + 500 × 0.9 = 1,450.
                if ((D["M02001_T_4_1_2"].C * D["M02001_T_4_1_3"].C) == 0)
                {
                    decimal 課税売上割合;
                    課税売上割合 = 0;
                    if (D["H02100_T_1_4_7"].C != 0)
                    {
                        課税売上割合 = D["H02100_T_1_4_4"].C / D["H02100_T_1_4_7"].C;
                    }
                    D["H02100_T_1_2_19"].C = Utility.RoundDown(D["H02100_T_1_2_17"].C + D["H02100_T_1_2_18"].C * 課税売上割合, 0);
                }
                else
                {
                    decimal 準ずる割合;
                    準ずる割合 = 0;
                    if (D["M02001_T_4_1_3"].C != 0)
                    {
                        準ずる割合 = D["M02001_T_4_1_2"].C / D["M02001_T_4_1_3"].C;
                    }
                    D["H02100_T_1_2_19"].C = Utility.RoundDown(D["H02100_T_1_2_17"].C + D["H02100_T_1_2_18"].C * 準ずる割合, 0);
                }
            }
            else
            {
                D["H02100_T_1_2_19"].C = 0;
            }

            // Repeats the row 19 calculation for column 3 with the same ratio choice, so any
            // change to the column 2 logic above must be made here too.
            if (D["H02100_T_2_1_1"].C == 1 && D["M02001_T_1_1_1"].C == 0)
            {
                if ((D["M02001_T_4_1_2"].C * D["M02001_T_4_1_3"].C) == 0)
                {
                    decimal 課税売上割合;
                    課税売上割合 = 0;
                    if (D["H02100_T_1_4_7"].C != 0)
                    {
                        課税売上割合 = D["H02100_T_1_4_4"].C / D["H02100_T_1_4_7"].C;
                    }
                    D["H02100_T_1_3_19"].C = Utility.RoundDown(D["H02100_T_1_3_17"].C + D["H02100_T_1_3_18"].C * 課税売上割合, 0);
                }
                else
                {
                    decimal 準ずる割合;
                    準ずる割合 = 0;
                    if (D["M02001_T_4_1_3"].C != 0)
                    {
                        準ずる割合 = D["M02001_T_4_1_2"].C / D["M02001_T_4_1_3"].C;
                    }
                    D["H02100_T_1_3_19"].C = Utility.RoundDown(D["H02100_T_1_3_17"].C + D["H02100_T_1_3_18"].C * 準ずる割合, 0);
                }
            }
            else
            {
                D["H02100_T_1_3_19"].C = 0;
            }

            D["H02100_T_1_4_19"].C = D["H02100_T_1_1_19"].C + D["H02100_T_1_2_19"].C + D["H02100_T_1_3_19"].C;

            D["H02100_T_1_1_20"].C = D["K01000_T_1_1_27"].C == 0 ? D["H02222_T_1_4_20"].C : 0;

            // Row 20 applies only when the switch is 1 and M02001_T_1_1_1 is 1. It takes row 15
            // times H02100_T_1_4_4, divided by H02100_T_1_4_7, so 1,000 × 950 / 1,000 gives 950. A
            // zero divisor yields 0.
            D["H02100_T_1_2_20"].C = D["H02100_T_2_1_1"].C == 1 && D["M02001_T_1_1_1"].C == 1 ? (D["H02100_T_1_4_7"].C == 0 ? 0 : Utility.RoundDown((D["H02100_T_1_2_15"].C * D["H02100_T_1_4_4"].C / D["H02100_T_1_4_7"].C), 0)) : 0;
            D["H02100_T_1_3_20"].C = D["H02100_T_2_1_1"].C == 1 && D["M02001_T_1_1_1"].C == 1 ? (D["H02100_T_1_4_7"].C == 0 ? 0 : Utility.RoundDown((D["H02100_T_1_3_15"].C * D["H02100_T_1_4_4"].C / D["H02100_T_1_4_7"].C), 0)) : 0;

            D["H02100_T_1_4_20"].C = D["H02100_T_1_1_20"].C + D["H02100_T_1_2_20"].C + D["H02100_T_1_3_20"].C;

            // For rows 21, 22, 31 and 25, only column 1 is written here. Columns 2 and 3 are read
            // as D holds them.
            D["H02100_T_1_1_21"].C = D["K01000_T_1_1_27"].C == 0 ? D["H02222_T_1_4_21"].C : 0;

            D["H02100_T_1_4_21"].C = D["H02100_T_1_1_21"].C + D["H02100_T_1_2_21"].C + D["H02100_T_1_3_21"].C;

            D["H02100_T_1_1_22"].C = D["K01000_T_1_1_27"].C == 0 ? D["H02222_T_1_4_22"].C : 0;

            D["H02100_T_1_4_22"].C = D["H02100_T_1_1_22"].C + D["H02100_T_1_2_22"].C + D["H02100_T_1_3_22"].C;

            D["H02100_T_1_1_31"].C = D["K01000_T_1_1_27"].C == 0 ? D["H02222_T_1_4_31"].C : 0;

            D["H02100_T_1_4_31"].C = D["H02100_T_1_1_31"].C + D["H02100_T_1_2_31"].C + D["H02100_T_1_3_31"].C;

            D["H02100_T_1_1_23"].C = D["K01000_T_1_1_27"].C == 0 ? D["H02222_T_1_4_23"].C : 0;
            // Row 23 of each column takes the net of rows 16, 19, 20, 21, 22 and 31 through
            // NegativeToZero. It must come after all six are set, which is why row 31 is computed
            // before it.
            D["H02100_T_1_2_23"].C = Utility.NegativeToZero(D["H02100_T_1_2_16"].C + D["H02100_T_1_2_19"].C + D["H02100_T_1_2_20"].C + D["H02100_T_1_2_21"].C + D["H02100_T_1_2_22"].C + D["H02100_T_1_2_31"].C);
            D["H02100_T_1_3_23"].C = Utility.NegativeToZero(D["H02100_T_1_3_16"].C + D["H02100_T_1_3_19"].C + D["H02100_T_1_3_20"].C + D["H02100_T_1_3_21"].C + D["H02100_T_1_3_22"].C + D["H02100_T_1_3_31"].C);

            D["H02100_T_1_4_23"].C = D["H02100_T_1_1_23"].C + D["H02100_T_1_2_23"].C + D["H02100_T_1_3_23"].C;

            D["H02100_T_1_1_24"].C = D["K01000_T_1_1_27"].C == 0 ? D["H02222_T_1_4_24"].C : 0;
            // Row 24 passes the same six-term sum negated. A net of -300 therefore reaches
            // NegativeToZero as -300 for row 23 and as 300 here.
            D["H02100_T_1_2_24"].C = Utility.NegativeToZero((D["H02100_T_1_2_16"].C + D["H02100_T_1_2_19"].C + D["H02100_T_1_2_20"].C + D["H02100_T_1_2_21"].C + D["H02100_T_1_2_22"].C + D["H02100_T_1_2_31"].C) * -1);
            D["H02100_T_1_3_24"].C = Utility.NegativeToZero((D["H02100_T_1_3_16"].C + D["H02100_T_1_3_19"].C + D["H02100_T_1_3_20"].C + D["H02100_T_1_3_21"].C + D["H02100_T_1_3_22"].C + D["H02100_T_1_3_31"].C) * -1);

            D["H02100_T_1_4_24"].C = D["H02100_T_1_1_24"].C + D["H02100_T_1_2_24"].C + D["H02100_T_1_3_24"].C;

            D["H02100_T_1_1_25"].C = D["K01000_T_1_1_27"].C == 0 ? D["H02222_T_1_4_25"].C : 0;

            D["H02100_T_1_4_25"].C = D["H02100_T_1_1_25"].C + D["H02100_T_1_2_25"].C + D["H02100_T_1_3_25"].C;
        }
        /// <summary>
        /// Assigns Value_ to the item's A, except that a request for 必須 on an item whose A is
        /// already 計算 is ignored and that item keeps 計算. All other combinations, including 禁止 or 任意
        /// over 計算, are applied.
        /// </summary>
        private void SetFieldAttribute(DataItem Item_, FieldAttribute Value_)
        {
            if (Item_.A == FieldAttribute.計算 && Value_ == FieldAttribute.必須)
            {
                return;
            }
            Item_.A = Value_;
        }
    }
}
