/*
 * Calculate fills the H02222 items of the DataManager passed in, reading items keyed under M01001,
 * H02100, M02001, M25000 and K01000, and first sets the FieldAttribute of each item it affects. In
 * each H02222_T_1_x_n key, x values 1 to 3 are filled separately and x 4 holds their sum. The
 * method runs straight through with no loops, and later items read earlier ones: suffix 15 uses
 * 10, 12, 13 and 14, suffix 19 uses 17 and 18, and suffix 23 uses 16 to 22 and 31. Because of
 * this, the statement order is part of the result. Every attribute change goes through
 * SetFieldAttribute, which will not turn an InputLocked item into UserInput.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32 {
    /// <summary>
    /// 計算Ｈ０２２２２。
    /// </summary>
    internal class CalculateH02222 : ICalculate {

        /// <see cref="ICalculate.FormName"/>
        public string FormName {
            get {
                // The returned name matches the prefix of every item key that Calculate writes.
                return "H02222";
            }
        }

        /// <see cref="ICalculate.Calculate"/>
        public void Calculate(DataManager D, System.EventArgs eventArgs_) {

            // The three copies must come before the sum below, which reads them back from D rather
            // than from the source items.
            D["H02222_T_1_1_1"].C = D["M01001_T_2_3_1"].C;
            D["H02222_T_1_2_1"].C = D["M01001_T_2_3_2"].C;
            D["H02222_T_1_3_1"].C = D["M01001_T_2_3_3"].C;
            D["H02222_T_1_4_1"].C = D["H02222_T_1_1_1"].C + D["H02222_T_1_2_1"].C + D["H02222_T_1_3_1"].C;
            // _4_4, _4_7 and _4_8 are copied once here and read repeatedly below. _4_8 chooses the
            // branch for the _3_11 attribute and for the _3_12 value, and _4_4 divided by _4_7 is
            // the ratio used for suffixes 19 and 20.
            D["H02222_T_1_4_4"].C = D["H02100_T_1_4_4"].C;
            D["H02222_T_1_4_7"].C = D["H02100_T_1_4_7"].C;
            D["H02222_T_1_4_8"].C = D["H02100_T_1_4_8"].C;
            // When K01000_T_1_1_39 is 0, both _3_11 and _3_12 are locked. Otherwise _3_12 is open
            // for input, and _3_11 is open only while _4_8 is below 95, falling back to Normal at
            // 95 or more. The same 95 threshold chooses the _3_12 value further down, so the two
            // tests should change together.
            if ( D["K01000_T_1_1_39"].C == 0 ) {
                SetFieldAttribute(D["H02222_T_1_3_11"], FieldAttribute.Locked);
                SetFieldAttribute(D["H02222_T_1_3_12"], FieldAttribute.Locked);
            } else {
                SetFieldAttribute(D["H02222_T_1_3_12"], FieldAttribute.UserInput);
                if ( D["H02222_T_1_4_8"].C < 95 ) {
                    SetFieldAttribute(D["H02222_T_1_3_11"], FieldAttribute.UserInput);
                } else {
                    SetFieldAttribute(D["H02222_T_1_3_11"], FieldAttribute.Normal);
                }
            }

            // With H02100_T_2_1_1 equal to 1, the items ending _9, _3_13 and _14 become input
            // items, and the suffix 17 to 20 items follow M02001_T_1_1_1. Any other value of the
            // flag, not only 0, takes the else branch.
            if ( D["H02100_T_2_1_1"].C == 1 ) {
                SetFieldAttribute(D["H02222_T_1_1_9"], FieldAttribute.UserInput);
                SetFieldAttribute(D["H02222_T_1_2_9"], FieldAttribute.UserInput);
                SetFieldAttribute(D["H02222_T_1_3_9"], FieldAttribute.UserInput);
                SetFieldAttribute(D["H02222_T_1_3_13"], FieldAttribute.UserInput);
                SetFieldAttribute(D["H02222_T_1_1_14"], FieldAttribute.UserInput);
                SetFieldAttribute(D["H02222_T_1_2_14"], FieldAttribute.UserInput);
                SetFieldAttribute(D["H02222_T_1_3_14"], FieldAttribute.UserInput);
                // A value of 0 opens suffixes 17, 18 and 19 and locks 20, and 1 does the reverse.
                // For any other value neither branch runs, so the suffix 17 to 20 attributes keep
                // what they had from the previous call. These branches mirror the value conditions
                // used further down for the same items.
                if ( D["M02001_T_1_1_1"].C == 0 ) {
                    SetFieldAttribute(D["H02222_T_1_1_17"], FieldAttribute.UserInput);
                    SetFieldAttribute(D["H02222_T_1_2_17"], FieldAttribute.UserInput);
                    SetFieldAttribute(D["H02222_T_1_3_17"], FieldAttribute.UserInput);
                    SetFieldAttribute(D["H02222_T_1_1_18"], FieldAttribute.UserInput);
                    SetFieldAttribute(D["H02222_T_1_2_18"], FieldAttribute.UserInput);
                    SetFieldAttribute(D["H02222_T_1_3_18"], FieldAttribute.UserInput);
                    SetFieldAttribute(D["H02222_T_1_1_19"], FieldAttribute.UserInput);
                    SetFieldAttribute(D["H02222_T_1_2_19"], FieldAttribute.UserInput);
                    SetFieldAttribute(D["H02222_T_1_3_19"], FieldAttribute.UserInput);
                    SetFieldAttribute(D["H02222_T_1_1_20"], FieldAttribute.Locked);
                    SetFieldAttribute(D["H02222_T_1_2_20"], FieldAttribute.Locked);
                    SetFieldAttribute(D["H02222_T_1_3_20"], FieldAttribute.Locked);
                } else if ( D["M02001_T_1_1_1"].C == 1 ) {
                    SetFieldAttribute(D["H02222_T_1_1_17"], FieldAttribute.Locked);
                    SetFieldAttribute(D["H02222_T_1_2_17"], FieldAttribute.Locked);
                    SetFieldAttribute(D["H02222_T_1_3_17"], FieldAttribute.Locked);
                    SetFieldAttribute(D["H02222_T_1_1_18"], FieldAttribute.Locked);
                    SetFieldAttribute(D["H02222_T_1_2_18"], FieldAttribute.Locked);
                    SetFieldAttribute(D["H02222_T_1_3_18"], FieldAttribute.Locked);
                    SetFieldAttribute(D["H02222_T_1_1_19"], FieldAttribute.Locked);
                    SetFieldAttribute(D["H02222_T_1_2_19"], FieldAttribute.Locked);
                    SetFieldAttribute(D["H02222_T_1_3_19"], FieldAttribute.Locked);
                    SetFieldAttribute(D["H02222_T_1_1_20"], FieldAttribute.UserInput);
                    SetFieldAttribute(D["H02222_T_1_2_20"], FieldAttribute.UserInput);
                    SetFieldAttribute(D["H02222_T_1_3_20"], FieldAttribute.UserInput);
                }
            } else {
                // _3_9 opens for input only when both K01000 flags are 1. This matches the
                // condition that takes its value from M25000 below, except that the value test
                // also requires H02100_T_2_1_1 to be exactly 0.
                if ( (D["K01000_T_1_1_28"].C == 1) && (D["K01000_T_1_1_29"].C == 1) ) {
                    SetFieldAttribute(D["H02222_T_1_3_9"], FieldAttribute.UserInput);
                } else {
                    SetFieldAttribute(D["H02222_T_1_3_9"], FieldAttribute.Normal);
                }
                SetFieldAttribute(D["H02222_T_1_1_9"], FieldAttribute.Normal);
                SetFieldAttribute(D["H02222_T_1_2_9"], FieldAttribute.Normal);
                SetFieldAttribute(D["H02222_T_1_3_13"], FieldAttribute.Normal);
                SetFieldAttribute(D["H02222_T_1_1_14"], FieldAttribute.Normal);
                SetFieldAttribute(D["H02222_T_1_2_14"], FieldAttribute.Normal);
                SetFieldAttribute(D["H02222_T_1_3_14"], FieldAttribute.Normal);
                // Outside the H02100_T_2_1_1 == 1 case, every suffix 17 to 20 item is locked, and
                // the code below forces their values to 0.
                SetFieldAttribute(D["H02222_T_1_1_17"], FieldAttribute.Locked);
                SetFieldAttribute(D["H02222_T_1_2_17"], FieldAttribute.Locked);
                SetFieldAttribute(D["H02222_T_1_3_17"], FieldAttribute.Locked);
                SetFieldAttribute(D["H02222_T_1_1_18"], FieldAttribute.Locked);
                SetFieldAttribute(D["H02222_T_1_2_18"], FieldAttribute.Locked);
                SetFieldAttribute(D["H02222_T_1_3_18"], FieldAttribute.Locked);
                SetFieldAttribute(D["H02222_T_1_1_19"], FieldAttribute.Locked);
                SetFieldAttribute(D["H02222_T_1_2_19"], FieldAttribute.Locked);
                SetFieldAttribute(D["H02222_T_1_3_19"], FieldAttribute.Locked);
                SetFieldAttribute(D["H02222_T_1_1_20"], FieldAttribute.Locked);
                SetFieldAttribute(D["H02222_T_1_2_20"], FieldAttribute.Locked);
                SetFieldAttribute(D["H02222_T_1_3_20"], FieldAttribute.Locked);
            }

            // Values are written whatever attribute was just set, so an item marked UserInput is
            // still overwritten from its source on each call.
            D["H02222_T_1_1_9"].C = D["M02001_T_2_4_1"].C;
            D["H02222_T_1_2_9"].C = D["M02001_T_2_4_2"].C;
            if ( (D["K01000_T_1_1_28"].C == 1) && (D["K01000_T_1_1_29"].C == 1) && (D["H02100_T_2_1_1"].C == 0) ) {
                D["H02222_T_1_3_9"].C = D["M25000_T_1_2_11"].C;
            } else {
                D["H02222_T_1_3_9"].C = D["M02001_T_2_4_3"].C;
            }
            D["H02222_T_1_4_9"].C = D["H02222_T_1_1_9"].C + D["H02222_T_1_2_9"].C + D["H02222_T_1_3_9"].C;
            if ( D["H02100_T_2_1_1"].C == 0 ) {
                // When the flag is 0, the value is derived from _1_9; any other flag value takes
                // the copy from M02001. For example, _1_9 = 10300 gives 10300 * 3 / 103 = 300
                // before Utility.RoundDown. The next two blocks repeat this pattern with 4 / 105
                // and 6.3M / 108.
                D["H02222_T_1_1_10"].C = Utility.RoundDown(D["H02222_T_1_1_9"].C * 3 / 103);
            } else {
                D["H02222_T_1_1_10"].C = D["M02001_T_2_4_6"].C;
            }
            if ( D["H02100_T_2_1_1"].C == 0 ) {
                D["H02222_T_1_2_10"].C = Utility.RoundDown(D["H02222_T_1_2_9"].C * 4 / 105);
            } else {
                D["H02222_T_1_2_10"].C = D["M02001_T_2_4_7"].C;
            }
            if ( D["H02100_T_2_1_1"].C == 0 ) {
                // For _3_9 = 10800 the expression gives 10800 * 6.3 / 108 = 630 before
                // Utility.RoundDown.
                D["H02222_T_1_3_10"].C = Utility.RoundDown(D["H02222_T_1_3_9"].C * 6.3M / 108);
            } else {
                D["H02222_T_1_3_10"].C = D["M02001_T_2_4_8"].C;
            }
            D["H02222_T_1_4_10"].C = D["H02222_T_1_1_10"].C + D["H02222_T_1_2_10"].C + D["H02222_T_1_3_10"].C;

            // Only the _3_ group carries suffixes 11, 12 and 13, so their _4_ totals are plain
            // copies rather than sums.
            D["H02222_T_1_3_11"].C = D["M02001_T_5_4_1"].C;
            D["H02222_T_1_4_11"].C = D["H02222_T_1_3_11"].C;
            // Below 95, the value is copied from M02001_T_5_4_3. At 95 or more it is _3_11 times
            // 0.063; for example, 1000 gives 63.000 before Utility.RoundDown.
            if ( D["H02222_T_1_4_8"].C < 95 ) {
                D["H02222_T_1_3_12"].C = D["M02001_T_5_4_3"].C;
            } else {
                D["H02222_T_1_3_12"].C = Utility.RoundDown(D["H02222_T_1_3_11"].C * 0.063M);
            }
            D["H02222_T_1_4_12"].C = D["H02222_T_1_3_12"].C;

            D["H02222_T_1_3_13"].C = D["M02001_T_2_4_11"].C;
            D["H02222_T_1_4_13"].C = D["H02222_T_1_3_13"].C;

            D["H02222_T_1_1_14"].C = D["M02001_T_2_4_14"].C;
            D["H02222_T_1_2_14"].C = D["M02001_T_2_4_15"].C;
            D["H02222_T_1_3_14"].C = D["M02001_T_2_4_16"].C;
            D["H02222_T_1_4_14"].C = D["H02222_T_1_1_14"].C + D["H02222_T_1_2_14"].C + D["H02222_T_1_3_14"].C;

            // Suffix 15 adds suffixes 10 and 14 for the first two groups, while the _3_ group also
            // adds _3_12 and _3_13, which only that group has.
            D["H02222_T_1_1_15"].C = D["H02222_T_1_1_10"].C + D["H02222_T_1_1_14"].C;
            D["H02222_T_1_2_15"].C = D["H02222_T_1_2_10"].C + D["H02222_T_1_2_14"].C;
            D["H02222_T_1_3_15"].C = D["H02222_T_1_3_10"].C + D["H02222_T_1_3_12"].C + D["H02222_T_1_3_13"].C + D["H02222_T_1_3_14"].C;
            D["H02222_T_1_4_15"].C = D["H02222_T_1_1_15"].C + D["H02222_T_1_2_15"].C + D["H02222_T_1_3_15"].C;
            // Suffix 16 is 0 when H02100_T_2_1_1 is 1 and a copy of suffix 15 otherwise. Suffixes
            // 19 and 20 are forced to 0 unless the flag is 1, so suffix 16 and those two
            // contribute to suffix 23 in opposite cases.
            if ( D["H02100_T_2_1_1"].C == 1 ) {
                D["H02222_T_1_1_16"].C = 0;
            } else {
                D["H02222_T_1_1_16"].C = D["H02222_T_1_1_15"].C;
            }
            if ( D["H02100_T_2_1_1"].C == 1 ) {
                D["H02222_T_1_2_16"].C = 0;
            } else {
                D["H02222_T_1_2_16"].C = D["H02222_T_1_2_15"].C;
            }
            if ( D["H02100_T_2_1_1"].C == 1 ) {
                D["H02222_T_1_3_16"].C = 0;
            } else {
                D["H02222_T_1_3_16"].C = D["H02222_T_1_3_15"].C;
            }
            D["H02222_T_1_4_16"].C = D["H02222_T_1_1_16"].C + D["H02222_T_1_2_16"].C + D["H02222_T_1_3_16"].C;
            // Suffixes 17 and 18 are filled only when the flag is 1 and M02001_T_1_1_1 is 0, the
            // same case in which their attributes were opened above. Each is a sum of M02001
            // items, and the _3_ group takes two extra terms.
            if ( (D["H02100_T_2_1_1"].C == 1) && (D["M02001_T_1_1_1"].C == 0) ) {
                D["H02222_T_1_1_17"].C = D["M02001_T_2_1_6"].C + D["M02001_T_2_1_14"].C;
            } else {
                D["H02222_T_1_1_17"].C = 0;
            }
            if ( (D["H02100_T_2_1_1"].C == 1) && (D["M02001_T_1_1_1"].C == 0) ) {
                D["H02222_T_1_2_17"].C = D["M02001_T_2_1_7"].C + D["M02001_T_2_1_15"].C;
            } else {
                D["H02222_T_1_2_17"].C = 0;
            }
            if ( (D["H02100_T_2_1_1"].C == 1) && (D["M02001_T_1_1_1"].C == 0) ) {
                D["H02222_T_1_3_17"].C = D["M02001_T_2_1_8"].C + D["M02001_T_2_1_11"].C + D["M02001_T_2_1_16"].C + D["M02001_T_5_1_3"].C;
            } else {
                D["H02222_T_1_3_17"].C = 0;
            }
            D["H02222_T_1_4_17"].C = D["H02222_T_1_1_17"].C + D["H02222_T_1_2_17"].C + D["H02222_T_1_3_17"].C;
            if ( (D["H02100_T_2_1_1"].C == 1) && (D["M02001_T_1_1_1"].C == 0) ) {
                D["H02222_T_1_1_18"].C = D["M02001_T_2_2_6"].C + D["M02001_T_2_2_14"].C;
            } else {
                D["H02222_T_1_1_18"].C = 0;
            }
            if ( (D["H02100_T_2_1_1"].C == 1) && (D["M02001_T_1_1_1"].C == 0) ) {
                D["H02222_T_1_2_18"].C = D["M02001_T_2_2_7"].C + D["M02001_T_2_2_15"].C;
            } else {
                D["H02222_T_1_2_18"].C = 0;
            }
            if ( (D["H02100_T_2_1_1"].C == 1) && (D["M02001_T_1_1_1"].C == 0) ) {
                D["H02222_T_1_3_18"].C = D["M02001_T_2_2_8"].C + D["M02001_T_2_2_11"].C + D["M02001_T_2_2_16"].C + D["M02001_T_5_2_3"].C;
            } else {
                D["H02222_T_1_3_18"].C = 0;
            }
            D["H02222_T_1_4_18"].C = D["H02222_T_1_1_18"].C + D["H02222_T_1_2_18"].C + D["H02222_T_1_3_18"].C;
            if ( (D["H02100_T_2_1_1"].C == 1) && (D["M02001_T_1_1_1"].C == 0) ) {
                // A product of 0 means at least one of M02001_T_4_1_2 and M02001_T_4_1_3 is 0. In
                // that case the ratio is _4_4 / _4_7, or 0 when _4_7 is 0; otherwise it is
                // M02001_T_4_1_2 / M02001_T_4_1_3. Only suffix 18 is scaled: with 17 = 1000, 18 =
                // 400 and a ratio of 3 / 4, RoundDown receives 1000 + 300 = 1300. The next two
                // blocks repeat this for the _2_ and _3_ groups.
                if ( D["M02001_T_4_1_2"].C * D["M02001_T_4_1_3"].C == 0 ) {
                    decimal 課税売上割合;
                    課税売上割合 = 0;
                    if ( D["H02222_T_1_4_7"].C != 0 ) {
                        // The zero check keeps a 0 divisor out of the division, which would
                        // otherwise throw DivideByZeroException.
                        課税売上割合 = D["H02222_T_1_4_4"].C / D["H02222_T_1_4_7"].C;
                    }
                    D["H02222_T_1_1_19"].C = Utility.RoundDown(D["H02222_T_1_1_17"].C + D["H02222_T_1_1_18"].C * 課税売上割合);
                } else {
                    decimal 準ずる割合;
                    準ずる割合 = 0;
                    if ( D["M02001_T_4_1_3"].C != 0 ) {
                        準ずる割合 = D["M02001_T_4_1_2"].C / D["M02001_T_4_1_3"].C;
                    }
                    D["H02222_T_1_1_19"].C = Utility.RoundDown(D["H02222_T_1_1_17"].C + D["H02222_T_1_1_18"].C * 準ずる割合);
                }
            } else {
                D["H02222_T_1_1_19"].C = 0;
            }
            if ( (D["H02100_T_2_1_1"].C == 1) && (D["M02001_T_1_1_1"].C == 0) ) {
                if ( D["M02001_T_4_1_2"].C * D["M02001_T_4_1_3"].C == 0 ) {
                    decimal 課税売上割合;
                    課税売上割合 = 0;
                    if ( D["H02222_T_1_4_7"].C != 0 ) {
                        課税売上割合 = D["H02222_T_1_4_4"].C / D["H02222_T_1_4_7"].C;
                    }
                    D["H02222_T_1_2_19"].C = Utility.RoundDown(D["H02222_T_1_2_17"].C + D["H02222_T_1_2_18"].C * 課税売上割合);
                } else {
                    decimal 準ずる割合;
                    準ずる割合 = 0;
                    if ( D["M02001_T_4_1_3"].C != 0 ) {
                        準ずる割合 = D["M02001_T_4_1_2"].C / D["M02001_T_4_1_3"].C;
                    }
                    D["H02222_T_1_2_19"].C = Utility.RoundDown(D["H02222_T_1_2_17"].C + D["H02222_T_1_2_18"].C * 準ずる割合);
                }
            } else {
                D["H02222_T_1_2_19"].C = 0;
            }
            if ( (D["H02100_T_2_1_1"].C == 1) && (D["M02001_T_1_1_1"].C == 0) ) {
                if ( D["M02001_T_4_1_2"].C * D["M02001_T_4_1_3"].C == 0 ) {
                    decimal 課税売上割合;
                    課税売上割合 = 0;
                    if ( D["H02222_T_1_4_7"].C != 0 ) {
                        課税売上割合 = D["H02222_T_1_4_4"].C / D["H02222_T_1_4_7"].C;
                    }
                    D["H02222_T_1_3_19"].C = Utility.RoundDown(D["H02222_T_1_3_17"].C + D["H02222_T_1_3_18"].C * 課税売上割合);
                } else {
                    decimal 準ずる割合;
                    準ずる割合 = 0;
                    if ( D["M02001_T_4_1_3"].C != 0 ) {
                        準ずる割合 = D["M02001_T_4_1_2"].C / D["M02001_T_4_1_3"].C;
                    }
                    D["H02222_T_1_3_19"].C = Utility.RoundDown(D["H02222_T_1_3_17"].C + D["H02222_T_1_3_18"].C * 準ずる割合);
                }
            } else {
                D["H02222_T_1_3_19"].C = 0;
            }
            D["H02222_T_1_4_19"].C = D["H02222_T_1_1_19"].C + D["H02222_T_1_2_19"].C + D["H02222_T_1_3_19"].C;
            // Suffix 20 is filled only when the flag is 1 and M02001_T_1_1_1 is 1. It is suffix 15
            // times _4_4 / _4_7, or 0 when _4_7 is 0. For example, _4_4 = 800, _4_7 = 1000 and
            // _1_15 = 250 give 200.
            if ( (D["H02100_T_2_1_1"].C == 1) && (D["M02001_T_1_1_1"].C == 1) ) {
                decimal 課税売上割合;
                課税売上割合 = 0;
                if ( D["H02222_T_1_4_7"].C != 0 ) {
                    課税売上割合 = D["H02222_T_1_4_4"].C / D["H02222_T_1_4_7"].C;
                }
                D["H02222_T_1_1_20"].C = Utility.RoundDown(D["H02222_T_1_1_15"].C * 課税売上割合);
            } else {
                D["H02222_T_1_1_20"].C = 0;
            }
            if ( (D["H02100_T_2_1_1"].C == 1) && (D["M02001_T_1_1_1"].C == 1) ) {
                decimal 課税売上割合;
                課税売上割合 = 0;
                if ( D["H02222_T_1_4_7"].C != 0 ) {
                    課税売上割合 = D["H02222_T_1_4_4"].C / D["H02222_T_1_4_7"].C;
                }
                D["H02222_T_1_2_20"].C = Utility.RoundDown(D["H02222_T_1_2_15"].C * 課税売上割合);
            } else {
                D["H02222_T_1_2_20"].C = 0;
            }
            if ( (D["H02100_T_2_1_1"].C == 1) && (D["M02001_T_1_1_1"].C == 1) ) {
                // The _3_ group applies the same ratio in one expression, multiplying _3_15 by
                // _4_4 before dividing by _4_7. The conditional returns 0 before any division when
                // _4_7 is 0.
                D["H02222_T_1_3_20"].C = (D["H02222_T_1_4_7"].C == 0) ? 0 : Utility.RoundDown(D["H02222_T_1_3_15"].C * D["H02222_T_1_4_4"].C / D["H02222_T_1_4_7"].C);
            } else {
                D["H02222_T_1_3_20"].C = 0;
            }
            D["H02222_T_1_4_20"].C = D["H02222_T_1_1_20"].C + D["H02222_T_1_2_20"].C + D["H02222_T_1_3_20"].C;
            // Suffixes 21, 22, 31 and 25 are not derived here; only their _4_ totals are
            // recomputed from the three group values currently held in D.
            D["H02222_T_1_4_21"].C = D["H02222_T_1_1_21"].C + D["H02222_T_1_2_21"].C + D["H02222_T_1_3_21"].C;
            D["H02222_T_1_4_22"].C = D["H02222_T_1_1_22"].C + D["H02222_T_1_2_22"].C + D["H02222_T_1_3_22"].C;
            D["H02222_T_1_4_31"].C = D["H02222_T_1_1_31"].C + D["H02222_T_1_2_31"].C + D["H02222_T_1_3_31"].C;
            // Suffix 23 passes the six-term sum of suffixes 16, 19, 20, 21, 22 and 31 to
            // Utility.NegativeToZero, and suffix 24 passes the same sum negated. For a sum of
            // -500, the two calls receive -500 and 500. Any change to the terms of a group must be
            // made in both places.
            D["H02222_T_1_1_23"].C = Utility.NegativeToZero(D["H02222_T_1_1_16"].C + D["H02222_T_1_1_19"].C + D["H02222_T_1_1_20"].C + D["H02222_T_1_1_21"].C + D["H02222_T_1_1_22"].C + D["H02222_T_1_1_31"].C);
            D["H02222_T_1_2_23"].C = Utility.NegativeToZero(D["H02222_T_1_2_16"].C + D["H02222_T_1_2_19"].C + D["H02222_T_1_2_20"].C + D["H02222_T_1_2_21"].C + D["H02222_T_1_2_22"].C + D["H02222_T_1_2_31"].C);
            D["H02222_T_1_3_23"].C = Utility.NegativeToZero(D["H02222_T_1_3_16"].C + D["H02222_T_1_3_19"].C + D["H02222_T_1_3_20"].C + D["H02222_T_1_3_21"].C + D["H02222_T_1_3_22"].C + D["H02222_T_1_3_31"].C);
            D["H02222_T_1_4_23"].C = D["H02222_T_1_1_23"].C + D["H02222_T_1_2_23"].C + D["H02222_T_1_3_23"].C;
            D["H02222_T_1_1_24"].C = Utility.NegativeToZero((D["H02222_T_1_1_16"].C + D["H02222_T_1_1_19"].C + D["H02222_T_1_1_20"].C + D["H02222_T_1_1_21"].C + D["H02222_T_1_1_22"].C + D["H02222_T_1_1_31"].C) * -1);
            D["H02222_T_1_2_24"].C = Utility.NegativeToZero((D["H02222_T_1_2_16"].C + D["H02222_T_1_2_19"].C + D["H02222_T_1_2_20"].C + D["H02222_T_1_2_21"].C + D["H02222_T_1_2_22"].C + D["H02222_T_1_2_31"].C) * -1);
            D["H02222_T_1_3_24"].C = Utility.NegativeToZero((D["H02222_T_1_3_16"].C + D["H02222_T_1_3_19"].C + D["H02222_T_1_3_20"].C + D["H02222_T_1_3_21"].C + D["H02222_T_1_3_22"].C + D["H02222_T_1_3_31"].C) * -1);
            D["H02222_T_1_4_24"].C = D["H02222_T_1_1_24"].C + D["H02222_T_1_2_24"].C + D["H02222_T_1_3_24"].C;
            D["H02222_T_1_4_25"].C = D["H02222_T_1_1_25"].C + D["H02222_T_1_2_25"].C + D["H02222_T_1_3_25"].C;

        }

        /// <summary>
        /// 項目の属性を設定する。
        /// </summary>
        /// <param name="Item_">
        /// 項目。
        /// </param>
        /// <param name="Value_">
        /// 属性。
        /// </param>
        /// <remarks>
        /// 既に入力ロックされている場合には、<c>FieldAttribute.UserInput</c>は設定できない。
        /// </remarks>
        private void SetFieldAttribute(DataItem Item_, FieldAttribute Value_) {
            // Only the change from InputLocked to UserInput is refused, and it is refused
            // silently, leaving the item InputLocked. Any other requested value, including Normal
            // or Locked, replaces an InputLocked attribute.
            if ( (Item_.A == FieldAttribute.InputLocked) && (Value_ == FieldAttribute.UserInput) ) {
                return;
            } else {
                Item_.A = Value_;
            }
        }

    }
}
