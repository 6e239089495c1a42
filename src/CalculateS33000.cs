/*
 * Recomputes the S33000 form's fields from one shared Lambda.DataManager, reading entries keyed by
 * other form prefixes (S32000, H04100, H05100, M03001, K01000) and writing S33000 entries plus one
 * K01000 entry. Calculate is a single top-down pass: it first sets field attributes, then branches
 * on those attributes, and later steps read values that earlier steps stored, so the order of the
 * statements is part of the result. X_SHINKOKUKBNkubunCD chooses how the two parallel blocks of
 * amounts (_8 to _14 and _17 to _25) combine into _26. Later sections fill six group totals and
 * their shares of a common sum, switch two alternative entries between ReadOnly and
 * AutoAssignment, clear and encode the account fields, and finish with a three-way text flag.
 */
namespace Hand.Fendevio.Shohi32
{
    using System;
	using Infragistics.Win;
	using Infragistics.Win.Misc;
	using Infragistics.Win.UltraWinGrid;
	using Infragistics.Win.UltraWinEditors;
	using Infragistics.Win.UltraWinTabControl;
	using Infragistics.Win.UltraWinTree;
	using Infragistics.Win.UltraWinToolbars;
	using Infragistics.Win.UltraWinTabbedMdi;
	using Uty = Hand.Fendevio.Lambda.Utility;

    /// <summary>
    /// Implements Lambda.ICalculate for the form whose key FormName returns; every S33000_ entry
    /// written below uses that same prefix.
    /// </summary>
    internal class CalculateS33000 : Lambda.ICalculate
    {
        public string FormName
        {
            get
            {
                return "S33000";
            }
        }

