/*
 * Builds the drawing stages for a family of form layouts and supplies each one's per-field print
 * rules. PrintTodokede adds one DrawTodokede per layout id, and TS0101 gets a second one. Each
 * DrawTodokede hooks three handlers: JyokenPrint adjusts a field record's text, visibility,
 * alignment, rectangle and font from DataManager values; Zero answers a yes/no per field from a
 * companion value; GetMynumber returns number text from plain data, a cipher table or a hash. For
 * TS9999 the constructor first gathers non-empty address values into four lists, and the PRINT_*
 * cases pick a layout variant from each list's size. The onMyNumberPrintIsPrintSetting override
 * then shows, masks or hides the number fields according to a mode value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

using Microsoft.VisualBasic;

using DrawClass = Hand.Fendevio.Lambda.Print.DrawClass;
using JyokenClass = Hand.Fendevio.Lambda.Print.JyokenClass;
using DataClass = Hand.Fendevio.Lambda.Print.DataClass;
using OutRecClass = Hand.Fendevio.Lambda.Print.OutRecClass;
using FieldNameClass = Hand.Fendevio.Lambda.Print.FieldNameClass;
using DataManager = Hand.Fendevio.Lambda.DataManager;

using Hand.Fendevio.FendevioCipher;

namespace Hand.Fendevio.Shohi32
{
	/// <summary>
	/// Print job whose drawClasses list holds the per-layout drawing objects. Every stage shares
	/// the id and DataManager passed to the constructor.
	/// </summary>
	internal class PrintTodokede : Lambda.Print.PrintClass
    {
        /// <summary>
        /// The base constructor runs first, so drawClasses is populated only after the base class
        /// has finished its own setup.
        /// </summary>
        public PrintTodokede(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // The primary stage always uses the id exactly as given.
            drawClasses.Add(new DrawTodokede(id_, PrintShohi.PRINTDATADLL, dm_));

            if (id_ == "TS0101")
            {
                // TS0101 gets a second stage appended after the first, with the suffix "_1" on its
                // id. Both stages read the same DataManager.
                drawClasses.Add(new DrawTodokede(id_ + "_1", PrintShohi.PRINTDATADLL, dm_));
            }
        }

		/// <summary>
		/// Drawing stage for one layout id. Its behaviour comes entirely from the handlers wired in
		/// its constructor and from the number-printing override at the end of the class.
		/// </summary>
		private class DrawTodokede : DrawClass
        {
			/// <summary>
			/// Non-empty submitter address values for TS9999, held as {field name, value} pairs in
			/// a fixed order. Only index 1 (the value) is read when printing.
			/// </summary>
			private List<string[]> printMae;
			/// <summary>
			/// Kana counterpart of printMae, with up to two entries.
			/// </summary>
			private List<string[]> printMaeKana;
			/// <summary>
			/// Non-empty agent address values for TS9999, with up to three entries in the same
			/// {field name, value} form.
			/// </summary>
			private List<string[]> printAto;
			/// <summary>
			/// Kana counterpart of printAto, with up to two entries.
			/// </summary>
			private List<string[]> printAtoKana;

			/// <summary>
			/// Subscribes the handlers before any TS9999 setup runs, so all three are in place no
			/// matter which id is used.
			/// </summary>
			public DrawTodokede(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
			{
				// Zero becomes the answer for onJyokenZero, JyokenPrint runs for each field record
				// through onJudgeJyoken, and GetMynumber serves onGetMynumber.
				onJyokenZero += new JyokenZero(Zero);
				onJudgeJyoken += new judgeJyoken(JyokenPrint);
                onGetMynumber += new InvokeGetMynumber(GetMynumber);

                // The four address lists are filled only for TS9999. For any other id they stay
                // null, and the PRINT_* cases in JyokenPrint, which read them, then cannot be
                // used.
                if (id_ == "TS9999")
                {
                    InitPrint();
                }
			}

			/// <summary>
			/// Reads the DataManager once, when the stage is built, so later edits to these address
			/// fields are not seen by the lists. Empty values are skipped, which makes each list's
			/// Count the number of filled lines.
			/// </summary>
			private void InitPrint()
            {
                // Order 32, 33, 35 is kept. For example, if only 33 and 35 are filled, Count is 2,
                // PRINT_MAE2 prints [33 value, 35 value] and PRINT_MAE1 and PRINT_MAE3 are hidden.
                printMae = new List<string[]>();
                if (DataManager["TS9999_T_1_1_32"].S != "")
                {
                    printMae.Add(new string[] { "TS9999_T_1_1_32", DataManager["TS9999_T_1_1_32"].S });
                }

                if (DataManager["TS9999_T_1_1_33"].S != "")
                {
                    printMae.Add(new string[] { "TS9999_T_1_1_33", DataManager["TS9999_T_1_1_33"].S });
                }

                if (DataManager["TS9999_T_1_1_35"].S != "")
                {
                    printMae.Add(new string[] { "TS9999_T_1_1_35", DataManager["TS9999_T_1_1_35"].S });
                }


                printMaeKana = new List<string[]>();
                if (DataManager["TS9999_T_1_1_31"].S != "")
                {
                    printMaeKana.Add(new string[] { "TS9999_T_1_1_31", DataManager["TS9999_T_1_1_31"].S });
                }

                if (DataManager["TS9999_T_1_1_34"].S != "")
                {
                    printMaeKana.Add(new string[] { "TS9999_T_1_1_34", DataManager["TS9999_T_1_1_34"].S });
                }


                printAto = new List<string[]>();
                if (DataManager["TS9999_T_1_1_40"].S != "")
                {
                    printAto.Add(new string[] { "TS9999_T_1_1_40", DataManager["TS9999_T_1_1_40"].S });
                }

                if (DataManager["TS9999_T_1_1_41"].S != "")
                {
                    printAto.Add(new string[] { "TS9999_T_1_1_41", DataManager["TS9999_T_1_1_41"].S });
                }

                if (DataManager["TS9999_T_1_1_43"].S != "")
                {
                    printAto.Add(new string[] { "TS9999_T_1_1_43", DataManager["TS9999_T_1_1_43"].S });
                }

                printAtoKana = new List<string[]>();
                if (DataManager["TS9999_T_1_1_39"].S != "")
                {
                    printAtoKana.Add(new string[] { "TS9999_T_1_1_39", DataManager["TS9999_T_1_1_39"].S });
                }

                if (DataManager["TS9999_T_1_1_42"].S != "")
                {
                    printAtoKana.Add(new string[] { "TS9999_T_1_1_42", DataManager["TS9999_T_1_1_42"].S });
                }
            }

            //条件を判断して表示をするかを決定する
			private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
                // Dispatches on the field name. Each case edits outrec_ in place through the ref
                // parameter, and any field not named here falls to default, which works off 個別判定要素
                // instead.
                switch (outrec_.FieldName.ToString())
                {
                    // Replaces the stored code with its label. Any value other than "1", "2" or
                    // "3", including empty, prints as 確定.
                    case "K01000_T_1_1_14":
                        // The mapping matches the parity test in default: codes 1 and 3 (中間 and
                        // 修正中間) are odd, while 0 and 2 (確定 and 修正確定) are even.
                        switch (outrec_.Text[0])
                        {
                            case "1": outrec_.Text[0] = "中間"; break;
                            case "2": outrec_.Text[0] = "修正確定"; break;
                            case "3": outrec_.Text[0] = "修正中間"; break;
                            default: outrec_.Text[0] = "確定"; break;
                        }
                        break;
                    // When K01000_T_1_1_28 is 1, the printed text is swapped for the value of
                    // K01000_T_1_1_11. Otherwise the record's own text stays.
                    case "K01000_T_1_1_8":
                        if (dm_["K01000_T_1_1_28"].I.Equals(1))
                        {
                            outrec_.Text[0] = dm_["K01000_T_1_1_11"].S;
                        }
                        break;
                    case "K01000_T_1_1_71":
                    // Both fields share one conversion, which reads the raw DataManager value
                    // rather than outrec_.Text.
                    case "TS0400_T_1_1_15":
                        //強制的に数に直す (全角スペースが入っていると数に直せないので PadLeft するだけでは駄目）
                        string _s = Strings.StrConv(dm_[outrec_.FieldName.ToString()].S.Replace("　", "  "), VbStrConv.Narrow, 0);
                        // Each full-width space is first replaced by two half-width spaces, then
                        // StrConv Narrow converts the rest to half-width, and the result is
                        // left-padded to 固定桁数. Example: "１２" with 固定桁数 5 becomes "12" and then "
                        // 12". Text longer than 固定桁数 is left unpadded and is not cut.
                        outrec_.Text[0] = _s.PadLeft(outrec_.OutFormat.固定桁数);
                        break;
                    // Fields 39 and 12 form a pair. In the "1行" layout each prints only when it is
                    // filled and its partner is empty. In any other layout each prints only when
                    // both are filled. Example: 39 = "x" and 12 = "" shows field 39 in 1行 and
                    // hides it elsewhere.
                    case "TS0201_T_1_1_39":
                        if (outrec_.Jyoken.個別判定要素 == "1行")
                        {
                            //埋め込み日がないときに表示させる 代替日があるときは非表示 
                            outrec_.IsPrint = dm_["TS0201_T_1_1_39"].S != "" && dm_["TS0201_T_1_1_12"].S == "";
                        }
                        else
                        {
                            // In non-1行 layouts both fields of the pair become visible together or
                            // hidden together.
                            outrec_.IsPrint = dm_["TS0201_T_1_1_39"].S != "" && dm_["TS0201_T_1_1_12"].S != "";
                        }
                        break;
                    // Mirror of the TS0201_T_1_1_39 case with the roles swapped, so in 1行 at most
                    // one field of the pair prints.
                    case "TS0201_T_1_1_12":
                        if (outrec_.Jyoken.個別判定要素 == "1行")
                        {
                            //代替日がないときに表示する 埋め込み日があるときは非表示
                            outrec_.IsPrint = dm_["TS0201_T_1_1_12"].S != "" && dm_["TS0201_T_1_1_39"].S == "";
                        }
                        else
                        {
                            outrec_.IsPrint = dm_["TS0201_T_1_1_12"].S != "" && dm_["TS0201_T_1_1_39"].S != "";
                        }
                        break;
                    // Same rule as the 39/12 pair, applied to fields 40 and 13.
                    case "TS0201_T_1_1_40":
                        if (outrec_.Jyoken.個別判定要素 == "1行")
                        {
                            //小計埋め込み日なし 代替小計日あり
                            outrec_.IsPrint = dm_["TS0201_T_1_1_40"].S != "" && dm_["TS0201_T_1_1_13"].S == "";
                        }
                        else
                        {
                            outrec_.IsPrint = dm_["TS0201_T_1_1_40"].S != "" && dm_["TS0201_T_1_1_13"].S != "";
                        }
                        break;
                    // Partner case of TS0201_T_1_1_40. Both conditions must be edited together to
                    // keep the two fields exclusive in 1行.
                    case "TS0201_T_1_1_13":
                        if (outrec_.Jyoken.個別判定要素 == "1行")
                        {
                            //小計埋め込み日あり 代替小計日なし
                            outrec_.IsPrint = dm_["TS0201_T_1_1_13"].S != "" && dm_["TS0201_T_1_1_40"].S == "";
                        }
                        else
                        {
                            outrec_.IsPrint = dm_["TS0201_T_1_1_13"].S != "" && dm_["TS0201_T_1_1_40"].S != "";
                        }
                        break;

                    #region TS9999 専用
                        //TS9999 専用
                        #region 提出者住所1
                        case "PRINT_MAE1":
                            // Each PRINT_* field is visible only when its list size matches its
                            // suffix exactly, so among PRINT_MAE1 to PRINT_MAE3 at most one
                            // prints, and none when the list is empty.
                            outrec_.IsPrint = printMae.Count == 1;
                            if (outrec_.IsPrint)
                            {
                                // The single-line variant writes into the existing Text array, so
                                // it needs at least one slot to be there already.
                                outrec_.Text[0] = printMae[0][1];
                            }
                            break; 
                        #endregion
                        #region 提出者住所2
                        case "PRINT_MAE2":
                            outrec_.IsPrint = printMae.Count == 2;
                            if (outrec_.IsPrint)
                            {
                                // Multi-line variants replace Text with a new array sized to the
                                // line count, one list value per slot, in list order.
                                outrec_.Text = new string[2];
                                outrec_.Text[0] = printMae[0][1];
                                outrec_.Text[1] = printMae[1][1];
                            }
                            break; 
                        #endregion
                        #region 提出者住所3
                        case "PRINT_MAE3":
                            outrec_.IsPrint = printMae.Count == 3;
                            if (outrec_.IsPrint)
                            {
                                outrec_.Text = new string[3];
                                outrec_.Text[0] = printMae[0][1];
                                outrec_.Text[1] = printMae[1][1];
                                outrec_.Text[2] = printMae[2][1];
                            }
                            break; 
                        #endregion

                        #region 提出者住所カナ1
                        case "PRINT_MAEKANA1":
                            outrec_.IsPrint = printMaeKana.Count == 1;
                            if (outrec_.IsPrint)
                            {
                                outrec_.Text[0] = printMaeKana[0][1];
                            }
                            break; 
                        #endregion
                        #region 提出者住所カナ2
                        case "PRINT_MAEKANA2":
                            outrec_.IsPrint = printMaeKana.Count == 2;
                            if (outrec_.IsPrint)
                            {
                                outrec_.Text = new string[2];
                                outrec_.Text[0] = printMaeKana[0][1];
                                outrec_.Text[1] = printMaeKana[1][1];
                            }
                            break; 
                        #endregion

                        #region 代理人住所1
                        // Agent address variants follow the same count-matching rule as PRINT_MAE.
                        case "PRINT_ATO1":
                            outrec_.IsPrint = printAto.Count == 1;
                            if (outrec_.IsPrint)
                            {
                                outrec_.Text[0] = printAto[0][1];
                            }
                            break; 
                        #endregion
                        #region 代理人住所2
                        case "PRINT_ATO2":
                            outrec_.IsPrint = printAto.Count == 2;
                            if (outrec_.IsPrint)
                            {
                                outrec_.Text = new string[2];
                                outrec_.Text[0] = printAto[0][1];
                                outrec_.Text[1] = printAto[1][1];
                            }
                            break; 
                        #endregion
                        #region 代理人住所3
                        case "PRINT_ATO3":
                            outrec_.IsPrint = printAto.Count == 3;
                            if (outrec_.IsPrint)
                            {
                                outrec_.Text = new string[3];
                                outrec_.Text[0] = printAto[0][1];
                                outrec_.Text[1] = printAto[1][1];
                                outrec_.Text[2] = printAto[2][1];
                            }
                            break; 
                        #endregion

                        #region 代理人住所カナ1
                        // Agent kana variants print one or two lines, matched to
                        // printAtoKana.Count.
                        case "PRINT_ATOKANA1":
                            outrec_.IsPrint = printAtoKana.Count == 1;
                            if (outrec_.IsPrint)
                            {
                                outrec_.Text[0] = printAtoKana[0][1];
                            }
                            break; 
                        #endregion
                        #region 代理人住所カナ2
                        case "PRINT_ATOKANA2":
                            outrec_.IsPrint = printAtoKana.Count == 2;
                            if (outrec_.IsPrint)
                            {
                                outrec_.Text = new string[2];
                                outrec_.Text[0] = printAtoKana[0][1];
                                outrec_.Text[1] = printAtoKana[1][1];
                            }
                            break; 
                        #endregion
                    #endregion

                    case "KZKIHO_T_1_1_9":
                    case "KZKIHO_T_1_1_10":
                        // Prints only when the record's text equals 個別判定要素 exactly, so the same
                        // field can be placed several times and each placement shows only for its
                        // own value.
                        outrec_.IsPrint = outrec_.Jyoken.個別判定要素.Equals(outrec_.Text[0]);
                        break;

                    #region ZEIRISHI下4項目は代理人のみ印字する設定になっているが、出力設定で「0以上の場合印字」をOFF、ONに変更すると表示が崩れるので対応したもの
                    // These four cases arrange the name block: visibility comes from
                    // K01000_T_1_1_46 or _45 being 0, and vertical alignment, horizontal offset
                    // and font size depend on which of the other block values are empty and on
                    // whether the layout is "三列".
                    case "X_ZEIRISHIKATAGAKI":
                        // The field is shown only when K01000_T_1_1_46 is 0.
                        outrec_.IsPrint = dm_["K01000_T_1_1_46"].I.Equals(0);

                        // In 三列, the line is centered when the office name is empty. Otherwise
                        // alignment stays as configured.
                        if (outrec_.Jyoken.個別判定要素 == "三列")
                        {
                            //中央揃えにする時
                            if (string.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S))
                            {
                                outrec_.Position.LineAlignment = StringAlignment.Center;
                            }
                        }
                        else
                        {
                            // Outside 三列: with an office name and no second value the line sits
                            // Far, and with only the second value it sits Near. In any other
                            // combination alignment is left as configured.
                            if (!string.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S) && string.IsNullOrEmpty(dm_["X_ZEIRISHITYOKUSETUZYUNIN"].S))
                            {
                                outrec_.Position.LineAlignment = StringAlignment.Far;
                            }
                            else if (string.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S) && !string.IsNullOrEmpty(dm_["X_ZEIRISHITYOKUSETUZYUNIN"].S))
                            {
                                outrec_.Position.LineAlignment = StringAlignment.Near;
                            }
                        }
                        break;
                    // Same visibility rule as X_ZEIRISHIKATAGAKI. The steps below may change
                    // alignment, shift the rectangle left and enlarge the font, in that order.
                    case "X_ZEIRISHINM":
                        outrec_.IsPrint = dm_["K01000_T_1_1_46"].I.Equals(0);

                        if (outrec_.Jyoken.個別判定要素 == "三列")
                        {
                            //センタリング
                            if (string.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S))
                            {
                                outrec_.Position.LineAlignment = StringAlignment.Center;
                            }

                            // In 三列, a missing title moves the name left by 4.5 font sizes.
                            // Example: Size 3 moves X left by 13.5, while Y, Width and Height are
                            // unchanged.
                            if (string.IsNullOrEmpty(dm_["X_ZEIRISHIKATAGAKI"].S))
                            {
                                // Font.Size is read here, before any later enlargement, so the
                                // shift uses the original size.
                                outrec_.Range = new RectangleF(outrec_.Range.X - outrec_.Font.Size * 4.5f, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                            }

                            // When both the office name and the title are empty, the font is
                            // rebuilt at 1.2 times its size. Example: 3 becomes 3.6. The new font
                            // is always in millimetres, whatever unit the old one used.
                            if (string.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S) && string.IsNullOrEmpty(dm_["X_ZEIRISHIKATAGAKI"].S))
                            {
                                outrec_.Font = new System.Drawing.Font(outrec_.Font.Name, outrec_.Font.Size * 1.2f, outrec_.Font.Style, System.Drawing.GraphicsUnit.Millimeter);
                            }
                        }
                        else
                        {
                            // Non-三列 alignment follows the same office-name and second-value rule
                            // as the title field.
                            if (!string.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S) && string.IsNullOrEmpty(dm_["X_ZEIRISHITYOKUSETUZYUNIN"].S))
                            {
                                outrec_.Position.LineAlignment = StringAlignment.Far;
                            }
                            else if (string.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S) && !string.IsNullOrEmpty(dm_["X_ZEIRISHITYOKUSETUZYUNIN"].S))
                            {
                                outrec_.Position.LineAlignment = StringAlignment.Near;
                            }

                           
                            // Outside 三列 the shift is 4 font sizes minus 1. Example: Size 3 moves
                            // X left by 11.
                            if (string.IsNullOrEmpty(dm_["X_ZEIRISHIKATAGAKI"].S))
                            {
                                outrec_.Range = new RectangleF(outrec_.Range.X - outrec_.Font.Size * 4.0f + 1.0f, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                            }

                            // Outside 三列 the enlargement is 1.1 times. Example: 3 becomes 3.3,
                            // also in millimetres.
                            if (string.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S) && string.IsNullOrEmpty(dm_["X_ZEIRISHIKATAGAKI"].S))
                            {
                                outrec_.Font = new System.Drawing.Font(outrec_.Font.Name, outrec_.Font.Size * 1.1f, outrec_.Font.Style, System.Drawing.GraphicsUnit.Millimeter);
                            }
                        }
                        break;
                    // Unlike the other three fields, visibility here is read from K01000_T_1_1_45.
                    case "X_ZEIRISHIJIMUSYONM":
                        outrec_.IsPrint = dm_["K01000_T_1_1_45"].I.Equals(0);

                        // Outside 三列, with no second value, the office name is centered. In 三列
                        // alignment is left as configured.
                        if (outrec_.Jyoken.個別判定要素 != "三列" && string.IsNullOrEmpty(dm_["X_ZEIRISHITYOKUSETUZYUNIN"].S))
                        {
                            outrec_.Position.LineAlignment = StringAlignment.Center;
                        }
                        break;
                    // Later steps can overwrite earlier ones, so their order decides the final
                    // alignment and offset.
                    case "X_ZEIRISHITYOKUSETUZYUNIN":
                        outrec_.IsPrint = dm_["K01000_T_1_1_46"].I.Equals(0);

                        // With no office name, the line is centered first. Outside 三列, the step
                        // further down may replace this with Far when the title is also empty.
                        if (string.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S)) 
                        {
                            //事務所名がない時
                            
                            outrec_.Position.LineAlignment = StringAlignment.Center;
                        }

                        // When a name and an office name are present but the title is empty, the
                        // line moves left by 4.5 font sizes.
                        if (string.IsNullOrEmpty(dm_["X_ZEIRISHIKATAGAKI"].S) && !string.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S) && !string.IsNullOrEmpty(dm_["X_ZEIRISHINM"].S))
                        {
                            //事務所名がある時
                            outrec_.Range = new RectangleF(outrec_.Range.X - outrec_.Font.Size * 4.5f, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                        }

                        if (string.IsNullOrEmpty(dm_["X_ZEIRISHIKATAGAKI"].S) && string.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S) && !string.IsNullOrEmpty(dm_["X_ZEIRISHINM"].S))
                        {
                            if(outrec_.Jyoken.個別判定要素 == "三列")
                            {
                                outrec_.Range = new RectangleF(outrec_.Range.X - outrec_.Font.Size * 2.1f, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                            }
                        }

                        // Outside 三列 it moves left by 3.7 font sizes instead and overrides the
                        // earlier Center with Far. Example: Size 3 gives a 11.1 shift.
                        if (string.IsNullOrEmpty(dm_["X_ZEIRISHIKATAGAKI"].S) && string.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S) && !string.IsNullOrEmpty(dm_["X_ZEIRISHINM"].S))
                        {
                            if (outrec_.Jyoken.個別判定要素 != "三列")
                            {
                                outrec_.Range = new RectangleF(outrec_.Range.X - outrec_.Font.Size * 3.7f, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                                outrec_.Position.LineAlignment = StringAlignment.Far;
                            }
                        }
                        break; 
                    #endregion


                    // Fields without a dedicated case are handled by 個別判定要素. The first chain tests
                    // at most one value, then the T13000 block and the 0判定 test run independently,
                    // so a later match can overwrite IsPrint.
                    default:
                        // Converts an era code 1 to 5 to its name. Any other text, including
                        // empty, hides the field and leaves the text untouched.
                        if (outrec_.Jyoken.個別判定要素.Equals("元号"))
                        {
                            switch (outrec_.Text[0])
                            {
                                case "1": outrec_.Text[0] = "明治"; break;
                                case "2": outrec_.Text[0] = "大正"; break;
                                case "3": outrec_.Text[0] = "昭和"; break;
                                case "4": outrec_.Text[0] = "平成"; break;
                                case "5": outrec_.Text[0] = "令和"; break;
                                default:
                                    outrec_.IsPrint = false;
                                    break;
                            }
                        }
                        else if (outrec_.Jyoken.個別判定要素.Equals("確定"))
                        {
                            // 確定 prints for even values of K01000_T_1_1_14 and 中間 for odd ones, so
                            // exactly one of the two placements shows. Example: 2 is even, so 確定
                            // shows and 中間 is hidden.
                            outrec_.IsPrint = dm_["K01000_T_1_1_14"].I % 2 == 0;
                        }
                        else if (outrec_.Jyoken.個別判定要素.Equals("中間"))
                        {
                            outrec_.IsPrint = dm_["K01000_T_1_1_14"].I % 2 != 0;
                        }
                        else if (outrec_.Jyoken.個別判定要素.Equals("年号"))
                        {

                            // The short form in the text is replaced with the string
                            // GengoFromShort returns.
                            outrec_.Text[0] = Lambda.Utility.GengoFromShort(outrec_.Text[0]);
                        }

                        // Applies only to the three T1300x ids, and all of them read their flags
                        // from the T13000 keys.
                        if (ID.Equals("T13000") || ID.Equals("T13001") || ID.Equals("T13002"))
                        {
                            switch (outrec_.Jyoken.個別判定要素)
                            {
                                case "選択":
                                    // 選択 prints only when all six flags are 0, and 変更 prints when
                                    // any flag is nonzero, so the two placements never show
                                    // together.
                                    outrec_.IsPrint = dm_["T13000_T_4_1_2"].I.Equals(0) && dm_["T13000_T_4_1_3"].I.Equals(0) && dm_["T13000_T_4_1_4"].I.Equals(0) && dm_["T13000_T_4_1_6"].I.Equals(0) && dm_["T13000_T_4_1_7"].I.Equals(0) && dm_["T13000_T_4_1_8"].I.Equals(0);
                                    break;
                                case "変更":
                                    outrec_.IsPrint = !dm_["T13000_T_4_1_2"].I.Equals(0) || !dm_["T13000_T_4_1_3"].I.Equals(0) || !dm_["T13000_T_4_1_4"].I.Equals(0) || !dm_["T13000_T_4_1_6"].I.Equals(0) || !dm_["T13000_T_4_1_7"].I.Equals(0) || !dm_["T13000_T_4_1_8"].I.Equals(0);
                                    break;
                                default:
                                    break;
                            }
                        }



                        // Shows the field only when T10300_T_1_1_22 is nonzero, whatever the field
                        // and layout id.
                        if(outrec_.Jyoken.個別判定要素.Equals("0判定"))
                        {
                            outrec_.IsPrint = dm_["T10300_T_1_1_22"].D != 0;
                        }


                        break;
                }
			}

			/// <summary>
			/// For the listed fields, returns whether a companion value's C is nonzero. Example:
			/// T01000_T_1_1_21 and _22 both return true only when T01000_T_1_1_6 has a nonzero C.
			/// Every other field returns false.
			/// </summary>
			private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
			{
				// Several fields can share one companion, and the companion number differs by
				// form: 6, 2, 9 or 12.
				switch (fieldname_.ToString())
				{
					case "T01000_T_1_1_21":
					case "T01000_T_1_1_22":
						return dm_["T01000_T_1_1_6"].C != 0;
					case "T02000_T_1_1_21":
						return dm_["T02000_T_1_1_6"].C != 0;
					case "T03000_T_1_1_21":
					case "T03000_T_1_1_22":
						return dm_["T03000_T_1_1_6"].C != 0;
					case "T03002_T_1_1_21":
					case "T03002_T_1_1_22":
					case "T03002_T_1_1_37":
						return dm_["T03002_T_1_1_6"].C != 0;
					case "T04000_T_4_1_9":
					case "T04000_T_4_1_10":
					case "T04000_T_4_1_11":
						return dm_["T04000_T_4_1_2"].C != 0;
					case "T05000_T_1_1_21":
						return dm_["T05000_T_1_1_6"].C != 0;
					case "T10300_T_1_1_31":
						return dm_["T10300_T_1_1_6"].C != 0;
					case "T24000_T_1_1_21":
						return dm_["T24000_T_1_1_6"].C != 0;
					case "T25000_T_1_1_21":
						return dm_["T25000_T_1_1_6"].C != 0;
					case "T31000_T_1_1_16":
						return dm_["T31000_T_1_1_9"].C != 0;
					case "T31002_T_1_1_16":
					case "T31002_T_1_1_27":
						return dm_["T31002_T_1_1_9"].C != 0;
					case "T33000_T_1_1_19":
						return dm_["T33000_T_1_1_12"].C != 0;
					case "T34000_T_1_1_19":
						return dm_["T34000_T_1_1_12"].C != 0;
					// Unlisted fields always return false, so a new field needs its own case here
					// to get any other answer.
					default:
						return false;
				}
			}

            /// <summary>
            /// Returns the text to print for three number fields and may set IsPrint false. Any
            /// other field, or any failed lookup, gives an empty string.
            /// </summary>
            private string GetMynumber(ref OutRecClass outrec_, string id_, CipherDataManager cipherD_)
            {
                string _rtn = "";
                switch (outrec_.FieldName.ToString())
                {
                    // Plain value, used when K01000_T_1_1_28 is 0. When it is nonzero, the field
                    // is hidden and "" is returned.
                    case "K01000_T_1_1_42":
                        if (base.DataManager["K01000_T_1_1_28"].I == 0)
                        {
                            //平文
                            _rtn = DataManager["K01000_T_1_1_42"].S;
                        }
                        else
                        {
                            //印字しない
                            outrec_.IsPrint = false;
                        }
                        break;
                    case "K01000_T_1_1_43":
                        // Used only when X_Cloud is 0 and K01000_T_1_1_28 is 1. In every other
                        // combination the field is hidden.
                        if (DataManager["X_Cloud"].I == 0 && base.DataManager["K01000_T_1_1_28"].I == 1)
                        {
                            // Needs a cipher table named NUMBER1 and a non-empty id. Otherwise
                            // nothing is looked up and "" is returned, with IsPrint left
                            // unchanged.
                            if (DataManager.CipherD != null && DataManager.CipherD.T.Tables["NUMBER1"] != null && id_ != string.Empty)
                            {
                                // Single quotes in the id are doubled so the id stays one string
                                // literal inside the DataTable filter expression.
                                DataRow[] _rows = cipherD_.T.Tables["NUMBER1"].Select("mynumber_id = '" + id_.Replace("'", "''") + "'");
                                // Only the first matching row is read. With no match, "" is
                                // returned.
                                if (_rows.Length != 0)
                                {
                                    _rtn = _rows[0]["mynumber"].ToString();
                                }
                                else
                                {
                                    //暗号化のまま

                                }
                            }
                            else
                            {
                                //暗号化のまま
                            }
                        }
                        else
                        {
                            //印字しない
                            outrec_.IsPrint = false;
                        }
                        break;
                    // Used only when X_Cloud is 1 and K01000_T_1_1_28 is 1, looking the id up in
                    // myHash.
                    case "K01000_T_1_1_47":
                        if (DataManager["X_Cloud"].I == 1 && base.DataManager["K01000_T_1_1_28"].I == 1)
                        {
                            if (id_ != string.Empty)
                            {
                                string[] v;
                                // Takes the first element of the stored array, or "" when the id
                                // is not present.
                                _rtn = DataManager.myHash.TryGetValue(id_, out v) ? v[0] : "";
                            }
                            else
                            {
                                //暗号化のまま
                            }
                        }
                        else
                        {
                            //印字しない
                            outrec_.IsPrint = false;
                        }
                        break;
                    default:
                        break;
                }
                // IsPrint set false in any branch above stays set on outrec_ even though the
                // returned text is empty.
                return _rtn;
            }


            /**
             * マイナンバーは印字しないに設定されているときは印刷しない処理
             */
            protected override void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_)
            {
                // Governs the same three number fields as GetMynumber by the mode in
                // K01000_T_1_1_44: 0 shows the field, 1 shows it masked with asterisks only when a
                // stored value exists, and 2 hides it. Any other mode leaves IsPrint as it was.
                // Any exception is caught and ignored, leaving outrec_ as modified up to that
                // point.
                try
                {
                    switch (outrec_.FieldName.ToString())
                    {
                        case "K01000_T_1_1_42":	//一括出力時の「マイナンバー」
                            // The bulk-output field is handled only when K01000_T_1_1_28 is 0,
                            // matching the plain branch in GetMynumber.
                            if (DataManager["K01000_T_1_1_28"].I == 0)
                            {
                                switch (DataManager["K01000_T_1_1_44"].I)
                                {
                                    //平文=印刷する
                                    case 0:
                                        outrec_.IsPrint = true;
                                        break;
                                    //暗号化=Kbnが1(暗号化指定):暗号化＝印刷する。平文=印刷しない
                                    case 1:
                                        // The mask is applied only when DataManager holds a value
                                        // for this field. When it is empty, the field is hidden
                                        // instead.
                                        if (DataManager[outrec_.FieldName.ToString()].S != "")
                                        {
                                            outrec_.IsPrint = true;
                                            // The bulk field is masked with 13 asterisks.
                                            outrec_.Text[0] = "*************";
                                        }
                                        else
                                        {
                                            outrec_.IsPrint = false;
                                        }
                                        break;
                                    //OFF=印刷しない
                                    case 2:
                                        // Mode 2 hides the field regardless of its stored value.
                                        outrec_.IsPrint = false;
                                        break;
                                }
                            }
                            break;

                        case "K01000_T_1_1_43":	//照合形式毎の「マイナンバー」
                        case "K01000_T_1_1_47":

                            // The two per-format fields are handled only when K01000_T_1_1_28 is
                            // 1, which is the same condition GetMynumber requires for them.
                            if (DataManager["K01000_T_1_1_28"].I == 1)
                            {
                                switch (DataManager["K01000_T_1_1_44"].I)
                                {
                                    //平文＝印刷する
                                    case 0:
                                        outrec_.IsPrint = true;
                                        break;

                                    //暗号化=Kbnが1(暗号化指定):暗号化＝印刷する。平文=印刷しない
                                    case 1:
                                        if (DataManager[outrec_.FieldName.ToString()].S != "")
                                        {
                                            outrec_.IsPrint = true;
                                            // These fields are masked with 12 asterisks, one fewer
                                            // than the bulk field above.
                                            outrec_.Text[0] = "************"; //12けたの「*」
                                        }
                                        else
                                        {
                                            outrec_.IsPrint = false;
                                        }
                                        break;

                                    //OFF=印刷しない
                                    case 2:
                                        outrec_.IsPrint = false;
                                        break;
                                }
                            }
                            break;
                    }
                }
                catch
                {

                }
            }


        }
    }
}
