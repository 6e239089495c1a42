/*
 * Turns a string form ID into a PrintClass that builds the drawing for that form, then drives the
 * dialogs that preview or print it. The two static Load overloads do the mapping, and several IDs
 * are folded onto one target ID. Some targets are picked from a C value looked up in the
 * DataManager. The instance Load uses the DataSet overload whenever a DataSetManager is set, and
 * the DataManager overload otherwise. Preview feeds the loaded draw classes into a HandDocument
 * and a PrintPreviewDialog, and Reload later rebuilds that dialog's draw list from its ID. ReID
 * repeats much of Load's folding for T and S IDs, returning only the resulting ID string.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Shohi32
{
    /// <summary>
    /// Holds either a DataManager or a DataSet plus a MessageManager, and routes loading and
    /// dialogs through whichever source is set.
    /// </summary>
    class PrintShohi
    {
        /// <summary>
        /// Source for the DataManager overload of Load and handed to every dialog. It stays null
        /// when the DataSet constructor or the parameterless constructor is used.
        /// </summary>
        private DataManager dataManager = null;

        /// <summary>
        /// When non-null, this takes precedence in the instance Load, so the DataManager overload
        /// is not reached even if a DataManager is also set.
        /// </summary>
        private System.Data.DataSet datasetManager = null;

        /// <summary>
        /// Used only to report failures in Preview, Hakushi and OCR. The parameterless constructor
        /// leaves it null, so it must be assigned before an error can be shown.
        /// </summary>
        private MessageManager messageMan = null;

        /// <summary>
        /// Static, so a single flag is shared by every instance; in this class it is only read and
        /// written through IsActived.
        /// </summary>
        private static bool isActived = false;

        /// <summary>
        /// Holds a DLL file name for other code to read. It is a plain static field rather than a
        /// constant, so it can be reassigned at run time.
        /// </summary>
        public static string PRINTDATADLL = "ShohiPrn32.dll";

        public static bool IsActived
        {
            get
            {
                return isActived;
            }
            set
            {
                isActived = value;
            }
        }

        public DataManager DataManager
        {
            get
            {
                return this.dataManager;
            }
            set
            {
                this.dataManager = value;
            }
        }

        public System.Data.DataSet DataSetManager
        {
            get
            {
                return this.datasetManager;
            }
            set
            {
                this.datasetManager = value;
            }
        }

        public MessageManager MessageMan
        {
            get
            {
                return this.messageMan;
            }
            set
            {
                this.messageMan = value;
            }
        }

        public PrintShohi()
        {
        }

        /// <summary>
        /// Copies the message manager from the given DataManager, so passing null throws
        /// NullReferenceException when MessageMan is read.
        /// </summary>
        public PrintShohi(DataManager dataManager_)
        {
            this.DataManager = dataManager_;
            this.messageMan = dataManager_.MessageMan;
        }

        /// <summary>
        /// Leaves dataManager null, so Preview skips its list clearing and the preview dialog
        /// receives a null DataManager.
        /// </summary>
        public PrintShohi(System.Data.DataSet datasetManager_, MessageManager messageManager_)
        {
            this.DataSetManager = datasetManager_;
            this.messageMan = messageManager_;
        }

        /// <summary>
        /// Builds the document, clears the DataManager's lists, asks for confirmation and then
        /// shows a modal preview. rowIndex_ is not read here.
        /// </summary>
        public void Preview(string id_, int rowIndex_, FormMain formMain_)
        {
            try
            {
                // Throws FormatException for an ID that the chosen Load overload does not know;
                // the catch below reports it as message M64.
                PrintClass classPrint = this.Load(id_);
                HandDocument handDocument = new HandDocument();
                handDocument.PrintMode = PrintMode.PrintPreview;
                handDocument.DocumentName = classPrint.DocumentName;
                handDocument.DrawClassList.AddRange(classPrint.DrawClasses);
                // The hash and the two lists are emptied before the dialog opens, so they hold
                // only what is added while this preview runs.
                if (this.dataManager != null)
                {
                    this.dataManager.myHash.Clear();
                    this.dataManager.ListAuthorityErr.Clear();
                    this.dataManager.ListNotExistMynumber.Clear();
                }
                // With a null formMain_, no confirmation is asked and the preview opens directly.
                if (formMain_ != null)
                {
                    // A false answer ends Preview before any dialog is created. The ID, the
                    // document name, -1 and the two true flags are passed unchanged.
                    if (!formMain_.MessageShowCautionPrintPreview(classPrint.ID, handDocument.DocumentName, -1, true, true))
                    {
                        return;
                    }
                }
                // The using block disposes the dialog once the modal ShowDialog call returns.
                using (PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog())
                {
                    // The ID stored here is what Reload later passes back to Load to rebuild the
                    // same document.
                    printPreviewDialog.ID = classPrint.ID;
                    printPreviewDialog.Document = handDocument;
                    printPreviewDialog.DataManager = this.DataManager;
                    printPreviewDialog.MessageMan = this.MessageMan;
                    printPreviewDialog.FormMainBase = formMain_;
                    // Option1 and Option3 are always off, and only Option2 depends on the form ID.
                    printPreviewDialog.Option1 = false;
                    printPreviewDialog.Option3 = false;
                    printPreviewDialog.Option2 = this.IsInjiSetteiVisible(classPrint.ID);
                    printPreviewDialog.ShowDialog();
                }
            }
            catch (Exception e)
            {
                // Any exception from loading, confirming or showing the preview ends here and is
                // shown as M64 with the exception details as its one argument.
                this.MessageMan.MessageShow("M64", new string[]
                {
					new LambdaException(string.Empty, e).GetExceptionDetailString()
                });
            }
        }

        /// <summary>
        /// Returns true only for the exact, case-sensitive IDs listed. Any other ID, such as T04000
        /// or M16000, gives false, and so does a null ID.
        /// </summary>
        private bool IsInjiSetteiVisible(string ID_)
        {
            switch (ID_)
            {
                case "S31000":
                case "S31001":
                case "S33000":
                case "S33001":
                case "H06001":
                case "S03001":
                case "TS0101":
                case "TS0201":
                case "TS0300":
                case "TS0400":
                case "TS9999":
                case "T01001":
                case "T02001":
                case "T03001":
                case "T03003":
                case "T05001":
                case "T06001":
                case "T07001":
                case "T08001":
                case "T10201":
                case "T10301":
                case "T11001":
                case "T12001":
                case "T13001":
                case "T13002":
                case "T14001":
                case "T14002":
                case "T22001":
                case "T22002":
                case "T22003":
                case "T23001":
                case "T23002":
                case "T24001":
                case "T24002":
                case "T24003":
                case "T24004":
                case "T25001":
                case "T25002":
                case "T26004":
                case "T26005":
                case "T26006":
                case "T26007":
                case "T28014":
                case "T28015":
                case "T29001":
                case "T30001":
                case "T31001":
                case "T31003":
                case "T32001":
                case "T33001":
                case "T34001":
                case "T34002":
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Static, and it always builds a PrintShohi from dm_, so the DataManager overload of Load
        /// is used even if the preview first came from a DataSet.
        /// </summary>
        public static void Reload(DataManager dm_, PrintPreviewDialog dialog_)
        {
            // The list is cleared before the new draw classes are added, so they are not appended
            // twice. If Load then throws, the list stays empty, because nothing here catches the
            // exception.
            dialog_.Document.DrawClassList.Clear();
            PrintClass classPrint = new PrintShohi(dm_).Load(dialog_.ID);
            dialog_.Document.DrawClassList.AddRange(classPrint.DrawClasses);
        }

        /// <summary>
        /// Shows the Hakushi print dialog with the current DataManager and form. Any exception
        /// becomes message M64.
        /// </summary>
        public void Hakushi(FormMain formMain_)
        {
            try
            {
                using (PrintHakushiDialog printHakushiDialog = new PrintHakushiDialog())
                {
                    printHakushiDialog.DataManager = this.DataManager;
                    printHakushiDialog.FormMainBase = formMain_;
                    printHakushiDialog.ShowDialog();
                }
            }
            catch (Exception e)
            {
                this.MessageMan.MessageShow("M64", new string[]
                {
					new LambdaException(string.Empty, e).GetExceptionDetailString()
                });
            }
        }

        /// <summary>
        /// Same shape as Hakushi, but for the OCR print dialog. Failures are likewise reported as
        /// M64 with the exception details.
        /// </summary>
        public void OCR(FormMain formMain_)
        {
            try
            {
                using (PrintOCRDialog printOCRDialog = new PrintOCRDialog())
                {
                    printOCRDialog.DataManager = this.DataManager;
                    printOCRDialog.FormMainBase = formMain_;
                    printOCRDialog.ShowDialog();
                }
            }
            catch (Exception e)
            {
                this.MessageMan.MessageShow("M64", new string[]
                {
					new LambdaException(string.Empty, e).GetExceptionDetailString()
                });
            }
        }

        /// <summary>
        /// DataSetManager wins when both sources are set. With neither set, the DataManager
        /// overload receives null.
        /// </summary>
        private PrintClass Load(string id_)
        {
            if (this.DataSetManager != null)
            {
                return PrintShohi.Load(id_, this.DataSetManager);
            }
            return PrintShohi.Load(id_, this.DataManager);
        }

        /// <summary>
        /// Writes into reid_ the ID that T and S form IDs fold to, reading C values from dm_ for
        /// some IDs. The first-character test throws on a null id_.
        /// </summary>
        public static void ReID(string id_, ref string reid_, DataManager dm_)
        {
            // Starting from the input means that any ID not matched below comes back unchanged.
            reid_ = id_;
            // Each group folds onto one member. For example, "T01000" and "T01001" both give
            // "T01001", while an unlisted T ID such as "T04000" or "TS0101" keeps its value.
            if (id_.Substring(0, 1) == "T")
            {
                switch (id_)
                {
                    case "T01000":
                    case "T01001":
                        reid_ = "T01001";
                        return;
                    case "T02000":
                    case "T02001":
                        reid_ = "T02001";
                        return;
                    case "T03000":
                    case "T03001":
                        reid_ = "T03001";
                        return;
                    case "T03002":
                    case "T03003":
                        reid_ = "T03003";
                        return;
                    case "T05000":
                    case "T05001":
                        reid_ = "T05001";
                        return;
                    case "T06000":
                    case "T06001":
                        reid_ = "T06001";
                        return;
                    case "T07000":
                    case "T07001":
                        reid_ = "T07001";
                        return;
                    case "T08000":
                    case "T08001":
                        reid_ = "T08001";
                        return;
                    case "T10200":
                    case "T10201":
                        reid_ = "T10201";
                        return;
                    case "T10300":
                    case "T10301":
                        reid_ = "T10301";
                        return;
                    case "T11000":
                    case "T11001":
                        reid_ = "T11001";
                        return;
                    case "T12000":
                    case "T12001":
                        reid_ = "T12001";
                        return;
                    case "T13000":
                    case "T13001":
                    case "T13002":
                        reid_ = "T13002";
                        return;
                    case "T14000":
                    case "T14001":
                    case "T14002":
                        reid_ = "T14002";
                        return;
                    case "T22000":
                    case "T22001":
                    case "T22002":
                    case "T22003":
                        // A C of exactly zero at key "T22000_T_1_1_71" gives "T22003", and any
                        // other value gives "T22002". This is the same choice that Load makes for
                        // this group.
                        reid_ = ((dm_["T22000_T_1_1_71"].C == 0m) ? "T22003" : "T22002");
                        return;
                    case "T23000":
                    case "T23001":
                    case "T23002":
                        reid_ = "T23002";
                        return;
                    case "T24000":
                    case "T24001":
                    case "T24002":
                    case "T24003":
                    case "T24004":
                        // Same rule as the T22 group, keyed on "T24000_T_1_1_71": zero gives
                        // "T24004" and nonzero gives "T24003".
                        reid_ = ((dm_["T24000_T_1_1_71"].C == 0m) ? "T24004" : "T24003");
                        return;
                    case "T25000":
                    case "T25001":
                    case "T25002":
                        reid_ = "T25002";
                        return;
                    // The groups are split by ending rather than by order: 2, 4 and 6 go to
                    // "T26006", while 3, 5 and 7 go to "T26007".
                    case "T26002":
                    case "T26004":
                    case "T26006":
                        reid_ = "T26006";
                        return;
                    case "T26003":
                    case "T26005":
                    case "T26007":
                        reid_ = "T26007";
                        return;
                    // Both T28 IDs map to themselves, so these two cases leave reid_ as it already
                    // was.
                    case "T28014":
                        reid_ = "T28014";
                        return;
                    case "T28015":
                        reid_ = "T28015";
                        return;
                    case "T29000":
                    case "T29001":
                        reid_ = "T29001";
                        return;
                    case "T30000":
                    case "T30001":
                        reid_ = "T30001";
                        return;
                    case "T31000":
                    case "T31001":
                        reid_ = "T31001";
                        return;
                    case "T31002":
                    case "T31003":
                        reid_ = "T31003";
                        return;
                    case "T32000":
                    case "T32001":
                        reid_ = "T32001";
                        return;
                    case "T33000":
                    case "T33001":
                        reid_ = "T33001";
                        return;
                    case "T34000":
                    case "T34001":
                    case "T34002":
                        reid_ = "T34002";
                        return;
                }
                // Reached for T IDs with no case, which leaves reid_ equal to id_.
                return;
            }
            // IDs starting with neither T nor S return with reid_ equal to id_.
            if (id_.Substring(0, 1) == "S")
            {
                // The nested negations send S03000 and S03001 down to the final assignment of
                // "S03001". S31000 and S31001 fall through to the S31 choice, and S33 is handled
                // innermost.
                if (!(id_ == "S03000"))
                {
                    if (!(id_ == "S03001"))
                    {
                        if (!(id_ == "S31000"))
                        {
                            if (!(id_ == "S31001"))
                            {
                                // Any other S ID, for example S32000, returns unchanged even
                                // though Load folds S32000 and S32001 by C.
                                if (id_ == "S33000" || id_ == "S33001")
                                {
                                    // A C of zero at key "K01000_T_1_1_28" gives "S33000", and any
                                    // nonzero value gives "S33001".
                                    reid_ = ((dm_["K01000_T_1_1_28"].C == 0m) ? "S33000" : "S33001");
                                }
                                return;
                            }
                        }
                        // Uses the same key and the same zero test as the S33 case: zero gives
                        // "S31000", otherwise "S31001".
                        reid_ = ((dm_["K01000_T_1_1_28"].C == 0m) ? "S31000" : "S31001");
                        return;
                    }
                }
                reid_ = "S03001";
            }
        }

        /// <summary>
        /// Loadメソッドのオーバーロード
        /// 印刷データを生成するクラスを取得する。
        /// </summary>
        /// <param name="id_">帳票ID</param>
        /// <returns>印刷データを生成するクラス</returns>
        public static PrintClass Load(string id_, DataManager dm_)
        {
            // A null ID skips every test and ends in the FormatException at the end.
            if (id_ != null)
            {
                if (id_ == "K01000" || id_ == "KYOTEI")
                {
                    // Both IDs keep their own value when passed to PrintK01000.
                    return new PrintK01000(id_, dm_);
                }
                if (id_ == "KZDAIS" || id_ == "KZDAIN")
                {
                    // Both IDs construct PrintKZDAIS with "KZDAIN", so the class is never given
                    // "KZDAIS".
                    return new PrintKZDAIS("KZDAIN", dm_);
                }
                if (id_ == "KZTMP1" || id_ == "KZTMP2")
                {
                    return new PrintKZTMP1(id_, dm_);
                }

                // 申告
                if (id_ == "H01100" || id_ == "H01200" || id_ == "H01300"
                    || id_ == "H02100" || id_ == "H02222" || id_ == "H02300"
                    || id_ == "H04100" || id_ == "H04200" || id_ == "H04300"
                    || id_ == "H05100" || id_ == "H05222" || id_ == "H05300"
                    || id_ == "M03001" || id_ == "M04001" || id_ == "M05001"
                    || id_ == "M21000" || id_ == "M22000" || id_ == "M23000" || id_ == "M24000" || id_ == "M25000"
                    || id_ == "M16000"
                   )
                {
                    // Every ID in this list is passed to PrintShinkoku unchanged.
                    return new PrintShinkoku(id_, dm_);
                }
                if (id_ == "S03000" || id_ == "S03001")
                {
                    // Both IDs are folded onto "S03001".
                    return new PrintShinkoku("S03001", dm_);
                }
                if (id_ == "S31000" || id_ == "S31001")
                {
                    string part = "S31000";
                    // The default is the zero case. For example, if C at "K01000_T_1_1_28" is 0,
                    // "S31000" is kept, and any nonzero value such as 1 switches to "S31001".
                    if (dm_["K01000_T_1_1_28"].C != 0)
                    {
                        part = "S31001";
                    }
                    return new PrintShinkoku(part, dm_);
                }
                if (id_ == "S32000" || id_ == "S32001")
                {
                    // Same zero test and key as the S31 group, choosing between "S32000" and
                    // "S32001".
                    string part = "S32000";
                    if (dm_["K01000_T_1_1_28"].C != 0)
                    {
                        part = "S32001";
                    }
                    return new PrintShinkoku(part, dm_);
                }
                if (id_ == "S33000" || id_ == "S33001")
                {
                    // Same rule again: zero keeps "S33000", and nonzero selects "S33001".
                    string part = "S33000";
                    if (dm_["K01000_T_1_1_28"].C != 0)
                    {
                        part = "S33001";
                    }
                    return new PrintShinkoku(part, dm_);
                }
                if (id_ == "M01001" || id_ == "M02001")
                {
                    // Both M IDs print as "M02001".
                    return new PrintShinkoku("M02001", dm_);
                }
                if (id_ == "M00381")
                {
                    return new PrintM00381(id_, dm_);
                }
                if (id_ == "M00382")
                {
                    return new PrintM00382(id_, dm_);
                }
                if (id_ == "M00391")
                {
                    return new PrintM00391(id_, dm_);
                }

                // 届出
                if (id_ == "TS0101" || id_ == "TS0201" || id_ == "TS0300" || id_ == "TS0400" || id_ == "TS9999")
                {
                    // These five IDs keep their own value in PrintTodokede.
                    return new PrintTodokede(id_, dm_);
                }
                if (id_ == "T01000" || id_ == "T01001")
                {
                    // From here on, each pair folds onto its second member, so "T01000" and
                    // "T01001" both build "T01001".
                    return new PrintTodokede("T01001", dm_);
                }
                if (id_ == "T02000" || id_ == "T02001")
                {
                    return new PrintTodokede("T02001", dm_);
                }
                if (id_ == "T03000" || id_ == "T03001")
                {
                    return new PrintTodokede("T03001", dm_);
                }
                if (id_ == "T03002" || id_ == "T03003")
                {
                    return new PrintTodokede("T03003", dm_);
                }
                if (id_ == "T04000")
                {
                    // T04000 has no partner and is passed as is.
                    return new PrintTodokede(id_, dm_);
                }
                if (id_ == "T05000" || id_ == "T05001")
                {
                    return new PrintTodokede("T05001", dm_);
                }
                if (id_ == "T06000" || id_ == "T06001")
                {
                    return new PrintTodokede("T06001", dm_);
                }
                if (id_ == "T07000" || id_ == "T07001")
                {
                    return new PrintTodokede("T07001", dm_);
                }
                if (id_ == "T08000" || id_ == "T08001")
                {
                    return new PrintTodokede("T08001", dm_);
                }
                if (id_ == "T10200" || id_ == "T10201")
                {
                    return new PrintTodokede("T10201", dm_);
                }
                if (id_ == "T10300" || id_ == "T10301")
                {
                    return new PrintTodokede("T10301", dm_);
                }
                if (id_ == "T11000" || id_ == "T11001")
                {
                    return new PrintTodokede("T11001", dm_);
                }
                if (id_ == "T12000" || id_ == "T12001")
                {
                    return new PrintTodokede("T12001", dm_);
                }
                if (id_ == "T13000" || id_ == "T13001" || id_ == "T13002")
                {
                    // Three-member groups fold onto the last member, here "T13002".
                    return new PrintTodokede("T13002", dm_);
                }
                if (id_ == "T14000" || id_ == "T14001" || id_ == "T14002")
                {
                    return new PrintTodokede("T14002", dm_);
                }
                if (id_ == "T22000" || id_ == "T22001" || id_ == "T22002" || id_ == "T22003")
                {
                    // Here the default is the nonzero case, the reverse of the S blocks above. A C
                    // of 0 at "T22000_T_1_1_71" selects "T22003", and any other value keeps
                    // "T22002".
                    string part = "T22002";
                    if (dm_["T22000_T_1_1_71"].C == 0)
                    {
                        part = "T22003";
                    }
                    return new PrintTodokede(part, dm_);
                }
                if (id_ == "T23000" || id_ == "T23001" || id_ == "T23002")
                {
                    return new PrintTodokede("T23002", dm_);
                }
                if (id_ == "T24000" || id_ == "T24001" || id_ == "T24002" || id_ == "T24003" || id_ == "T24004")
                {
                    // Same as the T22 group with key "T24000_T_1_1_71": zero gives "T24004",
                    // otherwise "T24003".
                    string part = "T24003";
                    if (dm_["T24000_T_1_1_71"].C == 0)
                    {
                        part = "T24004";
                    }
                    return new PrintTodokede(part, dm_);
                }
                if (id_ == "T25000" || id_ == "T25001" || id_ == "T25002")
                {
                    return new PrintTodokede("T25002", dm_);
                }
                if (id_ == "T26002" || id_ == "T26004" || id_ == "T26006")
                {
                    // T26002, T26004 and T26006 all build "T26006".
                    return new PrintTodokede("T26006", dm_);
                }
                if (id_ == "T26003" || id_ == "T26005" || id_ == "T26007")
                {
                    // T26003, T26005 and T26007 all build "T26007".
                    return new PrintTodokede("T26007", dm_);
                }
                if (id_ == "T28014" || id_ == "T28015")
                {
                    // Each of the two T28 IDs keeps its own value.
                    return new PrintTodokede(id_, dm_);
                }
                if (id_ == "T29000" || id_ == "T29001")
                {
                    return new PrintTodokede("T29001", dm_);
                }
                if (id_ == "T30000" || id_ == "T30001")
                {
                    return new PrintTodokede("T30001", dm_);
                }
                if (id_ == "T31000" || id_ == "T31001")
                {
                    return new PrintTodokede("T31001", dm_);
                }
                if (id_ == "T31002" || id_ == "T31003")
                {
                    return new PrintTodokede("T31003", dm_);
                }
                if (id_ == "T32000" || id_ == "T32001")
                {
                    return new PrintTodokede("T32001", dm_);
                }
                if (id_ == "T33000" || id_ == "T33001")
                {
                    return new PrintTodokede("T33001", dm_);
                }
                if (id_ == "T34000" || id_ == "T34001" || id_ == "T34002")
                {
                    return new PrintTodokede("T34002", dm_);
                }

                if (id_ == "H06000" || id_ == "H06001")
                {
                    // Both IDs construct PrintH06000 with "H06001".
                    return new PrintH06000("H06001", dm_);
                }

                if (id_ == "NSHOHI")
                {
                    // NSHOHI, SITRAN and DSOUFU each have a dedicated class that receives the ID
                    // unchanged.
                    return new PrintNSHOHI(id_, dm_);
                }

                // その他
                if (id_ == "SITRAN")
                {
                    return new PrintSITRAN(id_, dm_);
                }
                if (id_ == "DSOUFU")
                {
                    return new PrintDSOUFU(id_, dm_);
                }
            }
            // A null ID, or any ID not matched above, throws FormatException with no message.
            // Preview catches it, but Reload does not.
            throw new FormatException();
        }

        /// <summary>
        /// Loadメソッドのオーバーロード
        /// 印刷データを生成するクラスを取得する。
        /// </summary>
        /// <param name="id_">帳票ID</param>
        /// <returns>印刷データを生成するクラス</returns>
        public static PrintClass Load(string id_, System.Data.DataSet ds_)
        {
            // The DataSet source supports only the two list forms. A null ID, or any other ID,
            // throws FormatException.
            if (id_ != null)
            {
                if (id_ == "DATLST")
                {
                    // DATLST and LOGLST each get their own class built from the DataSet and the
                    // unchanged ID.
                    return new PrintDATLST(id_, ds_);
                }
                if (id_ == "LOGLST")
                {
                    return new PrintLOGLST(id_, ds_);
                }
            }
            // Reached for a null ID or any ID other than DATLST and LOGLST.
            throw new FormatException();
        }
    }
}
