/*
 * Recomputes the S31000 fields held in a shared DataManager each time Calculate runs, reading
 * values of other forms (S32000, H01100, H02100, K01000, M02001) and the code
 * X_SHINKOKUKBNkubunCD, and writing amounts, attributes and code strings back into the same
 * DataManager, including one K01000 field. The work runs top to bottom in a fixed order.
 * Attributes of fields 10 and 21 are set first. Then two parallel blocks of figures (items 1–14
 * and 15–25) are built and combined into item 26, and after that the T_4, T_5 and T_6 fields and
 * K01000_T_1_2_36 are updated. Later steps read values written by earlier ones, so reordering
 * changes results.
 */
namespace Hand.Fendevio.Shohi32
{
    using System;
    using Hand.Fendevio.Lambda;
    
    /// <summary>
    /// Keeps no state of its own; every input and output passes through the DataManager handed to
    /// Calculate.
    /// </summary>
    internal class CalculateS31000 : ICalculate
    {
        public string FormName
        {
            get
            {
                return "S31000";
            }
        }
        
        /// <summary>
        /// eventArgs_ is never read, so the result depends only on the current contents of D.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // Codes 2 and 4 make fields 10 and 21 editable, and any other code, including 0 or an
            // unexpected value, locks them. This has to run before the attribute checks further
            // down, which decide whether those two amounts are kept.
            if ((D["X_SHINKOKUKBNkubunCD"].C == 2) 
                        || (D["X_SHINKOKUKBNkubunCD"].C == 4))
            {
                D["S31000_T_1_1_10"].A = FieldAttribute.RW;
                D["S31000_T_1_1_21"].A = FieldAttribute.RW;
            }
            else
            {
                D["S31000_T_1_1_10"].A = FieldAttribute.Lock;
                D["S31000_T_1_1_21"].A = FieldAttribute.Lock;
            }
            