        /// <summary>
        /// Rewrites every derived S33000 field on each call from the current contents of D, so
        /// calling it twice on unchanged data gives the same values; it reads nothing from
        /// eventArgs_.
        /// </summary>
        public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
        {
            if (D["X_SHINKOKUKBNkubunCD"].C == 2 || D["X_SHINKOKUKBNkubunCD"].C == 4)
            {
               D["S33000_T_1_1_10"].A = Lambda.FieldAttribute.ReadOnly;
               D["S33000_T_1_1_21"].A = Lambda.FieldAttribute.ReadOnly;
            }
            else
            {
                D["S33000_T_1_1_10"].A = Lambda.FieldAttribute.Ignore;
                D["S33000_T_1_1_21"].A = Lambda.FieldAttribute.Ignore;
            }

            // Plain copies from other forms; _9, _11, _12 and the rest below read these values, so
            // the copies must stay ahead of them.
            D["S33000_T_1_1_1"].C = D["S32000_T_1_1_1"].C;
            D["S33000_T_1_1_2"].C = D["S32000_T_1_1_11"].C;
            D["S33000_T_1_1_3"].C = D["H04100_T_1_4_3"].C;
            D["S33000_T_1_1_4"].C = D["H04100_T_1_4_4"].C;
            D["S33000_T_1_1_5"].C = D["S32000_T_1_1_17"].C;
            D["S33000_T_1_1_6"].C = D["H04100_T_1_4_6"].C;
            D["S33000_T_1_1_7"].C = D["H04100_T_1_4_7"].C;
            // The same source H04100_T_1_4_10 feeds two fields: _8 gets NegativeToZero of its
            // negation and _9 gets NegativeToZero of the value itself, then RoundDown to 2.
            D["S33000_T_1_1_8"].C = Uty.NegativeToZero(D["H04100_T_1_4_10"].C * -1);
            D["S33000_T_1_1_9"].C = Uty.RoundDown(Uty.NegativeToZero(D["H04100_T_1_4_10"].C), 2);
            if (D["S33000_T_1_1_10"].A == Lambda.FieldAttribute.Writable ||
                D["S33000_T_1_1_10"].A == Lambda.FieldAttribute.Ignore)
            {
                // The kept entry is rounded down and written back as a string through SS rather
                // than assigned to C.
                D["S33000_T_1_1_10"].SS = Convert.ToString(Uty.RoundDown(D["S33000_T_1_1_10"].C, 2));
            }
            else
            {
                D["S33000_T_1_1_10"].C = 0;
            }
            // _11 takes NegativeToZero of _9 - _10 and _12 takes it of the reverse; with _9 = 500
            // and _10 = 200 the two operands are 300 and -300.
            D["S33000_T_1_1_11"].C = Uty.NegativeToZero(D["S33000_T_1_1_9"].C - D["S33000_T_1_1_10"].C);
            D["S33000_T_1_1_12"].C = Uty.NegativeToZero(D["S33000_T_1_1_10"].C - D["S33000_T_1_1_9"].C);
            D["S33000_T_1_1_13"].C = 0;

            if (D["X_SHINKOKUKBNkubunCD"].C == 3 || D["X_SHINKOKUKBNkubunCD"].C == 4)
            {
                D["S33000_T_1_1_14"].C = Uty.RoundDown(
                    D["S33000_T_1_1_11"].C - D["S33000_T_1_1_8"].C - D["S33000_T_1_1_12"].C - D["S33000_T_1_1_13"].C, 2);
            }
            else
            {
                D["S33000_T_1_1_14"].C = 0;
            }

            D["S33000_T_1_1_15"].C = Uty.NegativeToZero(
                D["M03001_T_2_3_31"].C +
                D["M03001_T_2_3_32"].C +
                D["M03001_T_2_3_33"].C +
                D["M03001_T_2_3_34"].C +
                D["M03001_T_2_3_35"].C +
                D["M03001_T_3_1_1"].C);
            D["S33000_T_1_1_16"].C = D["K01000_T_1_1_25"].C;
            if (D["K01000_T_1_1_27"].C == 0)
            {
                D["S33000_T_1_1_17"].C = Uty.NegativeToZero(D["H04100_T_1_4_13"].C * -1);
            }
            else
            {
                D["S33000_T_1_1_17"].C = D["H04100_T_1_4_11"].C;
            }
            if (D["K01000_T_1_1_27"].C == 0)
            {
                D["S33000_T_1_1_18"].C = Uty.RoundDown(Uty.NegativeToZero(D["H04100_T_1_4_13"].C), 2);
            }
            else
            {
                D["S33000_T_1_1_18"].C = D["H04100_T_1_4_12"].C;
            }
            if (D["K01000_T_1_1_27"].C == 0)
            {
                D["S33000_T_1_1_19"].C = Uty.NegativeToZero(D["H04100_T_1_4_16"].C * -1);
            }
            else
            {
                D["S33000_T_1_1_19"].C = D["H04100_T_1_4_14"].C;
            }
            if (D["K01000_T_1_1_27"].C == 0)
            {
                D["S33000_T_1_1_20"].C = Uty.RoundDown(Uty.NegativeToZero(D["H04100_T_1_4_16"].C), 2);
            }
            else
            {
                D["S33000_T_1_1_20"].C = D["H04100_T_1_4_15"].C;
            }
            if (D["S33000_T_1_1_21"].A == Lambda.FieldAttribute.Writable ||
                D["S33000_T_1_1_21"].A == Lambda.FieldAttribute.Ignore)
            {
                D["S33000_T_1_1_21"].SS = Convert.ToString(Uty.RoundDown(D["S33000_T_1_1_21"].C, 2));
            }
            else
            {
                D["S33000_T_1_1_21"].C = 0;
            }
            D["S33000_T_1_1_22"].C = Uty.NegativeToZero(D["S33000_T_1_1_20"].C - D["S33000_T_1_1_21"].C);
            D["S33000_T_1_1_23"].C = Uty.NegativeToZero(D["S33000_T_1_1_21"].C - D["S33000_T_1_1_20"].C);
            D["S33000_T_1_1_24"].C = 0;

            if (D["X_SHINKOKUKBNkubunCD"].C == 3 || D["X_SHINKOKUKBNkubunCD"].C == 4)
            {
                D["S33000_T_1_1_25"].C = Uty.RoundDown(
                    D["S33000_T_1_1_22"].C - D["S33000_T_1_1_19"].C - D["S33000_T_1_1_23"].C - D["S33000_T_1_1_24"].C, 2);
            }
            else
            {
                D["S33000_T_1_1_25"].C = 0;
            }
            // Codes 1 and 2 net both blocks at once; for code 1 the result may stay negative,
            // while code 2 passes it through NegativeToZero. Codes 3, 4 and any other value take
            // _14 + _25, which is 0 + 0 for codes outside 3 and 4.
            if (D["X_SHINKOKUKBNkubunCD"].C == 1 || D["X_SHINKOKUKBNkubunCD"].C == 2)
            {
                D["S33000_T_1_1_26"].C =
                    D["S33000_T_1_1_11"].C + D["S33000_T_1_1_22"].C -
                    D["S33000_T_1_1_8"].C - D["S33000_T_1_1_12"].C -
                    D["S33000_T_1_1_19"].C - D["S33000_T_1_1_23"].C;
                if (D["X_SHINKOKUKBNkubunCD"].C == 2)
                {
                    D["S33000_T_1_1_26"].C = Uty.NegativeToZero(D["S33000_T_1_1_26"].C);
                }
            }
            else
            {
                D["S33000_T_1_1_26"].C = D["S33000_T_1_1_14"].C + D["S33000_T_1_1_25"].C;
            }
            // Nothing in this method sets the attribute of S33000_T_4_1_1 to _6, so the branch
            // depends on what it held when Calculate was called: Writable keeps the entered value
            // rounded down to 3, anything else recomputes it from five consecutive M03001 fields.
            if (D["S33000_T_4_1_1"].A == Lambda.FieldAttribute.Writable)
            {
                D["S33000_T_4_1_1"].SS = Convert.ToString(Uty.RoundDown(D["S33000_T_4_1_1"].C, 3));
            }
            else
            {
                D["S33000_T_4_1_1"].C = Uty.Round(Uty.NegativeToZero(
                    D["M03001_T_2_3_1"].C +
                    D["M03001_T_2_3_2"].C +
                    D["M03001_T_2_3_3"].C +
                    D["M03001_T_2_3_4"].C +
                    D["M03001_T_2_3_5"].C), 3);
            }
            if (D["S33000_T_4_1_2"].A == Lambda.FieldAttribute.Writable)
            {
                D["S33000_T_4_1_2"].SS = Convert.ToString(Uty.RoundDown(D["S33000_T_4_1_2"].C, 3));
            }
            else
            {
                D["S33000_T_4_1_2"].C = Uty.Round(Uty.NegativeToZero(
                    D["M03001_T_2_3_6"].C +
                    D["M03001_T_2_3_7"].C +
                    D["M03001_T_2_3_8"].C +
                    D["M03001_T_2_3_9"].C +
                    D["M03001_T_2_3_10"].C), 3);
            }
            if (D["S33000_T_4_1_3"].A == Lambda.FieldAttribute.Writable)
            {
                D["S33000_T_4_1_3"].SS = Convert.ToString(Uty.RoundDown(D["S33000_T_4_1_3"].C, 3));
            }
            else
            {
                D["S33000_T_4_1_3"].C = Uty.Round(Uty.NegativeToZero(
                    D["M03001_T_2_3_11"].C +
                    D["M03001_T_2_3_12"].C +
                    D["M03001_T_2_3_13"].C +
                    D["M03001_T_2_3_14"].C +
                    D["M03001_T_2_3_15"].C), 3);
            }
            if (D["S33000_T_4_1_4"].A == Lambda.FieldAttribute.Writable)
            {
                D["S33000_T_4_1_4"].SS = Convert.ToString(Uty.RoundDown(D["S33000_T_4_1_4"].C, 3));
            }
            else
            {
                D["S33000_T_4_1_4"].C = Uty.Round(Uty.NegativeToZero(
                    D["M03001_T_2_3_16"].C +
                    D["M03001_T_2_3_17"].C +
                    D["M03001_T_2_3_18"].C +
                    D["M03001_T_2_3_19"].C +
                    D["M03001_T_2_3_20"].C), 3);
            }
            if (D["S33000_T_4_1_5"].A == Lambda.FieldAttribute.Writable)
            {
                D["S33000_T_4_1_5"].SS = Convert.ToString(Uty.RoundDown(D["S33000_T_4_1_5"].C, 3));
            }
            else
            {
                D["S33000_T_4_1_5"].C = Uty.Round(Uty.NegativeToZero(
                    D["M03001_T_2_3_21"].C +
                    D["M03001_T_2_3_22"].C +
                    D["M03001_T_2_3_23"].C +
                    D["M03001_T_2_3_24"].C +
                    D["M03001_T_2_3_25"].C), 3);
            }
            if (D["S33000_T_4_1_6"].A == Lambda.FieldAttribute.Writable)
            {
                D["S33000_T_4_1_6"].SS = Convert.ToString(Uty.RoundDown(D["S33000_T_4_1_6"].C, 3));
            }
            else
            {
                D["S33000_T_4_1_6"].C = Uty.Round(Uty.NegativeToZero(
                    D["M03001_T_2_3_26"].C +
                    D["M03001_T_2_3_27"].C +
                    D["M03001_T_2_3_28"].C +
                    D["M03001_T_2_3_29"].C +
                    D["M03001_T_2_3_30"].C), 3);
            }
            // Shared denominator for the six shares below; it adds M03001_T_2_3_31 to _35, while
            // the numerators use fields 1 to 30, five per group.
            Decimal sum =
                Uty.NegativeToZero(
                    D["M03001_T_2_3_31"].C +
                    D["M03001_T_2_3_32"].C +
                    D["M03001_T_2_3_33"].C +
                    D["M03001_T_2_3_34"].C +
                    D["M03001_T_2_3_35"].C);
            // The sum == 0 test avoids a decimal division by zero, which would throw. Example: a
            // group total of 30 against sum 120 gives 30 / 120 * 100 = 25 before RoundDown.
            D["S33000_T_4_2_1"].C = sum == 0 ? 0 : Uty.RoundDown(
                Uty.NegativeToZero(
                    D["M03001_T_2_3_1"].C +
                    D["M03001_T_2_3_2"].C +
                    D["M03001_T_2_3_3"].C +
                    D["M03001_T_2_3_4"].C +
                    D["M03001_T_2_3_5"].C) / sum * 100, -1);
            // Numerator and denominator come from different fields, so nothing above bounds the
            // share; values over 100 are capped here, and the same cap follows each of the other
            // five shares.
            if (D["S33000_T_4_2_1"].C > 100)
            {
                D["S33000_T_4_2_1"].C = 100;
            }
            D["S33000_T_4_2_2"].C = sum == 0 ? 0 : Uty.RoundDown(
                Uty.NegativeToZero(
                    D["M03001_T_2_3_6"].C +
                    D["M03001_T_2_3_7"].C +
                    D["M03001_T_2_3_8"].C +
                    D["M03001_T_2_3_9"].C +
                    D["M03001_T_2_3_10"].C) / sum * 100, -1);
            if (D["S33000_T_4_2_2"].C > 100)
            {
                D["S33000_T_4_2_2"].C = 100;
            }
            D["S33000_T_4_2_3"].C = sum == 0 ? 0 : Uty.RoundDown(
                Uty.NegativeToZero(
                    D["M03001_T_2_3_11"].C +
                    D["M03001_T_2_3_12"].C +
                    D["M03001_T_2_3_13"].C +
                    D["M03001_T_2_3_14"].C +
                    D["M03001_T_2_3_15"].C) / sum * 100, -1);
            if (D["S33000_T_4_2_3"].C > 100)
            {
                D["S33000_T_4_2_3"].C = 100;
            }
            D["S33000_T_4_2_4"].C = sum == 0 ? 0 : Uty.RoundDown(
                Uty.NegativeToZero(
                    D["M03001_T_2_3_16"].C +
                    D["M03001_T_2_3_17"].C +
                    D["M03001_T_2_3_18"].C +
                    D["M03001_T_2_3_19"].C +
                    D["M03001_T_2_3_20"].C) / sum * 100, -1);
            if (D["S33000_T_4_2_4"].C > 100)
            {
                D["S33000_T_4_2_4"].C = 100;
            }
            D["S33000_T_4_2_5"].C = sum == 0 ? 0 : Uty.RoundDown(
                Uty.NegativeToZero(
                    D["M03001_T_2_3_21"].C +
                    D["M03001_T_2_3_22"].C +
                    D["M03001_T_2_3_23"].C +
                    D["M03001_T_2_3_24"].C +
                    D["M03001_T_2_3_25"].C) / sum * 100, -1);
            if (D["S33000_T_4_2_5"].C > 100)
            {
                D["S33000_T_4_2_5"].C = 100;
            }
            D["S33000_T_4_2_6"].C = sum == 0 ? 0 : Uty.RoundDown(
                Uty.NegativeToZero(
                    D["M03001_T_2_3_26"].C +
                    D["M03001_T_2_3_27"].C +
                    D["M03001_T_2_3_28"].C +
                    D["M03001_T_2_3_29"].C +
                    D["M03001_T_2_3_30"].C) / sum * 100, -1);
            if (D["S33000_T_4_2_6"].C > 100)
            {
                D["S33000_T_4_2_6"].C = 100;
            }
            // The three blocks below test the same condition. Only when H05100_T_1_4_5 is zero and
            // H05100_T_1_4_20 differs from _37 is T_4_3_1 ReadOnly, T_4_3_2 AutoAssignment and
            // T_4_3_3 set to 1; in every other case the attributes swap and T_4_3_3 is 2, so
            // exactly one of the two entries is ReadOnly.
            if (D["H05100_T_1_4_5"].C == 0)
            {
                if (D["H05100_T_1_4_20"].C != D["H05100_T_1_4_37"].C)
                {
                    D["S33000_T_4_3_1"].A = Lambda.FieldAttribute.ReadOnly;
                }
                else
                {
                    D["S33000_T_4_3_1"].A = Lambda.FieldAttribute.AutoAssignment;
                }
            }
            else
            {
                D["S33000_T_4_3_1"].A = Lambda.FieldAttribute.AutoAssignment;
            }
            if (D["H05100_T_1_4_5"].C == 0)
            {
                if (D["H05100_T_1_4_20"].C != D["H05100_T_1_4_37"].C)
                {
                    D["S33000_T_4_3_2"].A = Lambda.FieldAttribute.AutoAssignment;
                }
                else
                {
                    D["S33000_T_4_3_2"].A = Lambda.FieldAttribute.ReadOnly;
                }
            }
            else
            {
                D["S33000_T_4_3_2"].A = Lambda.FieldAttribute.ReadOnly;
            }
            if (D["H05100_T_1_4_5"].C == 0)
            {
                if (D["H05100_T_1_4_20"].C != D["H05100_T_1_4_37"].C)
                {
                    D["S33000_T_4_3_3"].C = 1;
                }
                else
                {
                    D["S33000_T_4_3_3"].C = 2;
                }
            }
            else
            {
                D["S33000_T_4_3_3"].C = 2;
            }
            // S33000_T_6_1_1 switches between two sets of entries: 0 makes _2, _3, _5, _6, _8 and
            // _10 Ignore and _11 to _13 ReadOnly, 1 does the reverse, and any other value leaves
            // every attribute as it was.
            if (D["S33000_T_6_1_1"].C == 0)
            {
                D["S33000_T_6_1_2"].A = Lambda.FieldAttribute.Ignore;
                D["S33000_T_6_1_3"].A = Lambda.FieldAttribute.Ignore;
                D["S33000_T_6_1_5"].A = Lambda.FieldAttribute.Ignore;
                D["S33000_T_6_1_6"].A = Lambda.FieldAttribute.Ignore;
                D["S33000_T_6_1_8"].A = Lambda.FieldAttribute.Ignore;
                D["S33000_T_6_1_10"].A = Lambda.FieldAttribute.Ignore;
                D["S33000_T_6_1_11"].A = Lambda.FieldAttribute.ReadOnly;
                D["S33000_T_6_1_12"].A = Lambda.FieldAttribute.ReadOnly;
                D["S33000_T_6_1_13"].A = Lambda.FieldAttribute.ReadOnly;
            }
            else if (D["S33000_T_6_1_1"].C == 1)
            {
                D["S33000_T_6_1_11"].A = Lambda.FieldAttribute.Ignore;
                D["S33000_T_6_1_12"].A = Lambda.FieldAttribute.Ignore;
                D["S33000_T_6_1_13"].A = Lambda.FieldAttribute.Ignore;
                D["S33000_T_6_1_2"].A = Lambda.FieldAttribute.ReadOnly;
                D["S33000_T_6_1_3"].A = Lambda.FieldAttribute.ReadOnly;
                D["S33000_T_6_1_5"].A = Lambda.FieldAttribute.ReadOnly;
                D["S33000_T_6_1_6"].A = Lambda.FieldAttribute.ReadOnly;
                D["S33000_T_6_1_8"].A = Lambda.FieldAttribute.ReadOnly;
                D["S33000_T_6_1_10"].A = Lambda.FieldAttribute.ReadOnly;
            }
            // Each ReadOnly entry has its text cleared before the switches read it, so a cleared
            // entry always encodes to "0".
            if (D["S33000_T_6_1_2"].A == Lambda.FieldAttribute.ReadOnly) D["S33000_T_6_1_2"].S = "";
            if (D["S33000_T_6_1_3"].A == Lambda.FieldAttribute.ReadOnly) D["S33000_T_6_1_3"].S = "";    // 金融機関の種類
            // Maps the entered label to a digit code in _4; the switch has no default, so text
            // matching none of the labels leaves _4 with whatever it held before.
            switch (D["S33000_T_6_1_3"].S)
            {
                case "":
                    D["S33000_T_6_1_4"].S = "0";
                    break;
                case "銀行":
                    D["S33000_T_6_1_4"].S = "1";
                    break;
                case "金庫":
                    D["S33000_T_6_1_4"].S = "2";
                    break;
                case "組合":
                    D["S33000_T_6_1_4"].S = "3";
                    break;
                case "農協":
                    D["S33000_T_6_1_4"].S = "4";
                    break;
                case "漁協":
                    D["S33000_T_6_1_4"].S = "5";
                    break;
            }
            if (D["S33000_T_6_1_5"].A == Lambda.FieldAttribute.ReadOnly) D["S33000_T_6_1_5"].S = "";
            if (D["S33000_T_6_1_6"].A == Lambda.FieldAttribute.ReadOnly) D["S33000_T_6_1_6"].S = "";    // 店舗の種類
            // Same mapping for _6 into _7; "上記以外" maps to "9", and unmatched text leaves _7
            // unchanged.
            switch (D["S33000_T_6_1_6"].S)
            {
                case "":
                    D["S33000_T_6_1_7"].S = "0";
                    break;
                case "本店":
                    D["S33000_T_6_1_7"].S = "1";
                    break;
                case "支店":
                    D["S33000_T_6_1_7"].S = "2";
                    break;
                case "本所":
                    D["S33000_T_6_1_7"].S = "3";
                    break;
                case "支所":
                    D["S33000_T_6_1_7"].S = "4";
                    break;
                case "出張所":
                    D["S33000_T_6_1_7"].S = "5";
                    break;
                case "上記以外":
                    D["S33000_T_6_1_7"].S = "9";
                    break;
            }
            if (D["S33000_T_6_1_8"].A == Lambda.FieldAttribute.ReadOnly) D["S33000_T_6_1_8"].S = "";    // 預金口座の種類
            // Same mapping for _8 into _9, with "その他" as "9" and no default.
            switch (D["S33000_T_6_1_8"].S)
            {
                case "":
                    D["S33000_T_6_1_9"].S = "0";
                    break;
                case "普通":
                    D["S33000_T_6_1_9"].S = "1";
                    break;
                case "当座":
                    D["S33000_T_6_1_9"].S = "2";
                    break;
                case "納税準備":
                    D["S33000_T_6_1_9"].S = "3";
                    break;
                case "通知":
                    D["S33000_T_6_1_9"].S = "4";
                    break;
                case "別段":
                    D["S33000_T_6_1_9"].S = "5";
                    break;
                case "貯蓄":
                    D["S33000_T_6_1_9"].S = "6";
                    break;
                case "その他":
                    D["S33000_T_6_1_9"].S = "9";
                    break;
            }
            if (D["S33000_T_6_1_10"].A == Lambda.FieldAttribute.ReadOnly) D["S33000_T_6_1_10"].S = "";
            if (D["S33000_T_6_1_11"].A == Lambda.FieldAttribute.ReadOnly) D["S33000_T_6_1_11"].S = "";
            if (D["S33000_T_6_1_12"].A == Lambda.FieldAttribute.ReadOnly) D["S33000_T_6_1_12"].S = "";
            if (D["S33000_T_6_1_13"].A == Lambda.FieldAttribute.ReadOnly) D["S33000_T_6_1_13"].S = "";

            // Sets K01000_T_1_2_36 to one of three labels. When K01000_T_1_1_31 is non-zero but
            // K01000_T_1_1_26 is zero, none of the branches run and the entry keeps its previous
            // text.
            if (D["K01000_T_1_1_31"].C == 0)
            {
                D["K01000_T_1_2_36"].S = "非";
            }
            else
            {
                if (D["K01000_T_1_1_26"].C != 0)
                {
                    if (D["K01000_T_1_1_35"].C > 0 &&
                        Uty.RoundDown(D["S33000_T_1_1_9"].C / D["K01000_T_1_1_35"].C, 0) * 6 > 240000)
                    {
                        D["K01000_T_1_2_36"].S = "要";
                    }
                    else
                    {
                        D["K01000_T_1_2_36"].S = "否";
                    }
                }
            }
        }
    }
}
