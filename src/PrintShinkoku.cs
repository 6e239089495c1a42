/*
 * Sets the draw rules for a family of printed forms. PrintShinkoku registers one or two
 * DrawShinkoku drawers for a form id. Each drawer hooks three handlers into its DrawClass base.
 * JyokenPrint rewrites every output record before it is drawn: it decides IsPrint, replaces code
 * digits with Japanese labels, and moves boxes, fonts or alignment. Zero reports, field by field,
 * whether a controlling value is nonzero, while GetMynumber and the onMyNumberPrintIsPrintSetting
 * override decide whether number fields print in full, masked or not at all. Every decision reads
 * the shared DataManager by field-name key, and the drawer's ID picks which form's flags apply.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.FendevioCommon;
using Hand.Fendevio.FendevioCipher;

namespace Hand.Fendevio.Shohi32
{
    /// <summary>
    /// Print job for one form id; the drawing logic lives in the nested DrawShinkoku, and this
    /// class only decides which drawers go into the inherited drawClasses list.
    /// </summary>
    class PrintShinkoku : PrintClass
    {

        /// <summary>
        /// Registers a drawer for id_ itself first, so it precedes any second drawer in
        /// drawClasses.
        /// </summary>
        public PrintShinkoku(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            //各データクラスのドローメソッドを登録
            drawClasses.Add(new DrawShinkoku(id_, PrintShohi.PRINTDATADLL, dm_));
            // Only these five ids get a second drawer whose id is id_ plus "_1", so H05100 yields
            // drawers H05100 and H05100_1; any other id gets just the one drawer.
            switch (id_)
            {
                case "M04001":
                case "M05001":
                case "H05100":
                case "H05222":
                case "H05300":
                    drawClasses.Add(new DrawShinkoku(id_ + "_1", PrintShohi.PRINTDATADLL, dm_));
                    break;
                default:
                    break;
            }
        }
        
        //申告帳票用描画クラス
        public class DrawShinkoku : DrawClass
        {
			/// <summary>
			/// Read by JyokenPrint for S31000_T_1_1_10/_21 and S33000_T_1_1_10/_21, where the value
			/// becomes those records' IsPrint directly.
			/// </summary>
			public bool IsChukanNofu
            {
                get { return isChukanNofu; }
                set { isChukanNofu = value; }
            }
            /// <summary>
            /// Read by JyokenPrint for K01000_T_1_1_14: after the code there is turned into its
            /// label, this value alone decides whether the label prints.
            /// </summary>
            public bool IsKubun
            {
                get { return isKubun; }
                set { isKubun = value; }
            }

            /// <summary>
            /// Both start true, so the fields they control print unless a caller clears the flag
            /// before drawing.
            /// </summary>
            private bool isChukanNofu = true;
            private bool isKubun = true;

        /// <summary>
        /// Subscribes the three handlers to the base class's hooks; without these lines none of the
        /// form-specific rules in this class would run.
        /// </summary>
        public DrawShinkoku(string id_, string printdll_, DataManager dm_): base(id_, printdll_, dm_)
        {
            onJyokenZero += Zero;
            onJudgeJyoken += JyokenPrint;
            onGetMynumber += GetMynumber;
        }

        /// <summary>
        /// Adjusts one output record in place. A tag-level check for M04001/M05001 runs first. A
        /// switch on the full field name then handles the named fields and returns, so those fields
        /// never reach the generic rules at the end (era names, 確定/中間 visibility, M16000 labels,
        /// comma suffix). Those generic rules are chosen by the record's 個別判定要素 string instead.
        /// Fields matching nothing keep the IsPrint they came with.
        /// </summary>
        private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
        {
            // Applies only to M04001 and M05001 tags, and only when 個別判定要素 contains the tag name.
            // That whole string is then used as a DataManager key: a value of 1 hides the record,
            // and anything else shows it. This switch breaks rather than returns, so the record
            // still passes through the field-name rules below.
            string str = outrec_.FieldName.タグ名;
            switch (str)
            {
                case ("M04001"):
                    if (outrec_.Jyoken.個別判定要素.IndexOf("M04001") >= 0)
                    {
                        if (dm_[outrec_.Jyoken.個別判定要素].I == 1)
                            outrec_.IsPrint = false;
                        else
                            outrec_.IsPrint = true;
                    }

                    break;
                case ("M05001"):
                    if (outrec_.Jyoken.個別判定要素.IndexOf("M05001") >= 0)
                    {
                        if (dm_[outrec_.Jyoken.個別判定要素].I == 1)
                            outrec_.IsPrint = false;
                        else
                            outrec_.IsPrint = true;
                    }
                    break;
            }
            // Second pass keyed by the full field name; every case here returns, skipping the
            // generic rules after the switch.
            str = outrec_.FieldName.ToString();
            switch (str)
            {
                case ("X_NOZEISHANM"):
                    // A value of 1 in K01000_T_1_1_28 moves the name box along X by 3.5 font sizes
                    // while width and height stay; with a font size of 3 the box shifts 10.5
                    // units.
                    if (dm_["K01000_T_1_1_28"].I.Equals(1))
                    {
                        //申告ID不正時は納税地に合わせて下げる
                        outrec_.Range = new RectangleF(outrec_.Range.X + outrec_.Font.Size * 3.5f, outrec_.Range.Y,
                                                                      outrec_.Range.Width, outrec_.Range.Height);
                    }
                    return;
                case ("K01000_T_1_1_14"):
                    // Turns the stored code into a label: 1 gives 中間, 2 gives 修正確定, 3 gives 修正中間,
                    // and anything else (0 or empty included) gives 確定. Visibility then comes only
                    // from IsKubun, overriding whatever IsPrint was before.
                    switch (outrec_.Text[0])
                    {
                        case ("1"):
                            outrec_.Text[0] = "中間";
                            break;
                        case ("2"):
                            outrec_.Text[0] = "修正確定";
                            break;
                        case ("3"):
                            outrec_.Text[0] = "修正中間";
                            break;
                        default:
                            outrec_.Text[0] = "確定";
                            break;
                    }
                    //区分欄が固定じゃなくなったので
                    outrec_.IsPrint = IsKubun;
                    return;
                case ("K01000_T_1_1_11"):
                    // The field prints only while the listed per-form flag is 0; IDs not listed
                    // leave IsPrint as it was. The next case follows the same pattern with
                    // different flags.
                    switch (ID)
                    {
                        case ("S31000"):
                        case ("S31001"):
                            outrec_.IsPrint = dm_["S31000_T_7_1_6"].I.Equals(0);
                            break;
                        case ("S33000"):
                        case ("S33001"):
                            outrec_.IsPrint = dm_["S33000_T_7_1_6"].I.Equals(0);
                            break;
                    }
                    return;
                case ("K01000_T_1_1_12"):
                    switch (ID)
                    {
                        case ("S31000"):
                        case ("S31001"):
                            outrec_.IsPrint = dm_["S31000_T_7_1_1"].I.Equals(0);
                            break;
                        case ("S33000"):
                        case ("S33001"):
                            outrec_.IsPrint = dm_["S33000_T_7_1_1"].I.Equals(0);
                            break;
                    }
                    return;
                case ("K01000_T_4_1_2"):
                    switch (ID)
                    {
                        // Only S32000/S32001 touch this field, which then prints only when
                        // K01000_T_4_1_1 is 1; for other IDs IsPrint is unchanged.
                        case ("S32000"):
                        case ("S32001"):
                            //S32の申告区分は法人だけ「中間」あり
                            outrec_.IsPrint = dm_["K01000_T_4_1_1"].I.Equals(1);
                            break;
                    }
                    return;
                // Each form id reads its own flag and prints while it is 0; S03001 reads
                // S03000_T_1_1_29.
                case ("X_ZEIRISHIJIMUSYONM"):
                    switch (ID)
                    {
                        case ("S31000"):
                        case ("S31001"):
                            outrec_.IsPrint = dm_["S31000_T_7_1_5"].I.Equals(0);
                            break;
                        case ("S33000"):
                        case ("S33001"):
                            outrec_.IsPrint = dm_["S33000_T_7_1_5"].I.Equals(0);
                            break;
                        case ("S03001"):
                            outrec_.IsPrint = dm_["S03000_T_1_1_29"].I.Equals(0);
                            break;
                    }
                    return;
                case ("X_ZEIRISHIKATAGAKI"):
                    switch (ID)
                    {
                        case ("S31000"):
                        case ("S31001"):
                            outrec_.IsPrint = dm_["S31000_T_7_1_3"].I.Equals(0);
                            // When X_ZEIRISHIJIMUSYONM is empty, the text is centred vertically in
                            // its box; the same test repeats for every form id in this and the
                            // next two cases.
                            if (String.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S)) outrec_.Position.LineAlignment = StringAlignment.Center;
                            break;
                        case ("S33000"):
                        case ("S33001"):
                            outrec_.IsPrint = dm_["S33000_T_7_1_3"].I.Equals(0);
                            if (String.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S)) outrec_.Position.LineAlignment = StringAlignment.Center;
                            break;
                        case ("S03000"):
                        case ("S03001"):
                            outrec_.IsPrint = dm_["S03000_T_1_1_30"].I.Equals(0);
                            if (String.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S)) outrec_.Position.LineAlignment = StringAlignment.Center;
                            break;
                    }
                    return;
                case ("X_ZEIRISHITYOKUSETUZYUNIN"):
                    switch (ID)
                    {
                        case ("S31000"):
                        case ("S31001"):
                            outrec_.IsPrint = dm_["S31000_T_7_1_3"].I.Equals(0);
                            if (String.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S)) outrec_.Position.LineAlignment = StringAlignment.Center;
                            break;
                        case ("S33000"):
                        case ("S33001"):
                            outrec_.IsPrint = dm_["S33000_T_7_1_3"].I.Equals(0);
                            if (String.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S)) outrec_.Position.LineAlignment = StringAlignment.Center;
                            break;
                        case ("S03000"):
                        case ("S03001"):
                            outrec_.IsPrint = dm_["S03000_T_1_1_30"].I.Equals(0);
                            // For S03000/S03001 an empty office name only centres the line.
                            // Otherwise, with an empty X_ZEIRISHIKATAGAKI and a nonempty
                            // X_ZEIRISHINM, the box moves back 4.5 font sizes along X.
                            if (String.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S))
                            {
                                outrec_.Position.LineAlignment = StringAlignment.Center;
                            }
                            else if (String.IsNullOrEmpty(dm_["X_ZEIRISHIKATAGAKI"].S) &&
                                    !String.IsNullOrEmpty(dm_["X_ZEIRISHINM"].S))
                                    outrec_.Range = new RectangleF(outrec_.Range.X - outrec_.Font.Size * 4.5f,
                                        outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                            // This test needs an empty office name, so it never fires together
                            // with the else-if above. With X_ZEIRISHIKATAGAKI also empty and
                            // X_ZEIRISHINM filled, the box moves back 3.9 font sizes, which is
                            // 11.7 units at font size 3.
                            if (String.IsNullOrEmpty(dm_["X_ZEIRISHIKATAGAKI"].S)
                                && String.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S)
                                && !String.IsNullOrEmpty(dm_["X_ZEIRISHINM"].S))
                                outrec_.Range = new RectangleF(outrec_.Range.X - outrec_.Font.Size * 3.9f,
                                        outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);

                            break;
                    }

                    return;
                case ("X_ZEIRISHINM"):
                    switch (ID)
                    {
                        case ("S31000"):
                        case ("S31001"):
                            outrec_.IsPrint = dm_["S31000_T_7_1_3"].I.Equals(0);
                            if (String.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S)) outrec_.Position.LineAlignment = StringAlignment.Center;
                            // For S31 forms with both the office name and X_ZEIRISHIKATAGAKI
                            // empty, the box moves 5.7 right and 1 down, and the font becomes 4
                            // millimetres whatever its previous size.
                            if (String.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S)
                                && String.IsNullOrEmpty(dm_["X_ZEIRISHIKATAGAKI"].S))
                            {
                                outrec_.Range = new RectangleF(outrec_.Range.X + 5.7f,
                                    outrec_.Range.Y + 1, outrec_.Range.Width, outrec_.Range.Height);
                                outrec_.Font = new Font(outrec_.Font.Name, 4, outrec_.Font.Style, GraphicsUnit.Millimeter);
                            }
                            break;
                        case ("S33000"):
                        case ("S33001"):
                            outrec_.IsPrint = dm_["S33000_T_7_1_3"].I.Equals(0);
                            if (String.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S)) outrec_.Position.LineAlignment = StringAlignment.Center;
                            // S33 and S03 forms in the same situation enlarge the font by a tenth
                            // in millimetre units instead, so a size of 3 becomes 3.3.
                            if (String.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S)
                                && String.IsNullOrEmpty(dm_["X_ZEIRISHIKATAGAKI"].S))
                                outrec_.Font = new Font(outrec_.Font.Name, outrec_.Font.Size * 1.1f, outrec_.Font.Style, GraphicsUnit.Millimeter);
                            break;
                        case ("S03000"):
                        case ("S03001"):
                            outrec_.IsPrint = dm_["S03000_T_1_1_30"].I.Equals(0);
                            if (String.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S)) outrec_.Position.LineAlignment = StringAlignment.Center;
                            if (String.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S)
                                && String.IsNullOrEmpty(dm_["X_ZEIRISHIKATAGAKI"].S))
                                outrec_.Font = new Font(outrec_.Font.Name, outrec_.Font.Size * 1.1f, outrec_.Font.Style, GraphicsUnit.Millimeter);
                            break;
                    }

                    // Runs for every form id after the switch and uses the font size as it stands
                    // now. For S31 with both neighbours empty, X is first raised by 5.7 and then
                    // lowered by 4 × 4.5 = 18, a net move of -12.3.
                    if (String.IsNullOrEmpty(dm_["X_ZEIRISHIKATAGAKI"].S))
                        outrec_.Range = new RectangleF(outrec_.Range.X - outrec_.Font.Size * 4.5f,
                                        outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                    return;
                case ("KZKIHO_T_1_1_9"):
                case ("KZKIHO_T_1_1_10"):
                    // Prints only the record whose 個別判定要素 equals the field's text, so of several
                    // records bound to one field only the one matching the value appears.
                    outrec_.IsPrint = outrec_.Jyoken.個別判定要素.Equals(outrec_.Text[0]);
                    return;
                case ("S31000_T_1_1_10"):
                case ("S31000_T_1_1_21"):
                case ("S33000_T_1_1_10"):
                case ("S33000_T_1_1_21"):
                    // All four of these fields follow the IsChukanNofu switch regardless of their
                    // data.
                    outrec_.IsPrint = IsChukanNofu;
                    return;
                case ("S33000_T_4_2_1"):
                case ("S33000_T_4_2_2"):
                case ("S33000_T_4_2_3"):
                case ("S33000_T_4_2_4"):
                case ("S33000_T_4_2_5"):
                case ("S33000_T_4_2_6"):
                    // With zero decimal places, the DataManager value goes through
                    // Utility.RoundDown and is right-aligned in three characters, so 5 gives "
                    // 5". Otherwise only the last character of the already formatted text is kept.
                    if (outrec_.OutFormat.小数以下桁数.Equals(0))
                        outrec_.Text[0] = string.Format("{0,3}", Utility.RoundDown(dm_[outrec_.FieldName.ToString()].C, 0));

                    else
                        outrec_.Text[0] = outrec_.Text[0].Substring(outrec_.Text[0].Length - 1);
                    return;
                case ("S33000_T_4_3_1"):
                case ("S33000_T_4_3_2"):
                    // Prints only when the field's attribute in the DataManager is
                    // FieldAttribute.Numeric.
                    outrec_.IsPrint = dm_[outrec_.FieldName.ToString()].A.Equals(FieldAttribute.Numeric);
                    return;
                case ("S31000_T_6_1_2"):
                case ("S31000_T_6_1_3"):
                case ("S31000_T_6_1_5"):
                case ("S31000_T_6_1_6"):
                case ("S31000_T_6_1_8"):
                case ("S31000_T_6_1_10"):
                case ("S31000_T_6_1_11"):
                case ("S31000_T_6_1_12"):
                case ("S31000_T_6_1_13"):
                    // These rows print when S31000_T_1_1_26 is negative or S31000_T_7_1_10 is 0;
                    // the S33000 group below applies the same rule to its own keys.
                    outrec_.IsPrint = (dm_["S31000_T_1_1_26"].C < 0 || dm_["S31000_T_7_1_10"].I.Equals(0));
                    return;
                // Prints only while S31000_T_7_1_9 is 0; S33000_T_7_1_8 below mirrors this with
                // S33000_T_7_1_9.
                case ("S31000_T_7_1_8"):
                    outrec_.IsPrint = (dm_["S31000_T_7_1_9"].I == 0 ? true : false);
                    return;
                case ("S33000_T_6_1_2"):
                case ("S33000_T_6_1_3"):
                case ("S33000_T_6_1_5"):
                case ("S33000_T_6_1_6"):
                case ("S33000_T_6_1_8"):
                case ("S33000_T_6_1_10"):
                case ("S33000_T_6_1_11"):
                case ("S33000_T_6_1_12"):
                case ("S33000_T_6_1_13"):
                    outrec_.IsPrint = (dm_["S33000_T_1_1_26"].C < 0 || dm_["S33000_T_7_1_10"].I.Equals(0));
                    return;
                case ("S33000_T_7_1_8"):
                    outrec_.IsPrint = (dm_["S33000_T_7_1_9"].I == 0 ? true : false);
                    return;
                // Only the exact text "1" selects the first label; any other text, empty included,
                // selects the second.
                case ("M01001_T_1_1_1"):
                case ("M03001_T_1_1_1"):
                    outrec_.Text[0] = outrec_.Text[0].Equals("1") ? "税抜" : "税込";
                    return;
                case ("M02001_T_1_1_1"):
                    outrec_.Text[0] = outrec_.Text[0].Equals("1") ? "一括比例配分" : "個別対応";
                    return;
                case ("M04001_T_2_1_1"):
                case ("M04001_T_4_1_1"):
                case ("M04001_T_4_1_2"):
                case ("M04001_T_5_1_1"):
                case ("M04001_T_6_1_1"):
                case ("M05001_T_2_1_1"):
                case ("M05001_T_4_1_1"):
                case ("M05001_T_5_1_1"):
                case ("M05001_T_6_1_1"):
                    // The record prints when "text is 1" and "個別判定要素 is 1" agree. Text 1 with
                    // element 1 prints, text 0 with element 1 hides, and text 0 with element 2
                    // prints, so of a pair of records exactly one shows.
                    if (outrec_.Text[0].Equals("1"))
                        outrec_.IsPrint = outrec_.Jyoken.個別判定要素.Equals("1");

                    else
                        outrec_.IsPrint = !(outrec_.Jyoken.個別判定要素.Equals("1"));
                    return;
				// Same equality rule as the KZKIHO fields: only the record whose 個別判定要素 matches
				// the text prints.
				case ("M05000_T_2_1_1"):
					outrec_.IsPrint = outrec_.Jyoken.個別判定要素.Equals(outrec_.Text[0]);
					return;
				case ("H05000_T_2_1_1"):
				case ("H05000_T_2_1_2"):
					outrec_.IsPrint = outrec_.Jyoken.個別判定要素.Equals(outrec_.Text[0]);
					return;
                case ("H05100_T_1_5_7"):
                case ("H05100_T_1_5_8"):
                case ("H05100_T_1_5_9"):
                case ("H05100_T_1_5_10"):
                case ("H05100_T_1_5_11"):
                case ("H05100_T_1_5_12"):
                    // Prints only when the text converts to a nonzero decimal, so a zero amount
                    // leaves the cell blank.
                    outrec_.IsPrint = Convert.ToDecimal(outrec_.Text[0]) != 0;
                    return;
            }
            // Generic rules for fields no case above handled, chosen by 個別判定要素. For 元号, codes 1 to
            // 5 become era names, and any other code hides the record.
            if (outrec_.Jyoken.個別判定要素.Equals("元号"))
            {
                switch (outrec_.Text[0])
                {
                    case ("1"):
                        outrec_.Text[0] = "明治";
                        break;
                    case ("2"):
                        outrec_.Text[0] = "大正";
                        break;
                    case ("3"):
                        outrec_.Text[0] = "昭和";
                        break;
                    case ("4"):
                        outrec_.Text[0] = "平成";
                        break;
                    case ("5"):
                        outrec_.Text[0] = "令和";
                        break;
                    default:
                        outrec_.IsPrint = false;
                        break;
                }
            }
            else if (outrec_.Jyoken.個別判定要素.Equals("確定"))
            {
                // Even codes in K01000_T_1_1_14 show 確定 records: 0 (labelled 確定 above) and 2
                // (修正確定). Odd codes 1 and 3 show the 中間 records below instead. For M02001/M03001,
                // fields _60 and _61 also have their text rewritten with GengoFromShort.
                outrec_.IsPrint = dm_["K01000_T_1_1_14"].I % 2 == 0;
                if (ID == "M02001" || ID == "M03001")
                {
                    switch (outrec_.FieldName.ToString())
                    {
                        case ("K01000_T_1_1_60"):
                        case ("K01000_T_1_1_61"):
                            outrec_.Text[0] = outrec_.Text[0].GengoFromShort();
                            break;
                    }
                }
            }
            else if (outrec_.Jyoken.個別判定要素.Equals("中間"))
            {
                // Odd codes only; for M02001/M03001 the fields rewritten are _62 and _63.
                outrec_.IsPrint = dm_["K01000_T_1_1_14"].I % 2 != 0;
                if (ID == "M02001" || ID == "M03001")
                {
                    switch (outrec_.FieldName.ToString())
                    {
                        case ("K01000_T_1_1_62"):
                        case ("K01000_T_1_1_63"):
                            outrec_.Text[0] = outrec_.Text[0].GengoFromShort();
                            break;
                    }
                }
            }
            else if (outrec_.FieldName.タグ名 == "M16000" && outrec_.Jyoken.個別判定要素.Equals("申告区分"))
            {
                // 要素２ of the field name picks the row: if it is 3, the keys read are
                // M16000_T_1_3_8 and M16000_T_1_3_1. A zero _8 together with a zero _1 hides the
                // record. Otherwise the field's own integer gives the label: 0 gives 前年度実績 and any
                // other value gives 仮決算.
                if (dm_["M16000_T_1_" + outrec_.FieldName.要素２ + "_8"].C == 0)
                {
                    if (dm_["M16000_T_1_" + outrec_.FieldName.要素２ + "_1"].I == 0)
                    {
                        outrec_.IsPrint = false;
                    }
                    else
                    {
                        outrec_.Text[0] = dm_[outrec_.FieldName.ToString()].I == 0 ? "前年度実績" : "仮決算";
                    }
                }
                else
                {
                    // A nonzero _8 shows the label without looking at _1.
                    outrec_.Text[0] = dm_[outrec_.FieldName.ToString()].I == 0 ? "前年度実績" : "仮決算";
                }
            }
            else if (outrec_.Jyoken.個別判定要素.Equals("年号"))
            {
                // Rewrites the text with GengoFromShort and leaves visibility alone.
                outrec_.Text[0] = outrec_.Text[0].GengoFromShort();
            }

            //丸め単位とカンマ処理の組み込みを実施
            if (outrec_.OutFormat.切捨単位.Equals(1000) && outrec_.Jyoken.個別判定要素.Equals("カンマ"))
            {
                // Applies to every record that reaches this point, after the branches above. When
                // the rounding unit is 1000 and 個別判定要素 is カンマ, nonempty text gets a trailing comma
                // ("12" becomes "12,"), and empty text stays empty.
                outrec_.Text[0] += String.IsNullOrEmpty(outrec_.Text[0]) ? "" : ",";
            }
        }

        private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
        {
            switch (fieldname_.ToString())
            {
                case ("S33000_T_4_2_1"):
                case ("S33000_T_4_2_2"):
                case ("S33000_T_4_2_3"):
                case ("S33000_T_4_2_4"):
                case ("S33000_T_4_2_5"):
                case ("S33000_T_4_2_6"):
                    // These six fields test their own value rather than another key.
                    return dm_[fieldname_.ToString()].C != 0;
                case ("S31000_T_1_1_19"):
                    // The _19 field depends on the _17 amount of the same form.
                    return dm_["S31000_T_1_1_17"].C != 0;
                case ("S33000_T_1_1_19"):
                    return dm_["S33000_T_1_1_17"].C != 0;
                case ("M04001_T_4_3_1"):
                case ("M04001_T_4_3_2"):
                case ("M04001_T_4_3_3"):
                case ("M04001_T_4_3_4"):
                case ("M04001_T_4_3_5"):
                case ("M04001_T_4_3_6"):
                case ("M04001_T_4_3_7"):
                case ("M04001_T_4_3_8"):
                case ("M04001_T_4_3_9"):
                case ("M04001_T_4_4_1"):
                case ("M04001_T_4_4_2"):
                case ("M04001_T_4_4_3"):
                case ("M04001_T_4_4_4"):
                case ("M04001_T_4_4_5"):
                case ("M04001_T_4_4_6"):
                case ("M04001_T_4_4_7"):
                case ("M04001_T_4_4_8"):
                case ("M04001_T_4_4_9"):
                    // The controlling key reuses 要素３ of the field name: if it is 7, both
                    // M04001_T_4_3_7 and M04001_T_4_4_7 check M04001_T_4_2_7. The M05001 block
                    // below does the same for columns 1 to 11.
                    return dm_["M04001_T_4_2_" + fieldname_.要素３].C != 0;
                case ("M05001_T_4_3_1"):
                case ("M05001_T_4_3_2"):
                case ("M05001_T_4_3_3"):
                case ("M05001_T_4_3_4"):
                case ("M05001_T_4_3_5"):
                case ("M05001_T_4_3_6"):
                case ("M05001_T_4_3_7"):
                case ("M05001_T_4_3_8"):
                case ("M05001_T_4_3_9"):
                case ("M05001_T_4_3_10"):
                case ("M05001_T_4_3_11"):
                case ("M05001_T_4_4_1"):
                case ("M05001_T_4_4_2"):
                case ("M05001_T_4_4_3"):
                case ("M05001_T_4_4_4"):
                case ("M05001_T_4_4_5"):
                case ("M05001_T_4_4_6"):
                case ("M05001_T_4_4_7"):
                case ("M05001_T_4_4_8"):
                case ("M05001_T_4_4_9"):
                case ("M05001_T_4_4_10"):
                case ("M05001_T_4_4_11"):
                    return dm_["M05001_T_4_2_" + fieldname_.要素３].C != 0;
                // In H01100 and H04100, fields _10, _13 and _16 follow _8, and _14 follows _11; in
                // H01200 and H04200, _13 follows _8.
                case ("H01100_T_1_4_10"):
                case ("H01100_T_1_4_13"):
                case ("H01100_T_1_4_16"):
                    return dm_["H01100_T_1_4_8"].C != 0;
                case ("H01200_T_1_4_13"):
                    return dm_["H01200_T_1_4_8"].C != 0;
                case ("H01100_T_1_4_14"):
                    return dm_["H01100_T_1_4_11"].C != 0;
                case ("H04100_T_1_4_10"):
                case ("H04100_T_1_4_13"):
                case ("H04100_T_1_4_16"):
                    return dm_["H04100_T_1_4_8"].C != 0;
                case ("H04200_T_1_4_13"):
                    return dm_["H04200_T_1_4_8"].C != 0;
                case ("H04100_T_1_4_14"):
                    return dm_["H04100_T_1_4_11"].C != 0;
                // In H05100 and H05222, column 4 follows column 3 in rows 1 to 4. Columns 14 to 19
                // follow the column seven lower in rows 1 to 3, so H05100_T_1_2_16 checks
                // H05100_T_1_2_9.
                case ("H05100_T_1_1_4"):
                    return dm_["H05100_T_1_1_3"].C != 0;
                case ("H05100_T_1_2_4"):
                    return dm_["H05100_T_1_2_3"].C != 0;
                case ("H05100_T_1_3_4"):
                    return dm_["H05100_T_1_3_3"].C != 0;
                case ("H05100_T_1_4_4"):
                    return dm_["H05100_T_1_4_3"].C != 0;
                case ("H05100_T_1_1_14"):
                    return dm_["H05100_T_1_1_7"].C != 0;
                case ("H05100_T_1_1_15"):
                    return dm_["H05100_T_1_1_8"].C != 0;
                case ("H05100_T_1_1_16"):
                    return dm_["H05100_T_1_1_9"].C != 0;
                case ("H05100_T_1_1_17"):
                    return dm_["H05100_T_1_1_10"].C != 0;
                case ("H05100_T_1_1_18"):
                    return dm_["H05100_T_1_1_11"].C != 0;
                case ("H05100_T_1_1_19"):
                    return dm_["H05100_T_1_1_12"].C != 0;
                case ("H05100_T_1_2_14"):
                    return dm_["H05100_T_1_2_7"].C != 0;
                case ("H05100_T_1_2_15"):
                    return dm_["H05100_T_1_2_8"].C != 0;
                case ("H05100_T_1_2_16"):
                    return dm_["H05100_T_1_2_9"].C != 0;
                case ("H05100_T_1_2_17"):
                    return dm_["H05100_T_1_2_10"].C != 0;
                case ("H05100_T_1_2_18"):
                    return dm_["H05100_T_1_2_11"].C != 0;
                case ("H05100_T_1_2_19"):
                    return dm_["H05100_T_1_2_12"].C != 0;
                case ("H05100_T_1_3_14"):
                    return dm_["H05100_T_1_3_7"].C != 0;
                case ("H05100_T_1_3_15"):
                    return dm_["H05100_T_1_3_8"].C != 0;
                case ("H05100_T_1_3_16"):
                    return dm_["H05100_T_1_3_9"].C != 0;
                case ("H05100_T_1_3_17"):
                    return dm_["H05100_T_1_3_10"].C != 0;
                case ("H05100_T_1_3_18"):
                    return dm_["H05100_T_1_3_11"].C != 0;
                case ("H05100_T_1_3_19"):
                    return dm_["H05100_T_1_3_12"].C != 0;
                case ("H05222_T_1_1_4"):
                    return dm_["H05222_T_1_1_3"].C != 0;
                case ("H05222_T_1_2_4"):
                    return dm_["H05222_T_1_2_3"].C != 0;
                case ("H05222_T_1_3_4"):
                    return dm_["H05222_T_1_3_3"].C != 0;
                case ("H05222_T_1_4_4"):
                    return dm_["H05222_T_1_4_3"].C != 0;
                case ("H05222_T_1_1_14"):
                    return dm_["H05222_T_1_1_7"].C != 0;
                case ("H05222_T_1_1_15"):
                    return dm_["H05222_T_1_1_8"].C != 0;
                case ("H05222_T_1_1_16"):
                    return dm_["H05222_T_1_1_9"].C != 0;
                case ("H05222_T_1_1_17"):
                    return dm_["H05222_T_1_1_10"].C != 0;
                case ("H05222_T_1_1_18"):
                    return dm_["H05222_T_1_1_11"].C != 0;
                case ("H05222_T_1_1_19"):
                    return dm_["H05222_T_1_1_12"].C != 0;
                case ("H05222_T_1_2_14"):
                    return dm_["H05222_T_1_2_7"].C != 0;
                case ("H05222_T_1_2_15"):
                    return dm_["H05222_T_1_2_8"].C != 0;
                case ("H05222_T_1_2_16"):
                    return dm_["H05222_T_1_2_9"].C != 0;
                case ("H05222_T_1_2_17"):
                    return dm_["H05222_T_1_2_10"].C != 0;
                case ("H05222_T_1_2_18"):
                    return dm_["H05222_T_1_2_11"].C != 0;
                case ("H05222_T_1_2_19"):
                    return dm_["H05222_T_1_2_12"].C != 0;
                case ("H05222_T_1_3_14"):
                    return dm_["H05222_T_1_3_7"].C != 0;
                case ("H05222_T_1_3_15"):
                    return dm_["H05222_T_1_3_8"].C != 0;
                case ("H05222_T_1_3_16"):
                    return dm_["H05222_T_1_3_9"].C != 0;
                case ("H05222_T_1_3_17"):
                    return dm_["H05222_T_1_3_10"].C != 0;
                case ("H05222_T_1_3_18"):
                    return dm_["H05222_T_1_3_11"].C != 0;
                case ("H05222_T_1_3_19"):
                    return dm_["H05222_T_1_3_12"].C != 0;
                // Rows 1 to 11 of M16000: columns 8, 9 and 10 follow the integer flag in column 1
                // of the same row.
                case ("M16000_T_1_1_8"):
                case ("M16000_T_1_1_9"):
                case ("M16000_T_1_1_10"):
                    return dm_["M16000_T_1_1_1"].I != 0;
                case ("M16000_T_1_2_8"):
                case ("M16000_T_1_2_9"):
                case ("M16000_T_1_2_10"):
                    return dm_["M16000_T_1_2_1"].I != 0;
                case ("M16000_T_1_3_8"):
                case ("M16000_T_1_3_9"):
                case ("M16000_T_1_3_10"):
                    return dm_["M16000_T_1_3_1"].I != 0;
                case ("M16000_T_1_4_8"):
                case ("M16000_T_1_4_9"):
                case ("M16000_T_1_4_10"):
                    return dm_["M16000_T_1_4_1"].I != 0;
                case ("M16000_T_1_5_8"):
                case ("M16000_T_1_5_9"):
                case ("M16000_T_1_5_10"):
                    return dm_["M16000_T_1_5_1"].I != 0;
                case ("M16000_T_1_6_8"):
                case ("M16000_T_1_6_9"):
                case ("M16000_T_1_6_10"):
                    return dm_["M16000_T_1_6_1"].I != 0;
                case ("M16000_T_1_7_8"):
                case ("M16000_T_1_7_9"):
                case ("M16000_T_1_7_10"):
                    return dm_["M16000_T_1_7_1"].I != 0;
                case ("M16000_T_1_8_8"):
                case ("M16000_T_1_8_9"):
                case ("M16000_T_1_8_10"):
                    return dm_["M16000_T_1_8_1"].I != 0;
                case ("M16000_T_1_9_8"):
                case ("M16000_T_1_9_9"):
                case ("M16000_T_1_9_10"):
                    return dm_["M16000_T_1_9_1"].I != 0;
                case ("M16000_T_1_10_8"):
                case ("M16000_T_1_10_9"):
                case ("M16000_T_1_10_10"):
                    return dm_["M16000_T_1_10_1"].I != 0;
                case ("M16000_T_1_11_8"):
                case ("M16000_T_1_11_9"):
                case ("M16000_T_1_11_10"):
                    return dm_["M16000_T_1_11_1"].I != 0;
                // Each of these three forms pairs one field with a single source amount.
                case ("M21000_T_1_1_33"):
                    return dm_["M21000_T_1_1_1"].C != 0;
                case ("M22000_T_1_1_15"):
                    return dm_["M22000_T_1_1_4"].C != 0;
                case ("M23000_T_1_1_36"):
                    return dm_["M23000_T_1_1_7"].C != 0;
                // Any field not listed above reports false.
                default:
                    return false;
            }
        }

        /// <summary>
        /// Overrides the base hook for two groups of number fields. K01000_T_1_1_42 is handled only
        /// when K01000_T_1_1_28 is 0, and _43/_47 only when it is 1. A setting value then picks the
        /// outcome: 0 prints the value, 1 prints a fixed mask over a nonempty value and hides an
        /// empty one, and 2 hides the field. Any other setting, or any other field, leaves IsPrint
        /// unchanged.
        /// </summary>
        protected override void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_)
        {
            try
            {
                switch (outrec_.FieldName.ToString())
                {
                    // With K01000_T_1_1_28 not 0, this field passes through untouched here.
                    case ("K01000_T_1_1_42"):
                        if (DataManager["K01000_T_1_1_28"].I.Equals(0))
                        {
                            // When GetShinkokuKubun reports Yotei, the setting comes from
                            // S03000_T_1_1_28. Otherwise K01000_T_1_1_26 picks the source:
                            // S31000_T_7_1_7 when it is 0, S33000_T_7_1_7 for any other value.
                            if (UtilityShohi.GetShinkokuKubun(DataManager) == ShinkokuKubunCD.Yotei)
                            {
                                switch (DataManager["S03000_T_1_1_28"].I)
                                {
                                    case 0:
                                        outrec_.IsPrint = true;
                                        break;
                                    case 1:
                                        // The mask moves the record off the OCR font onto a
                                        // 4-point ＭＳ 明朝 font, since the Font(string, float)
                                        // constructor uses points. It starts the box 0.4 further
                                        // left, widens it by 1.1, and then replaces the text with
                                        // full-width asterisks.
                                        if (DataManager[outrec_.FieldName.ToString()].S != string.Empty)
                                        {
                                            outrec_.IsPrint = true;
                                            outrec_.IsOCRFont = false;
                                            outrec_.Font = new Font("ＭＳ 明朝", 4);
                                            outrec_.Range = new RectangleF(outrec_.Range.X - 0.4f, outrec_.Range.Y, outrec_.Range.Width + 1.1f,
                                                                    outrec_.Range.Height);
                                            outrec_.Text[0] = "＊＊＊＊＊＊＊＊＊＊＊＊＊";
                                        }
                                        else
                                        {
                                            outrec_.IsPrint = false;
                                        }
                                        break;
                                    case 2:
                                        outrec_.IsPrint = false;
                                        break;
                                }
                                return;
                            }
                            else
                            {
                                // Same three-way rule as the Yotei branch, with the setting taken
                                // from the S31000 or S33000 form.
                                if (DataManager["K01000_T_1_1_26"].I.Equals(0))
                                {
                                    switch (DataManager["S31000_T_7_1_7"].I)
                                    {
                                        case 0:
                                            outrec_.IsPrint = true;
                                            break;
                                        case 1:
                                            if (DataManager[outrec_.FieldName.ToString()].S != string.Empty)
                                            {
                                                outrec_.IsPrint = true;
                                                outrec_.IsOCRFont = false;
                                                outrec_.Font = new Font("ＭＳ 明朝", 4);
                                                outrec_.Range = new RectangleF(outrec_.Range.X - 0.4f, outrec_.Range.Y, outrec_.Range.Width + 1.1f,
                                                                        outrec_.Range.Height);
                                                outrec_.Text[0] = "＊＊＊＊＊＊＊＊＊＊＊＊＊";
                                            }
                                            else
                                            {
                                                outrec_.IsPrint = false;
                                            }
                                            break;
                                        case 2:
                                            outrec_.IsPrint = false;
                                            break;
                                    }
                                }
                                else
                                {
                                    switch (DataManager["S33000_T_7_1_7"].I)
                                    {
                                        case 0:
                                            outrec_.IsPrint = true;
                                            break;
                                        case 1:
                                            if (DataManager[outrec_.FieldName.ToString()].S != string.Empty)
                                            {
                                                outrec_.IsPrint = true;
                                                outrec_.IsOCRFont = false;
                                                outrec_.Font = new Font("ＭＳ 明朝", 4);
                                                outrec_.Range = new RectangleF(outrec_.Range.X - 0.4f, outrec_.Range.Y, outrec_.Range.Width + 1.1f,
                                                                        outrec_.Range.Height);
                                                outrec_.Text[0] = "＊＊＊＊＊＊＊＊＊＊＊＊＊";
                                            }
                                            else
                                            {
                                                outrec_.IsPrint = false;
                                            }
                                            break;
                                        case 2:
                                            outrec_.IsPrint = false;
                                            break;
                                    }
                                }
                            }
                        }
                        break;
                    case ("K01000_T_1_1_43"):
                    case ("K01000_T_1_1_47"):
                        // Same structure as the _42 case, but gated on K01000_T_1_1_28 being 1,
                        // and the mask string differs in length from the _42 mask.
                        if (DataManager["K01000_T_1_1_28"].I.Equals(1))
                        {
                            if (UtilityShohi.GetShinkokuKubun(DataManager) == ShinkokuKubunCD.Yotei)
                            {
                                switch (DataManager["S03000_T_1_1_28"].I)
                                {
                                    case 0:
                                        outrec_.IsPrint = true;
                                        break;
                                    case 1:
                                        if (DataManager[outrec_.FieldName.ToString()].S != string.Empty)
                                        {
                                            outrec_.IsPrint = true;
                                            outrec_.IsOCRFont = false;
                                            outrec_.Font = new Font("ＭＳ 明朝", 4);
                                            outrec_.Range = new RectangleF(outrec_.Range.X - 0.4f, outrec_.Range.Y, outrec_.Range.Width + 1.1f,
                                                                    outrec_.Range.Height);
                                            outrec_.Text[0] = "＊＊＊＊＊＊＊＊＊＊＊＊";
                                        }
                                        else
                                        {
                                            outrec_.IsPrint = false;
                                        }
                                        break;
                                    case 2:
                                        outrec_.IsPrint = false;
                                        break;
                                }
                            }
                            else
                            {
                                if (DataManager["K01000_T_1_1_26"].I.Equals(0))
                                {
                                    switch (DataManager["S31000_T_7_1_7"].I)
                                    {
                                        case 0:
                                            outrec_.IsPrint = true;
                                            break;
                                        case 1:
                                            if (DataManager[outrec_.FieldName.ToString()].S != string.Empty)
                                            {
                                                outrec_.IsPrint = true;
                                                outrec_.IsOCRFont = false;
                                                outrec_.Font = new Font("ＭＳ 明朝", 4);
                                                outrec_.Range = new RectangleF(outrec_.Range.X - 0.4f, outrec_.Range.Y, outrec_.Range.Width + 1.1f,
                                                                        outrec_.Range.Height);
                                                outrec_.Text[0] = "＊＊＊＊＊＊＊＊＊＊＊＊";
                                            }
                                            else
                                            {
                                                outrec_.IsPrint = false;
                                            }
                                            break;
                                        case 2:
                                            outrec_.IsPrint = false;
                                            break;
                                    }
                                }
                                else
                                {
                                    switch (DataManager["S33000_T_7_1_7"].I)
                                    {
                                        case 0:
                                            outrec_.IsPrint = true;
                                            break;
                                        case 1:
                                            if (DataManager[outrec_.FieldName.ToString()].S != string.Empty)
                                            {
                                                outrec_.IsPrint = true;
                                                outrec_.IsOCRFont = false;
                                                outrec_.Font = new Font("ＭＳ 明朝", 4);
                                                outrec_.Range = new RectangleF(outrec_.Range.X - 0.4f, outrec_.Range.Y, outrec_.Range.Width + 1.1f,
                                                                        outrec_.Range.Height);
                                                outrec_.Text[0] = "＊＊＊＊＊＊＊＊＊＊＊＊";
                                            }
                                            else
                                            {
                                                outrec_.IsPrint = false;
                                            }
                                            break;
                                        case 2:
                                            outrec_.IsPrint = false;
                                            break;
                                    }
                                }
                            }
                        }
                        break;
                }
            }
            catch (Exception)
            {
                // Any exception ends the method quietly; changes already made to outrec_ before
                // the throw stay in place.
                return;
            }
        }

        /// <summary>
        /// Registered as onGetMynumber. It returns the text for a number field, or "" with IsPrint
        /// cleared when the field's source does not apply. K01000_T_1_1_28 picks the live field: 0
        /// for _42, 1 for _43 and _47. X_Cloud then chooses between _43 (0) and _47 (1). Other
        /// fields return "" without changing IsPrint.
        /// </summary>
        string GetMynumber(ref OutRecClass outrec_, string id_, CipherDataManager cipherD_)
        {
            string ret = "";
            switch (outrec_.FieldName.ToString())
            {
                case ("K01000_T_1_1_42"):
                    // _42 is read straight from the DataManager when K01000_T_1_1_28 is 0, and
                    // hidden for any other value.
                    if (DataManager["K01000_T_1_1_28"].I == 0)
                        ret = DataManager["K01000_T_1_1_42"].S;
                    else
                    {
                        outrec_.IsPrint = false;
                    }
                    break;
                case ("K01000_T_1_1_43"):
                    // _43 applies only when X_Cloud is 0 and K01000_T_1_1_28 is 1; any other
                    // combination hides it.
                    if (DataManager["X_Cloud"].I == 0 && DataManager["K01000_T_1_1_28"].I.Equals(1))
                    {
                        // Needs the DataManager's cipher data, a NUMBER1 table in it, and an id_
                        // that is not empty. If any check fails, the result stays "" and IsPrint
                        // is left as it was.
                        if (DataManager.CipherD != null && DataManager.CipherD.T.Tables["NUMBER1"] != null && id_ != String.Empty)
                        {
                            // Single quotes in id_ are doubled so the id stays one string literal
                            // in the DataTable.Select filter. A null id_ passes the check above
                            // and is searched as an empty string. The mynumber column of the first
                            // matching row is returned, and no match returns "".
                            DataRow[] dra = cipherD_.T.Tables["NUMBER1"].Select("mynumber_id = '" + (id_ ?? String.Empty).Replace("'", "''") + "'");
                            if (dra.Length > 0)
                                ret = dra[0]["mynumber"].ToString();
                        }
                    }
                    else
                    {
                        outrec_.IsPrint = false;
                    }
                    break;
                case ("K01000_T_1_1_47"):
                    // _47 applies only when X_Cloud is 1 and K01000_T_1_1_28 is 1; any other
                    // combination hides it.
                    if (DataManager["X_Cloud"].I == 1 && DataManager["K01000_T_1_1_28"].I.Equals(1))
                    {
                        {
                            if (id_ != String.Empty)
                            {
                                string[] str;
                                // Looks id_ up in DataManager.myHash and returns the first element
                                // of the stored array; a missing key returns "".
                                ret = DataManager.myHash.TryGetValue(id_, out str) ? str[0] : "";
                            }
                        }
                    }
                    else
                    {
                        outrec_.IsPrint = false;
                    }
                    break;
            }
            return ret;
        }
        }
    }
}
