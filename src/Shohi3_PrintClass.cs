/*
 * Defines three printers, each of which adds one nested DrawClass subclass to the inherited
 * drawClasses list and registers a per-record handler on onJudgeJyoken. The two list printers take
 * a DataSet and select every row of the table whose name equals the id. They derive a page count
 * from a fixed rows-per-page figure and write a centered "current/max" page number in the footer.
 * The K01000 printer takes a DataManager instead. Its handler turns stored codes into Japanese
 * labels, or decides whether a field prints, keyed on the field name or on the record's 個別判定要素.
 */
using System;
using System.Text;
using System.Drawing;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.ConstDefine;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.DenshiMaster2;
using System.Data;


namespace Hand.Fendevio.Shohi32
{
    /// <summary>
    /// Prints the rows of one DataSet table, 30 rows per page; the table name is the id passed in.
    /// </summary>
    class PrintDATLST : PrintClass
    {
        public DataSet datasetManager;
        public PrintDATLST(string id_, DataSet ds_)
            : base(id_, ds_)
        {
            // The drawing class is the only entry in drawClasses, so index 0 on the next line
            // refers to it.
            this.drawClasses.Add(new DrawDATLST(id_, PrintShohi.PRINTDATADLL,ds_));
            this.drawClasses[0].TargetFlags = 1;

        }

        private class DrawDATLST : DrawClass
        {
            public DrawDATLST(string id_, string printdll_, DataSet ds_)
                : base(id_, printdll_, ds_)
            {
                // Page count is the row count divided by pagerows, rounded up, with a minimum of
                // one: 65 rows give 65/30 = 2 remainder 5, so 3 pages; 60 rows give exactly 2; an
                // empty table still gives 1.
                int pagerows = 30;
                int maxrows = ds_.Tables[id_].Rows.Count;
                this.MaxPageNo = (maxrows <= pagerows) ?
                    1 : maxrows % pagerows == 0 ? maxrows / pagerows : maxrows / pagerows + 1;

                // A single row group holding every row of the table, as Select returns them with
                // no filter.
                this.DataRows = new DataRow[1][];
                this.DataRows[0] = ds_.Tables[id_].Select();

                this.onJudgeJyoken += new judgeJyoken(JokenPrint);

            }

            /// <summary>
            /// Only the DATLST_Folder field is changed; every other record passes through as it
            /// came.
            /// </summary>
            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                if (outrec_.FieldName.ToString() == "DATLST_Folder")
                {
                        // The configured directory is shortened through GetEllipsisString, and its
                        // Shift_JIS byte length then picks the Stretch: under 300 bytes gives
                        // 1.20, 300 to 399 gives 1.00, and 400 or more gives 0.85, so a longer
                        // result gets the smaller factor.
                        outrec_.Text[0] = Utility.GetEllipsisString(
                            ConfigManager.GetInstance().Setting.SelectDirectory,
                            100);
                        int len = System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(
                            outrec_.Text[0]);
                        if (len < 300)
                        {
                            outrec_.Stretch = 1.20f;
                        }
                        else if (len < 400)
                        {
                            outrec_.Stretch = 1.00f;
                        }
                        else
                        {
                            outrec_.Stretch = 0.85f;
                        }
                }
            }

