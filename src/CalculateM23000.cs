/*
 * Recomputes the derived fields of form M23000 inside a shared DataManager, where each field is
 * reached by string key and exposes .A (input attribute), .C (number) and .S (text). Calculate
 * runs as one pass. First a flag on K01000 opens or locks 24 fields in the fourth key segment
 * (column 4 here, with the last segment as the row), and those fields are zeroed. Next the three
 * period fields are filled, then each row's column 3 and column 1 sums are built. Last come the
 * row 4 and row 31 totals and the row 7, 35 and 36 results that read them. Each step reads values
 * written by earlier ones, so statement order is dependency order.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Shohi32
{
    /// <summary>
    /// Keeps no fields of its own, so all state lives in the DataManager passed to Calculate, and a
    /// run depends only on what D holds at that moment.
    /// </summary>
    class CalculateM23000 : ICalculate
    {
        /// <summary>
        /// Returns the same prefix that every key written by this class begins with.
        /// </summary>
        public string FormName
        {
            get { return "M23000"; }
        }

        /// <summary>
        /// Running it twice on unchanged input gives the same fields, because every value it writes
        /// is either a constant or rebuilt from entered fields and from sums already recomputed
        /// earlier in the same run.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // Only a C value of exactly 1 opens the fields; 0 or any other number takes the else
            // branch and locks them.
            if (D["K01000_T_1_1_27"].C == 1)
            {
                // The same 24 keys appear in this list, in the Protect list and in the clearing
                // block below. A key added to one list must be added to the other two, or that
                // field's attribute and value go out of step.
                D["M23000_T_1_4_1"].A = FieldAttribute.Display;
                D["M23000_T_1_4_37"].A = FieldAttribute.Display;
                D["M23000_T_1_4_2"].A = FieldAttribute.Display;
                D["M23000_T_1_4_3"].A = FieldAttribute.Display;
                D["M23000_T_1_4_38"].A = FieldAttribute.Display;
                D["M23000_T_1_4_8"].A = FieldAttribute.Display;
                D["M23000_T_1_4_9"].A = FieldAttribute.Display;
                D["M23000_T_1_4_10"].A = FieldAttribute.Display;
                D["M23000_T_1_4_11"].A = FieldAttribute.Display;
                D["M23000_T_1_4_12"].A = FieldAttribute.Display;
                D["M23000_T_1_4_13"].A = FieldAttribute.Display;
                D["M23000_T_1_4_14"].A = FieldAttribute.Display;
                D["M23000_T_1_4_15"].A = FieldAttribute.Display;
                D["M23000_T_1_4_16"].A = FieldAttribute.Display;
                D["M23000_T_1_4_17"].A = FieldAttribute.Display;
                D["M23000_T_1_4_18"].A = FieldAttribute.Display;
                D["M23000_T_1_4_21"].A = FieldAttribute.Display;
                D["M23000_T_1_4_22"].A = FieldAttribute.Display;
                D["M23000_T_1_4_24"].A = FieldAttribute.Display;
                D["M23000_T_1_4_25"].A = FieldAttribute.Display;
                D["M23000_T_1_4_27"].A = FieldAttribute.Display;
                D["M23000_T_1_4_28"].A = FieldAttribute.Display;
                D["M23000_T_1_4_29"].A = FieldAttribute.Display;
                D["M23000_T_1_4_30"].A = FieldAttribute.Display;
            }
            else
            {
                // Protect is applied to exactly the keys opened above, so each column 4 input gets
                // a definite attribute on every run, whichever branch is taken.
                D["M23000_T_1_4_1"].A = FieldAttribute.Protect;
                D["M23000_T_1_4_37"].A = FieldAttribute.Protect;
                D["M23000_T_1_4_2"].A = FieldAttribute.Protect;
                D["M23000_T_1_4_3"].A = FieldAttribute.Protect;
                D["M23000_T_1_4_38"].A = FieldAttribute.Protect;
                D["M23000_T_1_4_8"].A = FieldAttribute.Protect;
                D["M23000_T_1_4_9"].A = FieldAttribute.Protect;
                D["M23000_T_1_4_10"].A = FieldAttribute.Protect;
                D["M23000_T_1_4_11"].A = FieldAttribute.Protect;
                D["M23000_T_1_4_12"].A = FieldAttribute.Protect;
                D["M23000_T_1_4_13"].A = FieldAttribute.Protect;
                D["M23000_T_1_4_14"].A = FieldAttribute.Protect;
                D["M23000_T_1_4_15"].A = FieldAttribute.Protect;
                D["M23000_T_1_4_16"].A = FieldAttribute.Protect;
                D["M23000_T_1_4_17"].A = FieldAttribute.Protect;
                D["M23000_T_1_4_18"].A = FieldAttribute.Protect;
                D["M23000_T_1_4_21"].A = FieldAttribute.Protect;
                D["M23000_T_1_4_22"].A = FieldAttribute.Protect;
                D["M23000_T_1_4_24"].A = FieldAttribute.Protect;
                D["M23000_T_1_4_25"].A = FieldAttribute.Protect;
                D["M23000_T_1_4_27"].A = FieldAttribute.Protect;
                D["M23000_T_1_4_28"].A = FieldAttribute.Protect;
                D["M23000_T_1_4_29"].A = FieldAttribute.Protect;
                D["M23000_T_1_4_30"].A = FieldAttribute.Protect;
            }
            // Runs after either branch, so every column 4 input holds 0 at the end of a run. Every
            // later sum that reads a column 4 field therefore adds 0 for it, whether the field was
            // just opened or locked.
            D["M23000_T_1_4_1"].C = 0;
            D["M23000_T_1_4_37"].C = 0;
            D["M23000_T_1_4_2"].C = 0;
            D["M23000_T_1_4_3"].C = 0;
            D["M23000_T_1_4_38"].C = 0;
            D["M23000_T_1_4_8"].C = 0;
            D["M23000_T_1_4_9"].C = 0;
            D["M23000_T_1_4_10"].C = 0;
            D["M23000_T_1_4_11"].C = 0;
            D["M23000_T_1_4_12"].C = 0;
            D["M23000_T_1_4_13"].C = 0;
            D["M23000_T_1_4_14"].C = 0;
            D["M23000_T_1_4_15"].C = 0;
            D["M23000_T_1_4_16"].C = 0;
            D["M23000_T_1_4_17"].C = 0;
            D["M23000_T_1_4_18"].C = 0;
            D["M23000_T_1_4_21"].C = 0;
            D["M23000_T_1_4_22"].C = 0;
            D["M23000_T_1_4_24"].C = 0;
            D["M23000_T_1_4_25"].C = 0;
            D["M23000_T_1_4_27"].C = 0;
            D["M23000_T_1_4_28"].C = 0;
            D["M23000_T_1_4_29"].C = 0;
            D["M23000_T_1_4_30"].C = 0;

            // Copies the era text from K01000 into this form's own field, which the comparisons
            // below then read.
            D["M23000_T_3_1_2"].S = D["K01000_T_1_1_61"].S;
            // The copied text is compared with the short era names of the era list.
            string heisei = Utility.GengoShortString(4);
            string reiwa = Utility.GengoShortString(5);
            // Text that matches neither member name falls through to the else branch and sets the
            // code to 0.
            if (D["M23000_T_3_1_2"].S == reiwa)
            {
                D["M23000_T_3_1_1"].C = 5;
            }
            else if (D["M23000_T_3_1_2"].S == heisei)
            {
                D["M23000_T_3_1_1"].C = 4;
            }
            else
            {
                D["M23000_T_3_1_1"].C = 0;
            }
            // The year is copied as a number from X_KAZEIKIKANTOyy, with no check against the era
            // code chosen just above.
            D["M23000_T_3_1_3"].C = D["X_KAZEIKIKANTOyy"].C;

            // Each row follows a two-step pattern: column 3 is the sum of columns 4, 5 and 6, then
            // column 1 is column 2 plus column 3. Column 3 must be written first, or column 1
            // would add the value left from the previous run. Example: column 2 = 100, column 5 =
            // 30, column 6 = 20 gives column 3 = 0 + 30 + 20 = 50 and column 1 = 150.
            D["M23000_T_1_3_1"].C = D["M23000_T_1_4_1"].C + D["M23000_T_1_5_1"].C + D["M23000_T_1_6_1"].C;

            D["M23000_T_1_1_1"].C = D["M23000_T_1_2_1"].C + D["M23000_T_1_3_1"].C;

            D["M23000_T_1_3_37"].C = D["M23000_T_1_4_37"].C + D["M23000_T_1_5_37"].C + D["M23000_T_1_6_37"].C;

            // Row 37 has no column 2 term, so its column 1 simply equals column 3.
            D["M23000_T_1_1_37"].C = D["M23000_T_1_3_37"].C;

            D["M23000_T_1_3_2"].C = D["M23000_T_1_4_2"].C + D["M23000_T_1_5_2"].C + D["M23000_T_1_6_2"].C;

            D["M23000_T_1_1_2"].C = D["M23000_T_1_2_2"].C + D["M23000_T_1_3_2"].C;

            D["M23000_T_1_3_3"].C = D["M23000_T_1_4_3"].C + D["M23000_T_1_5_3"].C + D["M23000_T_1_6_3"].C;

            D["M23000_T_1_1_3"].C = D["M23000_T_1_2_3"].C + D["M23000_T_1_3_3"].C;

            // Row 38 gets a column 3 sum but no column 1 value. The row 4 total in column 1 below
            // reads only rows 1, 37, 2 and 3, while the row 4 totals for columns 3 to 6 also add
            // row 38.
            D["M23000_T_1_3_38"].C = D["M23000_T_1_4_38"].C + D["M23000_T_1_5_38"].C + D["M23000_T_1_6_38"].C;

            // Reads the column 1 values of rows 1, 37, 2 and 3 written above, so it must stay
            // after all of them.
            D["M23000_T_1_1_4"].C = D["M23000_T_1_1_1"].C + D["M23000_T_1_1_37"].C + D["M23000_T_1_1_2"].C + D["M23000_T_1_1_3"].C;

            // Adds rows 1, 2 and 3 only. These column 2 fields are read here and are never written
            // by this method.
            D["M23000_T_1_2_4"].C = D["M23000_T_1_2_1"].C + D["M23000_T_1_2_2"].C + D["M23000_T_1_2_3"].C;

            D["M23000_T_1_3_4"].C = D["M23000_T_1_3_1"].C + D["M23000_T_1_3_37"].C + D["M23000_T_1_3_2"].C + D["M23000_T_1_3_3"].C + D["M23000_T_1_3_38"].C;

            // Always 0, since all five fields it adds were zeroed in the clearing step.
            D["M23000_T_1_4_4"].C = D["M23000_T_1_4_1"].C + D["M23000_T_1_4_37"].C + D["M23000_T_1_4_2"].C + D["M23000_T_1_4_3"].C + D["M23000_T_1_4_38"].C;

            D["M23000_T_1_5_4"].C = D["M23000_T_1_5_1"].C + D["M23000_T_1_5_37"].C + D["M23000_T_1_5_2"].C + D["M23000_T_1_5_3"].C + D["M23000_T_1_5_38"].C;

            D["M23000_T_1_6_4"].C = D["M23000_T_1_6_1"].C + D["M23000_T_1_6_37"].C + D["M23000_T_1_6_2"].C + D["M23000_T_1_6_3"].C + D["M23000_T_1_6_38"].C;

            // Rows 5 and 6 of column 1 are read as entered; row 5 subtracts and row 6 adds.
            // Example: 1000 - 200 + 50 = 850.
            D["M23000_T_1_1_7"].C = D["M23000_T_1_1_4"].C
                - D["M23000_T_1_1_5"].C
                + D["M23000_T_1_1_6"].C;

            // Rows 8, 10, 13 to 18, 21, 22, 24 and 25 have no column 5 term, so their column 3 is
            // column 4 plus column 6 only.
            D["M23000_T_1_3_8"].C = D["M23000_T_1_4_8"].C + D["M23000_T_1_6_8"].C;

            D["M23000_T_1_1_8"].C = D["M23000_T_1_2_8"].C + D["M23000_T_1_3_8"].C;

            D["M23000_T_1_3_9"].C = D["M23000_T_1_4_9"].C + D["M23000_T_1_5_9"].C + D["M23000_T_1_6_9"].C;

            D["M23000_T_1_1_9"].C = D["M23000_T_1_2_9"].C + D["M23000_T_1_3_9"].C;

            D["M23000_T_1_3_10"].C = D["M23000_T_1_4_10"].C + D["M23000_T_1_6_10"].C;

            D["M23000_T_1_1_10"].C = D["M23000_T_1_2_10"].C + D["M23000_T_1_3_10"].C;

            D["M23000_T_1_3_11"].C = D["M23000_T_1_4_11"].C + D["M23000_T_1_5_11"].C + D["M23000_T_1_6_11"].C;

            D["M23000_T_1_1_11"].C = D["M23000_T_1_2_11"].C + D["M23000_T_1_3_11"].C;

            D["M23000_T_1_3_12"].C = D["M23000_T_1_4_12"].C + D["M23000_T_1_5_12"].C + D["M23000_T_1_6_12"].C;

            D["M23000_T_1_1_12"].C = D["M23000_T_1_2_12"].C + D["M23000_T_1_3_12"].C;

            D["M23000_T_1_3_13"].C = D["M23000_T_1_4_13"].C + D["M23000_T_1_6_13"].C;

            // Rows 13 to 16 and 18 take column 1 straight from column 3, with no column 2 term.
            D["M23000_T_1_1_13"].C = D["M23000_T_1_3_13"].C;

            D["M23000_T_1_3_14"].C = D["M23000_T_1_4_14"].C + D["M23000_T_1_6_14"].C;

            D["M23000_T_1_1_14"].C = D["M23000_T_1_3_14"].C;

            D["M23000_T_1_3_15"].C = D["M23000_T_1_4_15"].C + D["M23000_T_1_6_15"].C;

            D["M23000_T_1_1_15"].C = D["M23000_T_1_3_15"].C;

            D["M23000_T_1_3_16"].C = D["M23000_T_1_4_16"].C + D["M23000_T_1_6_16"].C;

            D["M23000_T_1_1_16"].C = D["M23000_T_1_3_16"].C;

            D["M23000_T_1_3_17"].C = D["M23000_T_1_4_17"].C + D["M23000_T_1_6_17"].C;

            D["M23000_T_1_1_17"].C = D["M23000_T_1_2_17"].C + D["M23000_T_1_3_17"].C;

            D["M23000_T_1_3_18"].C = D["M23000_T_1_4_18"].C + D["M23000_T_1_6_18"].C;

            D["M23000_T_1_1_18"].C = D["M23000_T_1_3_18"].C;

            // Rows 19, 20, 23 and 26 carry only a column 2 value, which is copied to column 1;
            // they have no column 3 to 6 sums.
            D["M23000_T_1_1_19"].C = D["M23000_T_1_2_19"].C;

            D["M23000_T_1_1_20"].C = D["M23000_T_1_2_20"].C;

            D["M23000_T_1_3_21"].C = D["M23000_T_1_4_21"].C + D["M23000_T_1_6_21"].C;

            D["M23000_T_1_1_21"].C = D["M23000_T_1_2_21"].C + D["M23000_T_1_3_21"].C;

            D["M23000_T_1_3_22"].C = D["M23000_T_1_4_22"].C + D["M23000_T_1_6_22"].C;

            D["M23000_T_1_1_22"].C = D["M23000_T_1_2_22"].C + D["M23000_T_1_3_22"].C;

            D["M23000_T_1_1_23"].C = D["M23000_T_1_2_23"].C;

            D["M23000_T_1_3_24"].C = D["M23000_T_1_4_24"].C + D["M23000_T_1_6_24"].C;

            D["M23000_T_1_1_24"].C = D["M23000_T_1_2_24"].C + D["M23000_T_1_3_24"].C;

            D["M23000_T_1_3_25"].C = D["M23000_T_1_4_25"].C + D["M23000_T_1_6_25"].C;

            D["M23000_T_1_1_25"].C = D["M23000_T_1_2_25"].C + D["M23000_T_1_3_25"].C;

            D["M23000_T_1_1_26"].C = D["M23000_T_1_2_26"].C;

            D["M23000_T_1_3_27"].C = D["M23000_T_1_4_27"].C + D["M23000_T_1_5_27"].C + D["M23000_T_1_6_27"].C;

            D["M23000_T_1_1_27"].C = D["M23000_T_1_2_27"].C + D["M23000_T_1_3_27"].C;

            D["M23000_T_1_3_28"].C = D["M23000_T_1_4_28"].C + D["M23000_T_1_5_28"].C + D["M23000_T_1_6_28"].C;

            D["M23000_T_1_1_28"].C = D["M23000_T_1_2_28"].C + D["M23000_T_1_3_28"].C;

            D["M23000_T_1_3_29"].C = D["M23000_T_1_4_29"].C + D["M23000_T_1_5_29"].C + D["M23000_T_1_6_29"].C;

            D["M23000_T_1_1_29"].C = D["M23000_T_1_2_29"].C + D["M23000_T_1_3_29"].C;

            D["M23000_T_1_3_30"].C = D["M23000_T_1_4_30"].C + D["M23000_T_1_5_30"].C + D["M23000_T_1_6_30"].C;

            D["M23000_T_1_1_30"].C = D["M23000_T_1_2_30"].C + D["M23000_T_1_3_30"].C;

            // Adds every row from 8 to 30. The row lists of the row 31 totals below match the
            // per-row formulas above, so column 1 row 31 equals column 2 plus column 3 row 31, and
            // column 3 row 31 equals the sum of columns 4, 5 and 6. Adding a row to one sum
            // without the others breaks that balance.
            D["M23000_T_1_1_31"].C = D["M23000_T_1_1_8"].C
                + D["M23000_T_1_1_9"].C
                + D["M23000_T_1_1_10"].C
                + D["M23000_T_1_1_11"].C
                + D["M23000_T_1_1_12"].C
                + D["M23000_T_1_1_13"].C
                + D["M23000_T_1_1_14"].C
                + D["M23000_T_1_1_15"].C
                + D["M23000_T_1_1_16"].C
                + D["M23000_T_1_1_17"].C
                + D["M23000_T_1_1_18"].C
                + D["M23000_T_1_1_19"].C
                + D["M23000_T_1_1_20"].C
                + D["M23000_T_1_1_21"].C
                + D["M23000_T_1_1_22"].C
                + D["M23000_T_1_1_23"].C
                + D["M23000_T_1_1_24"].C
                + D["M23000_T_1_1_25"].C
                + D["M23000_T_1_1_26"].C
                + D["M23000_T_1_1_27"].C
                + D["M23000_T_1_1_28"].C
                + D["M23000_T_1_1_29"].C
                + D["M23000_T_1_1_30"].C;

            // Leaves out rows 13 to 16 and 18, the same rows whose column 1 has no column 2 term.
            D["M23000_T_1_2_31"].C = D["M23000_T_1_2_8"].C
                + D["M23000_T_1_2_9"].C
                + D["M23000_T_1_2_10"].C
                + D["M23000_T_1_2_11"].C
                + D["M23000_T_1_2_12"].C
                + D["M23000_T_1_2_17"].C
                + D["M23000_T_1_2_19"].C
                + D["M23000_T_1_2_20"].C
                + D["M23000_T_1_2_21"].C
                + D["M23000_T_1_2_22"].C
                + D["M23000_T_1_2_23"].C
                + D["M23000_T_1_2_24"].C
                + D["M23000_T_1_2_25"].C
                + D["M23000_T_1_2_26"].C
                + D["M23000_T_1_2_27"].C
                + D["M23000_T_1_2_28"].C
                + D["M23000_T_1_2_29"].C
                + D["M23000_T_1_2_30"].C;

            // Leaves out rows 19, 20, 23 and 26, which have no column 3 value.
            D["M23000_T_1_3_31"].C = D["M23000_T_1_3_8"].C
                + D["M23000_T_1_3_9"].C
                + D["M23000_T_1_3_10"].C
                + D["M23000_T_1_3_11"].C
                + D["M23000_T_1_3_12"].C
                + D["M23000_T_1_3_13"].C
                + D["M23000_T_1_3_14"].C
                + D["M23000_T_1_3_15"].C
                + D["M23000_T_1_3_16"].C
                + D["M23000_T_1_3_17"].C
                + D["M23000_T_1_3_18"].C
                + D["M23000_T_1_3_21"].C
                + D["M23000_T_1_3_22"].C
                + D["M23000_T_1_3_24"].C
                + D["M23000_T_1_3_25"].C
                + D["M23000_T_1_3_27"].C
                + D["M23000_T_1_3_28"].C
                + D["M23000_T_1_3_29"].C
                + D["M23000_T_1_3_30"].C;

            // Always 0, because every field it adds was zeroed in the clearing step.
            D["M23000_T_1_4_31"].C = D["M23000_T_1_4_8"].C
                + D["M23000_T_1_4_9"].C
                + D["M23000_T_1_4_10"].C
                + D["M23000_T_1_4_11"].C
                + D["M23000_T_1_4_12"].C
                + D["M23000_T_1_4_13"].C
                + D["M23000_T_1_4_14"].C
                + D["M23000_T_1_4_15"].C
                + D["M23000_T_1_4_16"].C
                + D["M23000_T_1_4_17"].C
                + D["M23000_T_1_4_18"].C
                + D["M23000_T_1_4_21"].C
                + D["M23000_T_1_4_22"].C
                + D["M23000_T_1_4_24"].C
                + D["M23000_T_1_4_25"].C
                + D["M23000_T_1_4_27"].C
                + D["M23000_T_1_4_28"].C
                + D["M23000_T_1_4_29"].C
                + D["M23000_T_1_4_30"].C;

            // Lists only rows 9, 11, 12 and 27 to 30, the rows whose column 3 includes a column 5
            // term.
            D["M23000_T_1_5_31"].C = D["M23000_T_1_5_9"].C
                + D["M23000_T_1_5_11"].C
                + D["M23000_T_1_5_12"].C
                + D["M23000_T_1_5_27"].C
                + D["M23000_T_1_5_28"].C
                + D["M23000_T_1_5_29"].C
                + D["M23000_T_1_5_30"].C;

            D["M23000_T_1_6_31"].C = D["M23000_T_1_6_8"].C
                + D["M23000_T_1_6_9"].C
                + D["M23000_T_1_6_10"].C
                + D["M23000_T_1_6_11"].C
                + D["M23000_T_1_6_12"].C
                + D["M23000_T_1_6_13"].C
                + D["M23000_T_1_6_14"].C
                + D["M23000_T_1_6_15"].C
                + D["M23000_T_1_6_16"].C
                + D["M23000_T_1_6_17"].C
                + D["M23000_T_1_6_18"].C
                + D["M23000_T_1_6_21"].C
                + D["M23000_T_1_6_22"].C
                + D["M23000_T_1_6_24"].C
                + D["M23000_T_1_6_25"].C
                + D["M23000_T_1_6_27"].C
                + D["M23000_T_1_6_28"].C
                + D["M23000_T_1_6_29"].C
                + D["M23000_T_1_6_30"].C;

            // Rows 32, 33 and 34 are read as entered: row 32 adds, while rows 33 and 34 subtract.
            // Example: 700 + 0 - 60 - 40 = 600.
            D["M23000_T_1_1_35"].C = D["M23000_T_1_1_31"].C
                + D["M23000_T_1_1_32"].C
                - D["M23000_T_1_1_33"].C
                - D["M23000_T_1_1_34"].C;

            // Final balance is row 7 less row 35, with no floor at zero. Example: 850 - 600 = 250,
            // while a row 35 of 900 would give -50.
            D["M23000_T_1_1_36"].C = D["M23000_T_1_1_7"].C
                - D["M23000_T_1_1_35"].C;
        }
    }
}
