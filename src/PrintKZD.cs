using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using System.Drawing;

namespace Hand.Fendevio.Shohi32{
    
    class PrintKZDAIS:PrintClass{

        /// <summary>
        /// Adds a single draw class keyed by the same id as the print class.
        /// </summary>
        public PrintKZDAIS(string id_, DataManager dm_):base(id_,dm_){
            drawClasses.Add(new DrawKZDAIS(id_, PrintShohi.PRINTDATADLL, dm_));
        }
        class DrawKZDAIS:DrawClass{
            public DrawKZDAIS(string id_, string printdll_, DataManager dm_):base(id_, printdll_, dm_){
                // Subscribes JokenPrint to onJudgeJyoken; the handler works on outrec_ by ref, so
                // its changes replace the record's text.
                onJudgeJyoken += new judgeJyoken(JokenPrint);

            }

            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_){
                string fieldname;
                fieldname = outrec_.FieldName.ToString();

                switch (fieldname){

                    case "X_SEIRIBANGO":
                        // StrConv with VbStrConv.Wide turns half-width characters into full-width
                        // ones; locale 0 means the default locale.
                        outrec_.Text[0] = Microsoft.VisualBasic.Strings.StrConv(outrec_.Text[0], Microsoft.VisualBasic.VbStrConv.Wide, 0);
                        break;

                    default:
                        // Any other field is converted only when its condition marks it as 年号;
                        // otherwise its text is left unchanged.
                        if (outrec_.Jyoken.個別判定要素.Equals("年号")){
                            outrec_.Text[0] = Utility.GengoFromShort(outrec_.Text[0]);
                        }
                        break;
                }
            }

        }
    
    }

    class PrintKZDAIN : PrintClass {

        public PrintKZDAIN(string id_, DataManager dm_)
            : base(id_, dm_) {
            drawClasses.Add(new DrawKZDAIN(id_, PrintShohi.PRINTDATADLL, dm_));
        }
        class DrawKZDAIN : DrawClass {
            public DrawKZDAIN(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_) {
                onJudgeJyoken += new judgeJyoken(JokenPrint);

            }

            /// <summary>
            /// Unlike the KZDAIS handler, this one has no default branch, so 年号 fields keep their
            /// raw text here.
            /// </summary>
            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_) {
                string fieldname;
                fieldname = outrec_.FieldName.ToString();

                switch (fieldname) {

                    case "X_SEIRIBANGO":
                        outrec_.Text[0] = Microsoft.VisualBasic.Strings.StrConv(outrec_.Text[0], Microsoft.VisualBasic.VbStrConv.Wide, 0);
                        break;
                }
            }

        }

    }


    /// <summary>
    /// Builds three or four draw classes over one DataManager, with ids suffixed "", "_1", "_2"
    /// and, when some optional data is present, "_3".
    /// </summary>
    class PrintKZTMP1 : PrintClass {

        public PrintKZTMP1(string id_, DataManager dm_)
            : base(id_, dm_) {
            drawClasses.Add(new DrawKZTMP1(id_, PrintShohi.PRINTDATADLL, dm_));
            drawClasses.Add(new DrawKZTMP1(id_ + "_1", PrintShohi.PRINTDATADLL, dm_));
            drawClasses.Add(new DrawKZTMP1(id_ + "_2", PrintShohi.PRINTDATADLL, dm_));

            // Starts as true and becomes false as soon as any checked key holds a non-empty
            // string.
            bool idoEmpty;
            idoEmpty = true;
            // The _1_1 cells of tables 6 and 7 are tested first; if either is filled, the nested
            // loops are skipped.
            if (!string.IsNullOrEmpty(dm_[string.Format("{0}_T_6_1_1", id_)].S) ||
                !string.IsNullOrEmpty(dm_[string.Format("{0}_T_7_1_1", id_)].S)) {
                idoEmpty = false;
            }
            else {
                // Checks rows 1 to 3 in columns 2 and 3 of tables 6 and 7, which is 12 keys. For
                // id "KZTMP1" the keys run from "KZTMP1_T_6_1_2" to "KZTMP1_T_7_3_3".
                for (int i = 1; i <= 3; i++) {
                    for (int j = 2; j <= 3; j++) {
                        if (!string.IsNullOrEmpty(dm_[string.Format("{0}_T_6_{1}_{2}", id_, i, j)].S) ||
                            !string.IsNullOrEmpty(dm_[string.Format("{0}_T_7_{1}_{2}", id_, i, j)].S)) {
                            idoEmpty = false;
                            break;
                        }
                    }
                    // The inner break only leaves the column loop, so this second break is needed
                    // to stop the row loop once a value is found.
                    if (!idoEmpty) break;
                }
            }
            // For example, if only "KZTMP1_T_7_2_3" is filled, idoEmpty becomes false and the "_3"
            // draw class is added.
            if (!idoEmpty) {
                drawClasses.Add(new DrawKZTMP1(id_ + "_3", PrintShohi.PRINTDATADLL, dm_));
            }

        }
        class DrawKZTMP1 : DrawClass {
            public DrawKZTMP1(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_) {
                onJudgeJyoken += new judgeJyoken(JokenPrint);

            }

            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_) {
                string fieldname;
                fieldname = outrec_.FieldName.ToString();

                switch (fieldname) {

                    case "X_SEIRIBANGO":
                        outrec_.Text[0] = Microsoft.VisualBasic.Strings.StrConv(outrec_.Text[0], Microsoft.VisualBasic.VbStrConv.Wide, 0);
                        break;

                    default:
                        if (outrec_.Jyoken.個別判定要素.Equals("年号")) {
                            outrec_.Text[0] = Utility.GengoFromShort(outrec_.Text[0]);
                        }
                        break;
                }
            }

        }

    }

    class PrintNSHOHI : PrintClass {

        public PrintNSHOHI(string id_, DataManager dm_)
            : base(id_, dm_) {
            drawClasses.Add(new DrawNSHOHI(id_, PrintShohi.PRINTDATADLL, dm_));

        }
        class DrawNSHOHI : DrawClass {
            public DrawNSHOHI(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_) {
                onJudgeJyoken += new judgeJyoken(JokenPrint);

            }

            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_) {
                string fieldname;
                fieldname = outrec_.FieldName.ToString();

                switch (fieldname) {

                    case "NSHOHI_T_1_1_10":
                        // Blank text is left as it is. Anything else must parse as a long, or
                        // long.Parse throws.
                        if (outrec_.Text[0].Trim().Length == 0) break;
                        int len = outrec_.Text[0].Length;
                        long 金額 = long.Parse(outrec_.Text[0]);
                        // "\\" in the format string is a single backslash before the amount.
                        // Left-padding keeps the field width: "  001234" (8 characters) becomes
                        // 1234 and then "   \1234".
                        outrec_.Text[0] = string.Format("\\{0}", 金額).PadLeft(len, ' ');
                        break;

                    case "NSHOHI_T_1_1_2":
                    case "X_SEIRIBANGO":
                        // This reads the value from the DataManager, not from outrec_.Text. Each
                        // full-width space becomes two half-width spaces before VbStrConv.Narrow
                        // converts the rest to half-width.
                        string t1 = Microsoft.VisualBasic.Strings.StrConv(dm_[fieldname].S.Replace("　","  "), Microsoft.VisualBasic.VbStrConv.Narrow, 0);
                        // Pads on the right to the format's fixed width; a longer string is not
                        // cut.
                        outrec_.Text[0] = t1.PadRight(outrec_.OutFormat.固定桁数);
                        break;

                    default:
                        if (outrec_.Jyoken.個別判定要素.Equals("年号")) {
                            outrec_.Text[0] = Utility.GengoFromShort(outrec_.Text[0]);
                        }
                        break;
                }
            }

        }

    }

    class PrintSITRAN : PrintClass {

        public PrintSITRAN(string id_, DataManager dm_)
            : base(id_, dm_) {
            drawClasses.Add(new DrawSITRAN(id_, PrintShohi.PRINTDATADLL, dm_));

        }
        class DrawSITRAN : DrawClass {
            public DrawSITRAN(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_) {
                onJudgeJyoken += new judgeJyoken(JokenPrint);

            }

            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_) {
                string fieldname;
                fieldname = outrec_.FieldName.ToString();

                switch (fieldname) {

                    // Code "1", "2" or "3" maps to its label. Any other text, including an empty
                    // string, prints as 確定.
                    case "K01000_T_1_1_14":
                        if (outrec_.Text[0].Equals("1")) {
                            outrec_.Text[0] = "中間";
                        }
                        else if (outrec_.Text[0].Equals("2")) {
                            outrec_.Text[0] = "修正確定";
                        }
                        else if (outrec_.Text[0].Equals("3")) {
                            outrec_.Text[0] = "修正中間";
                        }
                        else {
                            outrec_.Text[0] = "確定";
                        }
                        break;

                    case "SITRAN_T_1_3_10":
                        // Nothing changes when the text is blank or when the X_SHINKOKUKBNkubunCD
                        // value's C member is not 1.
                        if (outrec_.Text[0].Trim().Length == 0 || dm_["X_SHINKOKUKBNkubunCD"].C != 1) break;
                        // Sets a fixed 5 mm font and Stretch = 1 for this field only.
                        outrec_.Font = new Font("ＭＳ Ｐゴシック", 5, FontStyle.Regular, GraphicsUnit.Millimeter);
                        outrec_.Stretch = 1;
                        break;

                    default:
                        if (outrec_.Jyoken.個別判定要素.Equals("年号")) {
                            outrec_.Text[0] = Utility.GengoFromShort(outrec_.Text[0]);
                        }
                        break;
                }
            }

        }

    }

    class PrintDSOUFU : PrintClass {

        public PrintDSOUFU(string id_, DataManager dm_)
            : base(id_, dm_) {
            drawClasses.Add(new DrawDSOUFU(id_, PrintShohi.PRINTDATADLL, dm_));

        }
        class DrawDSOUFU : DrawClass {
            public DrawDSOUFU(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_) {
                onJudgeJyoken += new judgeJyoken(JokenPrint);

            }

            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_) {
                string fieldname;
                fieldname = outrec_.FieldName.ToString();

                switch (fieldname) {
                    case "DSOUFU_T_1_1_1":
                        // Reads the numeric value from the DataManager. Codes 1 to 5 become the
                        // Japanese era names 明治 to 令和, and any other number prints as an empty
                        // string.
                        switch (dm_[fieldname].I) {
                            case 1:
                                outrec_.Text[0] = "明治";
                                break;

                            case 2:
                                outrec_.Text[0] = "大正";
                                break;

                            case 3:
                                outrec_.Text[0] = "昭和";
                                break;

                            case 4:
                                outrec_.Text[0] = "平成";
                                break;

                            case 5:
                                outrec_.Text[0] = "令和";
                                break;

                            default:
                                outrec_.Text[0] = string.Empty;
                                break;
                        }
                        break;

                    case "X_ZEIRISHIKATAGAKI":
                        // With no office name, the title line is centred vertically in its range.
                        if (string.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S)) {
                            outrec_.Position.LineAlignment = StringAlignment.Center;
                        }
                        break;

                    case "X_ZEIRISHINM":
                        if (string.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S)) {
                            outrec_.Position.LineAlignment = StringAlignment.Center;
                        }

                        if (string.IsNullOrEmpty(dm_["X_ZEIRISHIKATAGAKI"].S)) {
                            // Without a title, the name moves left by 6.3 times the font size.
                            // With size 3 that is 18.9 units.
                            outrec_.Range = new RectangleF(
                                outrec_.Range.X - outrec_.Font.Size * 6.3F,
                                outrec_.Range.Y,
                                outrec_.Range.Width,
                                outrec_.Range.Height);
                        }

                        // Runs after the shift above, so the shift uses the original font size.
                        // The new font is 1.2 times larger (3 becomes 3.6) and is always created
                        // in millimetres, whatever unit the old font used.
                        if (string.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S) && string.IsNullOrEmpty(dm_["X_ZEIRISHIKATAGAKI"].S)) {
                            outrec_.Font = new Font(outrec_.Font.Name, outrec_.Font.Size * 1.2F, outrec_.Font.Style, GraphicsUnit.Millimeter);
                        }
                        break;

                    case "X_ZEIRISHITYOKUSETUZYUNIN":
                        if (string.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S)) {
                            outrec_.Position.LineAlignment = StringAlignment.Center;
                        }

                        // Needs no title but an office name and a person name. The range then
                        // moves left by 6.4 times the font size, 16 units at size 2.5.
                        if (string.IsNullOrEmpty(dm_["X_ZEIRISHIKATAGAKI"].S) && 
                           !string.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S) &&
                           !string.IsNullOrEmpty(dm_["X_ZEIRISHINM"].S)) {
                            outrec_.Range = new RectangleF(
                                outrec_.Range.X - outrec_.Font.Size * 6.4F,
                                outrec_.Range.Y,
                                outrec_.Range.Width,
                                outrec_.Range.Height);
                        }

                        // Needs no title and no office name but a person name. The range then
                        // moves left by 4.5 times the font size, 11.25 at size 2.5. The
                        // office-name tests here and above are opposite, so at most one of the two
                        // shifts applies.
                        if (string.IsNullOrEmpty(dm_["X_ZEIRISHIKATAGAKI"].S) && 
                           string.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S) &&
                           !string.IsNullOrEmpty(dm_["X_ZEIRISHINM"].S)) {
                            outrec_.Range = new RectangleF(
                                outrec_.Range.X - outrec_.Font.Size * 4.5F,
                                outrec_.Range.Y,
                                outrec_.Range.Width,
                                outrec_.Range.Height);
                        }
                        break;

                    default:
                        // Same 年号 conversion as the other handlers for fields not named above.
                        if (outrec_.Jyoken.個別判定要素.Equals("年号")) {
                            outrec_.Text[0] = Utility.GengoFromShort(outrec_.Text[0]);
                        }
                        break;
                }
            }
        }
    }
}