            /// <summary>
            /// Leaves the record as it is and returns false.
            /// </summary>
            protected override bool DrawHeader(ref OutRecClass outrec_)
            {
                return false;
            }
            /// <summary>
            /// Centers the footer text and fills it with the current and total page, so page 2 of 3
            /// prints "2/3".
            /// </summary>
            protected override bool DrawFooter(ref OutRecClass outrec_)
            {

                outrec_.Position.Alignment |= StringAlignment.Center;
                outrec_.Text[0] = String.Format("{0}/{1}",
                    this.CurPageNo, this.MaxPageNo);
                return true;
            }
        }
    }

    /// <summary>
    /// Same layout as PrintDATLST, but with 20 rows per page and a running index field.
    /// </summary>
    class PrintLOGLST : PrintClass
    {
        public DataSet datasetManager;
        public PrintLOGLST(string id_, DataSet ds_)
            : base(id_, ds_)
        {
            this.drawClasses.Add(new DrawLOGLST(id_, PrintShohi.PRINTDATADLL, ds_));
            this.drawClasses[0].TargetFlags = 1;

        }

        private class DrawLOGLST : DrawClass
        {
            public DrawLOGLST(string id_, string printdll_, DataSet ds_)
                : base(id_, printdll_, ds_)
            {
                // Same rounding as the DATLST list with 20 rows: 41 rows give 2 remainder 1, so 3
                // pages.
                int pagerows = 20;
                int maxrows = ds_.Tables[id_].Rows.Count;
                this.MaxPageNo = (maxrows <= pagerows) ?
                    1 : maxrows % pagerows == 0 ? maxrows / pagerows : maxrows / pagerows + 1;

                this.DataRows = new DataRow[1][];
                this.DataRows[0] = ds_.Tables[id_].Select();

                this.onJudgeJyoken += new judgeJyoken(JokenPrint);

            }

            /// <summary>
            /// Fills the INDEX field with recno_ plus one, so record number 0 prints as "1".
            /// </summary>
            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                if (outrec_.FieldName.要素１ == "INDEX")
                {
                    // インデックス
                    outrec_.Text[0] = (recno_ + 1).ToString();
                }
            }

            protected override bool DrawHeader(ref OutRecClass outrec_)
            {
                return false;
            }
            protected override bool DrawFooter(ref OutRecClass outrec_)
            {

                outrec_.Position.Alignment |= StringAlignment.Center;

                outrec_.Text[0] = String.Format("{0}/{1}",
                    this.CurPageNo, this.MaxPageNo);
                return true;
            }
        }
    }


    /// <summary>
    /// Prints the K01000 form from a DataManager; unlike the list printers, it sets no page count
    /// or row groups here.
    /// </summary>
    class PrintK01000 : PrintClass
    {
        public PrintK01000(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            this.drawClasses.Add(new DrawK01000(id_, PrintShohi.PRINTDATADLL, dm_));
        }

        private class DrawK01000 : DrawClass
        {
            public DrawK01000(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }

            /// <summary>
            /// Dispatches on the full field name first; names not listed fall to the default
            /// branch, which looks at the record's 個別判定要素 instead.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    // Codes 1, 2 and 3 map to their own labels, and any other text, including an
                    // empty one, prints as 確定.
                    case "K01000_T_1_1_14":
                        // 確定/中間申告
                        if (outrec_.Text[0].Equals("1"))
                        {
                            outrec_.Text[0] = "中間";
                        }
                        else if (outrec_.Text[0].Equals("2"))
                        {
                            outrec_.Text[0] = "修正確定";
                        }
                        else if (outrec_.Text[0].Equals("3"))
                        {
                            outrec_.Text[0] = "修正中間";
                        }
                        else
                        {
                            outrec_.Text[0] = "確定";
                        }
                        break;
                    // Text "1" prints 無, and any other value prints 有.
                    case "K01000_T_1_1_31":
                        // 確認書類_有
                        if (outrec_.Text[0].Equals("1"))
                        {
                            outrec_.Text[0] = "無";
                        }
                        else
                        {
                            outrec_.Text[0] = "有";
                        }
                        break;
                    // This case and the next two read the integer value from the DataManager
                    // rather than the record text; 0 picks the first label and any other value
                    // picks the second.
                    case "K01000_T_1_1_26":
                        // 申告方式_一般
                        outrec_.Text[0] = (dm_[outrec_.FieldName.ToString()].I == 0) ? "一般" : "簡易";
                        break;
                    case "K01000_T_1_1_27":
                        // 納税方式
                        outrec_.Text[0] = (dm_[outrec_.FieldName.ToString()].I == 0) ? "有" : "無";
                        break;
                    // For this field, 0 gives 法人; the 法人 and 個人 checks in the default branch read
                    // this same value.
                    case "K01000_T_1_1_28":
                        // 提出者区分
                        outrec_.Text[0] = (dm_[outrec_.FieldName.ToString()].I == 0) ? "法人" : "個人";
                        break;
                    // Here and in the next two text cases, "1" prints the full label and anything
                    // else blanks the field.
                    case "K01000_T_1_1_29":
                        // 申告書付表４（１）※課税取引金額計算表等を使用する
                        outrec_.Text[0] = outrec_.Text[0].Equals("1") ?
                                       "課税取引金額計算表等を使用する" : "";
                        break;
                    case "K01000_T_1_1_39":
                        // リバースチャージ方式
                        outrec_.Text[0] = outrec_.Text[0].Equals("1") ?
                                       "リバースチャージ方式による申告納税を行う" : "";
                            break;
                    case "K01000_T_4_1_1":
                        // 売上の特例
                        outrec_.Text[0] = (outrec_.Text[0].Equals("1") ?
                                       "売上の特例" : "");
                        break;
                    // The label depends on two DataManager values. When K01000_T_4_1_1 is 1, a
                    // K01000_T_4_1_2 of 0 gives the 10-day label and any other value gives the 仕入
                    // label. When K01000_T_4_1_1 is not 1, the field is blank.
                    case "K01000_T_4_1_2":
                        // 小売等軽減売上割合(10営業日)
                        outrec_.Text[0] = (dm_["K01000_T_4_1_1"].C == 1 ? 
                            dm_["K01000_T_4_1_2"].C == 0 ? "軽減売上割合(10営業日)" : "小売等軽減仕入割合" : "");
                        break;
                    case "K01000_T_4_1_3":
                        // 仕入の特例
                        outrec_.Text[0] = (outrec_.Text[0].Equals("1") ?
                                       "仕入の特例(小売等軽減売上割合を使用)" : "");
                        break;
                    default:
                        // Era codes 1 to 5 become era names and anything else becomes blank. The
                        // 法人 and 個人 tags change only IsPrint: it is true when K01000_T_1_1_28 is 0
                        // or 1 respectively, so any other value hides both.
                        if (outrec_.Jyoken.個別判定要素.Equals("元号"))
                        {
                            // 元号
                            if (outrec_.Text[0].Equals("1"))
                            {
                                outrec_.Text[0] = "明治";
                            }
                            else if (outrec_.Text[0].Equals("2"))
                            {
                                outrec_.Text[0] = "大正";
                            }
                            else if (outrec_.Text[0].Equals("3"))
                            {
                                outrec_.Text[0] = "昭和";
                            }
                            else if (outrec_.Text[0].Equals("4"))
                            {
                                outrec_.Text[0] = "平成";
                            }
                            else if (outrec_.Text[0].Equals("5"))
                            {
                                outrec_.Text[0] = "令和";
                            }
                            else
                            {
                                outrec_.Text[0] = ""; // 初期値は空白とする。
                            }
                        }
                        else if (outrec_.Jyoken.個別判定要素.Equals("法人"))
                        {
                            // 印刷判定 納税者が法人の場合
                            outrec_.IsPrint = (dm_["K01000_T_1_1_28"].I == 0);
                        }
                        else if (outrec_.Jyoken.個別判定要素.Equals("個人"))
                        {
                            // 印刷判定 納税者が個人の場合
                            outrec_.IsPrint = (dm_["K01000_T_1_1_28"].I == 1);
                        }
                        else if (outrec_.Jyoken.個別判定要素.Equals("年号"))
                        {
                            // Fields tagged 年号 are converted by Utility.GengoFromShort; fields
                            // matching none of these tags keep their text unchanged.
                            outrec_.Text[0] = Utility.GengoFromShort(outrec_.Text[0]);
                        }

                        break;
                }
            }
        }
    }
}