            // Items 1 to 7 are plain copies with no rounding or sign change.
            D["S31000_T_1_1_1"].C = D["S32000_T_1_1_1"].C;
            D["S31000_T_1_1_2"].C = D["S32000_T_1_1_11"].C;
            D["S31000_T_1_1_3"].C = D["H01100_T_1_4_3"].C;
            D["S31000_T_1_1_4"].C = D["H01100_T_1_4_4"].C;
            D["S31000_T_1_1_5"].C = D["S32000_T_1_1_17"].C;
            D["S31000_T_1_1_6"].C = D["H01100_T_1_4_6"].C;
            D["S31000_T_1_1_7"].C = D["H01100_T_1_4_7"].C;
            // When K01000_T_1_1_27 is 0, items 8 and 9 both come from H01100_T_1_4_10: item 8 from
            // its negation and item 9 from the value itself, each passed through NegativeToZero.
            // Any nonzero value copies H01100 fields 8 and 9 instead. Example: a source of -500
            // gives item 8 NegativeToZero(500) and item 9 NegativeToZero(-500).
            if ((D["K01000_T_1_1_27"].C == 0))
            {
                D["S31000_T_1_1_8"].C = Utility.NegativeToZero((D["H01100_T_1_4_10"].C * -1));
            }
            else
            {
                D["S31000_T_1_1_8"].C = D["H01100_T_1_4_8"].C;
            }
            if ((D["K01000_T_1_1_27"].C == 0))
            {
                D["S31000_T_1_1_9"].C = Utility.RoundDown(Utility.NegativeToZero(D["H01100_T_1_4_10"].C), 2);
            }
            else
            {
                D["S31000_T_1_1_9"].C = D["H01100_T_1_4_9"].C;
            }
            // Rounding happens before the attribute check, so the SS string below is built from
            // the already rounded amount.
            D["S31000_T_1_1_10"].C = Utility.RoundDown(D["S31000_T_1_1_10"].C, 2);
            if (((D["S31000_T_1_1_10"].A == FieldAttribute.Lock) 
                        || (D["S31000_T_1_1_10"].A == FieldAttribute.PassiveRead)))
            {
                D["S31000_T_1_1_10"].SS = System.Convert.ToString(Utility.RoundDown(D["S31000_T_1_1_10"].C, 2));
            }
            else
            {
                D["S31000_T_1_1_10"].C = 0;
            }
            // Items 11 and 12 take the difference of items 9 and 10 both ways round through
            // NegativeToZero, so the subtraction order carries the sign. Example: item 9 = 300 and
            // item 10 = 100 give item 11 from 200 and item 12 from -200.
            D["S31000_T_1_1_11"].C = Utility.NegativeToZero((D["S31000_T_1_1_9"].C - D["S31000_T_1_1_10"].C));
            D["S31000_T_1_1_12"].C = Utility.NegativeToZero((D["S31000_T_1_1_10"].C - D["S31000_T_1_1_9"].C));
            D["S31000_T_1_1_13"].C = 0;
            // Only codes 3 and 4 compute item 14, as item 11 minus items 8, 12 and 13, rounded
            // down. All other codes store 0.
            if (((D["X_SHINKOKUKBNkubunCD"].C == 3) 
                        || (D["X_SHINKOKUKBNkubunCD"].C == 4)))
            {
                D["S31000_T_1_1_14"].C = Utility.RoundDown((((D["S31000_T_1_1_11"].C - D["S31000_T_1_1_8"].C) 
                                - D["S31000_T_1_1_12"].C) 
                                - D["S31000_T_1_1_13"].C), 2);
            }
            else
            {
                D["S31000_T_1_1_14"].C = 0;
            }
            // Items 15 and 16 are copied and not read again in this method.
            D["S31000_T_1_1_15"].C = D["H02100_T_1_4_4"].C;
            D["S31000_T_1_1_16"].C = D["H02100_T_1_4_7"].C;
            // Items 17 to 20 repeat the K01000_T_1_1_27 switch used for items 8 and 9. With 0,
            // items 17 and 18 derive from H01100_T_1_4_13 and items 19 and 20 from
            // H01100_T_1_4_16. Otherwise they copy H01100 fields 11, 12, 14 and 15.
            if ((D["K01000_T_1_1_27"].C == 0))
            {
                D["S31000_T_1_1_17"].C = Utility.NegativeToZero((D["H01100_T_1_4_13"].C * -1));
            }
            else
            {
                D["S31000_T_1_1_17"].C = D["H01100_T_1_4_11"].C;
            }
            if ((D["K01000_T_1_1_27"].C == 0))
            {
                D["S31000_T_1_1_18"].C = Utility.RoundDown(Utility.NegativeToZero(D["H01100_T_1_4_13"].C), 2);
            }
            else
            {
                D["S31000_T_1_1_18"].C = D["H01100_T_1_4_12"].C;
            }
            if ((D["K01000_T_1_1_27"].C == 0))
            {
                D["S31000_T_1_1_19"].C = Utility.NegativeToZero((D["H01100_T_1_4_16"].C * -1));
            }
            else
            {
                D["S31000_T_1_1_19"].C = D["H01100_T_1_4_14"].C;
            }
            if ((D["K01000_T_1_1_27"].C == 0))
            {
                D["S31000_T_1_1_20"].C = Utility.RoundDown(Utility.NegativeToZero(D["H01100_T_1_4_16"].C), 2);
            }
            else
            {
                D["S31000_T_1_1_20"].C = D["H01100_T_1_4_15"].C;
            }
            // Same rule as field 10: the amount survives only when the field is Lock or
            // PassiveRead, and is reset to 0 otherwise.
            if (((D["S31000_T_1_1_21"].A == FieldAttribute.Lock) 
                        || (D["S31000_T_1_1_21"].A == FieldAttribute.PassiveRead)))
            {
                D["S31000_T_1_1_21"].SS = System.Convert.ToString(Utility.RoundDown(D["S31000_T_1_1_21"].C, 2));
            }
            else
            {
                D["S31000_T_1_1_21"].C = 0;
            }
            // Items 22 to 25 mirror items 11 to 14, using items 19, 20, 21 and 24 in place of 8,
            // 9, 10 and 13.
            D["S31000_T_1_1_22"].C = Utility.NegativeToZero((D["S31000_T_1_1_20"].C - D["S31000_T_1_1_21"].C));
            D["S31000_T_1_1_23"].C = Utility.NegativeToZero((D["S31000_T_1_1_21"].C - D["S31000_T_1_1_20"].C));
            D["S31000_T_1_1_24"].C = 0;
            if (((D["X_SHINKOKUKBNkubunCD"].C == 3) 
                        || (D["X_SHINKOKUKBNkubunCD"].C == 4)))
            {
                D["S31000_T_1_1_25"].C = Utility.RoundDown((((D["S31000_T_1_1_22"].C - D["S31000_T_1_1_19"].C) 
                                - D["S31000_T_1_1_23"].C) 
                                - D["S31000_T_1_1_24"].C), 2);
            }
            else
            {
                D["S31000_T_1_1_25"].C = 0;
            }
            // Codes 1 and 2 subtract items 8, 12, 19 and 23 from items 11 plus 22. Code 2 then
            // passes the total through NegativeToZero, while code 1 keeps it as computed. Any
            // other code sums items 14 and 25, which are nonzero only for codes 3 and 4. Example:
            // code 1 with items 11=500, 22=100, 8=50, 12=0, 19=20 and 23=0 gives 530.
            if (((D["X_SHINKOKUKBNkubunCD"].C == 1) 
                        || (D["X_SHINKOKUKBNkubunCD"].C == 2)))
            {
                D["S31000_T_1_1_26"].C = (((((D["S31000_T_1_1_11"].C + D["S31000_T_1_1_22"].C) 
                                - D["S31000_T_1_1_8"].C) 
                                - D["S31000_T_1_1_12"].C) 
                                - D["S31000_T_1_1_19"].C) 
                                - D["S31000_T_1_1_23"].C);
                if ((D["X_SHINKOKUKBNkubunCD"].C == 2))
                {
                    D["S31000_T_1_1_26"].C = Utility.NegativeToZero(D["S31000_T_1_1_26"].C);
                }
            }
            else
            {
                D["S31000_T_1_1_26"].C = (D["S31000_T_1_1_14"].C + D["S31000_T_1_1_25"].C);
            }
            // Each of the three checks pairs an attribute with a flag: RW and 1, or
            // BackgroundColor and 2. The first two split H02100_T_2_1_1 = 1 by M02001_T_1_1_1
            // being 0 or 1, and the third covers H02100_T_2_1_1 = 0. So at most one field is RW,
            // and other values leave all three on BackgroundColor.
            if (((D["H02100_T_2_1_1"].C == 1) 
                        && (D["M02001_T_1_1_1"].C == 0)))
            {
                D["S31000_T_4_1_1"].A = FieldAttribute.RW;
                D["S31000_T_4_1_4"].C = 1;
            }
            else
            {
                D["S31000_T_4_1_1"].A = FieldAttribute.BackgroundColor;
                D["S31000_T_4_1_4"].C = 2;
            }
            if (((D["H02100_T_2_1_1"].C == 1) 
                        && (D["M02001_T_1_1_1"].C == 1)))
            {
                D["S31000_T_4_1_2"].A = FieldAttribute.RW;
                D["S31000_T_4_1_5"].C = 1;
            }
            else
            {
                D["S31000_T_4_1_2"].A = FieldAttribute.BackgroundColor;
                D["S31000_T_4_1_5"].C = 2;
            }
            if ((D["H02100_T_2_1_1"].C == 0))
            {
                D["S31000_T_4_1_3"].A = FieldAttribute.RW;
                D["S31000_T_4_1_6"].C = 1;
            }
            else
            {
                D["S31000_T_4_1_3"].A = FieldAttribute.BackgroundColor;
                D["S31000_T_4_1_6"].C = 2;
            }
            // The result is written here but not read again in this method.
            D["S31000_T_5_2_7"].C = Utility.RoundUp(D["K01000_T_1_1_25"].C, 3);
            // T_6_1_1 = 0 locks fields 2, 3, 5, 6, 8 and 10 and opens fields 11 to 13. Any other
            // value does the reverse, so exactly one group is editable. Fields 4, 7 and 9 keep
            // whatever attribute they already had.
            if ((D["S31000_T_6_1_1"].C == 0))
            {
                D["S31000_T_6_1_2"].A = FieldAttribute.Lock;
                D["S31000_T_6_1_3"].A = FieldAttribute.Lock;
                D["S31000_T_6_1_5"].A = FieldAttribute.Lock;
                D["S31000_T_6_1_6"].A = FieldAttribute.Lock;
                D["S31000_T_6_1_8"].A = FieldAttribute.Lock;
                D["S31000_T_6_1_10"].A = FieldAttribute.Lock;
                D["S31000_T_6_1_11"].A = FieldAttribute.RW;
                D["S31000_T_6_1_12"].A = FieldAttribute.RW;
                D["S31000_T_6_1_13"].A = FieldAttribute.RW;
            }
            else
            {
                D["S31000_T_6_1_11"].A = FieldAttribute.Lock;
                D["S31000_T_6_1_12"].A = FieldAttribute.Lock;
                D["S31000_T_6_1_13"].A = FieldAttribute.Lock;
                D["S31000_T_6_1_2"].A = FieldAttribute.RW;
                D["S31000_T_6_1_3"].A = FieldAttribute.RW;
                D["S31000_T_6_1_5"].A = FieldAttribute.RW;
                D["S31000_T_6_1_6"].A = FieldAttribute.RW;
                D["S31000_T_6_1_8"].A = FieldAttribute.RW;
                D["S31000_T_6_1_10"].A = FieldAttribute.RW;
            }
            // Editable fields have their string cleared before any code is derived from them. An
            // RW source field therefore always maps to code "0" in the switches below, and only a
            // locked field keeps text that can match a label.
            if (D["S31000_T_6_1_2"].A == FieldAttribute.RW) D["S31000_T_6_1_2"].S = "";
            if (D["S31000_T_6_1_3"].A == FieldAttribute.RW) D["S31000_T_6_1_3"].S = "";
            // Each listed label maps to a one-digit code string. Text matching no case leaves
            // field 4 with its previous value.
            switch (D["S31000_T_6_1_3"].S)
            {
                case "":
                    D["S31000_T_6_1_4"].S = "0";
                    break;
                case "銀行":
                    D["S31000_T_6_1_4"].S = "1";
                    break;
                case "金庫":
                    D["S31000_T_6_1_4"].S = "2";
                    break;
                case "組合":
                    D["S31000_T_6_1_4"].S = "3";
                    break;
                case "農協":
                    D["S31000_T_6_1_4"].S = "4";
                    break;
                case "漁協":
                    D["S31000_T_6_1_4"].S = "5";
                    break;
            }
            if (D["S31000_T_6_1_5"].A == FieldAttribute.RW) D["S31000_T_6_1_5"].S = "";
            if (D["S31000_T_6_1_6"].A == FieldAttribute.RW) D["S31000_T_6_1_6"].S = "";
            // Same pattern for field 6 into field 7, except that the last label maps to "9"
            // instead of the next digit.
            switch (D["S31000_T_6_1_6"].S)
            {
                case "":
                    D["S31000_T_6_1_7"].S = "0";
                    break;
                case "本店":
                    D["S31000_T_6_1_7"].S = "1";
                    break;
                case "支店":
                    D["S31000_T_6_1_7"].S = "2";
                    break;
                case "本所":
                    D["S31000_T_6_1_7"].S = "3";
                    break;
                case "支所":
                    D["S31000_T_6_1_7"].S = "4";
                    break;
                case "出張所":
                    D["S31000_T_6_1_7"].S = "5";
                    break;
                case "上記以外":
                    D["S31000_T_6_1_7"].S = "9";
                    break;
            }
            if (D["S31000_T_6_1_8"].A == FieldAttribute.RW) D["S31000_T_6_1_8"].S = "";
            // Field 8 maps into field 9 with codes 0 to 6, and the last label maps to "9".
            switch (D["S31000_T_6_1_8"].S)
            {
                case "":
                    D["S31000_T_6_1_9"].S = "0";
                    break;
                case "普通":
                    D["S31000_T_6_1_9"].S = "1";
                    break;
                case "当座":
                    D["S31000_T_6_1_9"].S = "2";
                    break;
                case "納税準備":
                    D["S31000_T_6_1_9"].S = "3";
                    break;
                case "通知":
                    D["S31000_T_6_1_9"].S = "4";
                    break;
                case "別段":
                    D["S31000_T_6_1_9"].S = "5";
                    break;
                case "貯蓄":
                    D["S31000_T_6_1_9"].S = "6";
                    break;
                case "その他":
                    D["S31000_T_6_1_9"].S = "9";
                    break;
            }
            // Fields 10 to 13 have no derived code; they are only cleared while editable.
            if (D["S31000_T_6_1_10"].A == FieldAttribute.RW) D["S31000_T_6_1_10"].S = "";
            if (D["S31000_T_6_1_11"].A == FieldAttribute.RW) D["S31000_T_6_1_11"].S = "";
            if (D["S31000_T_6_1_12"].A == FieldAttribute.RW) D["S31000_T_6_1_12"].S = "";
            if (D["S31000_T_6_1_13"].A == FieldAttribute.RW) D["S31000_T_6_1_13"].S = "";
            // K01000_T_1_1_31 = 0 writes the first label outright. Otherwise item 9 is divided by
            // K01000_T_1_1_35, passed through RoundDown with 0, multiplied by 6 and compared with
            // 240000. The nonzero test comes first, so the short-circuit && skips the division
            // when the divisor is 0, and that case gets the third label. Example: item 9 =
            // 4,800,000 with divisor 100 gives 48000 * 6 = 288000, which is over 240000, so the
            // second label is written.
            if ((D["K01000_T_1_1_31"].C == 0))
            {
                D["K01000_T_1_2_36"].S = "非";
            }
            else
            {
                if (((D["K01000_T_1_1_35"].C != 0) 
                            && ((Utility.RoundDown((D["S31000_T_1_1_9"].C / D["K01000_T_1_1_35"].C), 0) * 6) > 240000)))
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
