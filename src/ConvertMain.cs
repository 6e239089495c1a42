/*
 * Applies the edition- and version-dependent changes a loaded DataManager needs after a Kurikoshi
 * carry-over, a Yotei conversion, a Syusei conversion or a plain Open. Kurikoshi, Yotei and Syusei
 * hand the main conversion to ConvertKurikoshi, ConvertYotei and ConvertSyusei. Each then picks a
 * field-removal list by comparing D.FileEdition and D.FileVersion with Program's era constants.
 * Open runs MatchingVersion, which migrates old tables, deletes or resets fields by edition and
 * version, and ends by reloading the MainMenu table through MenuSet. Two static flags, written
 * from outside through setter-only properties, carry state across calls for the whole process.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Shohi32
{
    /// <summary>
    /// コンバートクラス
    /// </summary>
    public static class ConvertMain
    {
        #region フィールド
        /// <summary>
        /// Read only in MatchingVersion, where true skips both the notice and the
        /// DeleteR2V100ToR2V200 call for CHRISTIAN_ERA files at version "1.0". Nothing in this
        /// class sets it back to false. Once an outside caller sets it through IsKurikoshi, it
        /// stays in force for every later Open in the process, whichever DataManager is being
        /// opened.
        /// </summary>
        private static bool _isKurikoshi = false;
        /// <summary>
        /// Limits the SHOHI027 notice in Syusei to one showing: Syusei sets it true after the
        /// notice, and only the IsShownMsg setter can clear it. Because it is static, every
        /// DataManager handled in the process shares it; it is not tracked per file.
        /// MatchingVersion shows the same message key without consulting this flag.
        /// </summary>
        private static bool _isShownMsg = false;
        #endregion

        /// <summary>
        /// Two-argument form used by Kurikoshi, Yotei and MatchingVersion. Passing null makes the
        /// full overload build its own MainMenuDataSet, so the only choice left to the caller is
        /// isYotei_, which selects the embedded menu resource.
        /// </summary>
        public static void MenuSet(DataManager dm_, bool isYotei_)
        {
            MenuSet(dm_, null, isYotei_);
        }

        /// <summary>
        /// Rebuilds the MainMenu table of dm_.T from an embedded XML resource. The name is the
        /// fixed prefix ending in "MenuData", plus "_Yotei" when isYotei_ is true, then ".xml". So
        /// true loads "..MenuData_Yotei.xml" and false loads "..MenuData.xml". Any MainMenu table
        /// already in dm_.T is dropped and replaced by a copy of what was read, so calling this
        /// twice never leaves two MainMenu tables.
        /// </summary>
        public static void MenuSet(DataManager dm_, MainMenuDataSet mainMenuDataSet_, bool isYotei_)
        {
            // ReadXml adds to a data set's existing contents rather than clearing them, so a
            // caller-supplied set keeps what it already holds alongside the rows read below. A
            // null argument is replaced with a new, empty MainMenuDataSet, so the read always has
            // a target.
            if (mainMenuDataSet_ == null)
            {
                mainMenuDataSet_ = new MainMenuDataSet();
            }

            // The XML is looked up among the resources compiled into the assembly that contains
            // this class. The menu files must therefore be embedded here under exactly the names
            // built on the next line, and manifest resource names are matched case-sensitively.
            System.Reflection.Assembly assm = System.Reflection.Assembly.GetExecutingAssembly();
            string resourceName = "Hand.Fendevio.Shohi32.MenuData" + (isYotei_ ? "_Yotei" : "") + ".xml";
            // GetManifestResourceStream returns null for a name that is not found, and the
            // StreamReader constructor then throws ArgumentNullException. A missing resource
            // therefore surfaces here, before D.T is touched. The using block disposes the reader,
            // and with it the resource stream, once ReadXml returns or throws. The text is decoded
            // as UTF-8.
            using (StreamReader sr = new StreamReader(assm.GetManifestResourceStream(resourceName), System.Text.Encoding.GetEncoding("UTF-8")))
            {
                // Parses the stream into the typed data set's tables; the MainMenu table taken out
                // at the end of this method comes from this read.
                mainMenuDataSet_.ReadXml(sr);
            }
            // The old table has to be removed first, because DataTableCollection.Add throws
            // DuplicateNameException when a table named MainMenu is already in the collection.
            // Without this removal, every call after the first would fail at the Add below.
            if (dm_.T.Tables.Contains("MainMenu"))
            {
                dm_.T.Tables.Remove("MainMenu");
            }

            // Copy makes a new DataTable with the same schema and rows that belongs to no DataSet.
            // Adding the original instead would throw ArgumentException, because it still belongs
            // to mainMenuDataSet_. If the XML produced no MainMenu table, the indexer returns null
            // and Copy throws NullReferenceException after the old table has already been removed.
            dm_.T.Tables.Add(mainMenuDataSet_.Tables["MainMenu"].Copy());
        }

        /// <summary>
        /// 変換
        /// </summary>
        /// <param name="D"></param>
        public static void Henkan(DataManager D)
        {
        }

        /// <summary>
        /// 繰越変換
        /// </summary>
        /// <param name="D"></param>
        public static void Kurikoshi(DataManager D)
        {
            // The try with a bare throw passes every exception up with its original stack trace.
            // Nothing written to D before the failure is rolled back, so a caller that catches
            // must treat D as partly changed.
            try
            {
                // Stamps X_Nendo, X_Ban and X_Version from the DataManager's own Edition, Ban and
                // Version before anything else. Those fields are therefore filled even when the
                // debug return below ends the method early.
                InitProc(D);

                // When GetShinkokuKubun reports Yotei, the non-Yotei menu is loaded here, before
                // the debug check. The menu swap therefore happens even when the carry-over itself
                // is skipped. Any other kubun leaves the current menu as it is.
                if (UtilityShohi.GetShinkokuKubun(D) == ShinkokuKubunCD.Yotei)
                {
                    // isYotei_ is false here, the opposite of the MenuSet(D, true) that ends a
                    // successful Yotei conversion.
                    MenuSet(D, false);
                }


                // With the configuration's debug mode on and D.IsHenkanMode true, the method
                // returns after InitProc and the menu swap. ConvertKurikoshi and both
                // field-removal routines are then skipped. If either flag is false, the full
                // carry-over runs.
                if (ConfigManager.GetInstance().Setting.IsDebugMode && D.IsHenkanMode)
                {
                    return;
                }
                //繰越
                ConvertKurikoshi.Kurikoshi(D);

                //バージョンアップ対応
                if (D.FileEdition == Program.OLDCHRISTIAN_ERA)
                {
                    //2019年度所得税（令和元年分以降）の消費税申告書様式（簡易課税用）にあわせたもの
                    DeleteR1ToR2AfterConvert(D);
                }
                else if (D.FileEdition == Program.CHRISTIAN_ERA.ToString() && D.FileVersion == "1.0")
                {
                    // The post-carry-over checks form an if/else if. A FileEdition equal to
                    // Program.OLDCHRISTIAN_ERA runs DeleteR1ToR2AfterConvert whatever the version.
                    // Only otherwise is the CHRISTIAN_ERA string form paired with FileVersion
                    // "1.0" tested. That test is ordinal string equality, so "1.0" matches but
                    // "1.00" or "1.01" does not and skips the 26-field removal.
                    DeleteR2V100ToR2V200(D);
                }
            }
            catch
            {
                // Rethrows the caught exception unchanged, so the caller sees the same exception
                // type and stack trace as if there were no try block.
                throw;
            }
        }

        /// <summary>
        /// 旧バージョン繰越変換
        /// </summary>
        /// <param name="D"></param>
        public static void OldKurikoshi(DataManager D)
        {
        }

        /// <summary>
        /// 予定変換
        /// </summary>
        /// <param name="D"></param>
        public static void Yotei(DataManager D)
        {
            // InitProc and PartExecute run unconditionally; everything after the decision below
            // runs only when the data needs conversion or the user agrees. A cancel therefore
            // leaves D with the InitProc stamps and PartExecute's results, but without the full
            // conversion, the field removals or the menu change.
            try
            {
                string ban = D["X_Ban"].S;

                // Same stamping as in Kurikoshi; it comes before ConvertYotei.PartExecute, so the
                // X_ fields are already set when that step runs.
                InitProc(D);

                bool isConvert = false;
                // 中間計算
                ConvertYotei.PartExecute(D);

                // After PartExecute, either of the two K01000 fields holding exactly "要" is enough
                // to convert without asking. The comparison is ordinal, so a value with extra
                // spaces or any other text falls through to the prompt.
                if (D["K01000_T_1_1_36"].S == "要" || D["K01000_T_1_2_36"].S == "要")
                {
                    isConvert = true;
                }
                else if (D.ProgressDialog2.MessageShow(D.MessageManKobetu, "SHOHI004", D["X_Number"].S, D[LambdaMainProperty.NameField].S) == "SHOHI004OK")
                {
                    // Otherwise the user is asked through message key SHOHI004, with X_Number and
                    // the name field passed as arguments. Only the exact return value "SHOHI004OK"
                    // counts as consent. Any other reply, including an empty or null one, takes
                    // the cancel branch.
                    isConvert = true;
                }
                else
                {
                    // The cancel is signalled by a LambdaCancelException carrying a fixed text.
                    // The catch below passes it on, so the caller, not this method, decides how a
                    // cancelled Yotei conversion is reported.
                    throw new LambdaCancelException("SHOHI004 Message Yotei Cancel");
                }

                if (isConvert)
                {
                    // Full Yotei conversion. It runs before the edition-based field removal, which
                    // uses the same if/else if selection as Kurikoshi. OLDCHRISTIAN_ERA gets
                    // DeleteR1ToR2AfterConvert, CHRISTIAN_ERA with version "1.0" gets
                    // DeleteR2V100ToR2V200, and any other combination gets nothing.
                    ConvertYotei.Execute(D);

                    //バージョンアップ対応
                    if (D.FileEdition == Program.OLDCHRISTIAN_ERA)
                    {
                        //2019年度所得税（令和元年分以降）の消費税申告書様式（簡易課税用）にあわせたもの
                        DeleteR1ToR2AfterConvert(D);
                    }
                    else if (D.FileEdition == Program.CHRISTIAN_ERA.ToString() && D.FileVersion == "1.0")
                    {
                        DeleteR2V100ToR2V200(D);
                    }

                    // The Yotei menu is loaded last, so it is installed only after Execute and the
                    // removals finish without an exception. A failure anywhere earlier leaves the
                    // previous MainMenu table in D.T.
                    MenuSet(D, true);
                }
            }
            catch (Exception ex)
            {
                // Every exception, including the cancel thrown above, leaves the method through
                // this catch and reaches the caller.
                throw ex;
            }
        }

        /// <summary>
        /// 修正有り変換
        /// </summary>
        /// <param name="D"></param>
        public static void Syusei(DataManager D)
        {
            // The SHOHI027 notice goes through ProgressDialog2 only when _isShownMsg is still
            // false and IsExistData finds a non-empty, non-zero value among its 26 fields. Because
            // && short-circuits, IsExistData is not evaluated at all once the flag is set. The
            // reply is not examined, so conversion goes ahead whatever the user answers.
            try
            {
                //2019年度版の修正データを変換した場合にメッセージを表示する
                if (!_isShownMsg && IsExistData(D))
                {
                    //2020年度版において計算方式の仕様が変更され、
                    //旧項目がクリアされます。
                    //2020年度版に関して当該システムでは再計算を保証いたしません
                    D.ProgressDialog2.MessageShow(D.MessageManKobetu, "SHOHI027", null);
                    // Set right after the notice and before ConvertSyusei runs. Even if the
                    // conversion below throws, the next Syusei call in the process will not show
                    // the notice again.
                    _isShownMsg = true;
                }

                // Runs after the IsExistData check, so the check sees the fields as they were
                // before conversion. The removal below then deletes those same 26 fields.
                ConvertSyusei.Execute(D);

                // Only the CHRISTIAN_ERA string form with FileVersion exactly "1.0" removes fields
                // here. Unlike Kurikoshi and Yotei, there is no OLDCHRISTIAN_ERA branch, so Syusei
                // never calls DeleteR1ToR2AfterConvert.
                if (D.FileEdition == Program.CHRISTIAN_ERA.ToString() && D.FileVersion == "1.0")
                {
                    DeleteR2V100ToR2V200(D);
                }
            }
            catch (Exception ex)
            {
                // Passes any exception from the notice, ConvertSyusei or the removal on to the
                // caller. _isShownMsg stays true if it was set before the failure.
                throw ex;
            }
        }

        /// <summary>
        /// 開いた後に行う処理
        /// </summary>
        /// <param name="D"></param>
        public static void Open(DataManager D)
        {
            // Open does nothing beyond MatchingVersion; the try with a bare throw hands any
            // failure to the caller unchanged.
            try
            {
                MatchingVersion(D);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// № Version Matching
        /// </summary>
        /// <param name="D"></param>
        private static void MatchingVersion(DataManager D)
        {
            // Migration from D.OldT runs first, and only when D.OldT holds at least one table. It
            // starts with D.T.Clear(), so any value written before it would be lost, and the menu
            // reload therefore comes last. The four edition checks below are separate ifs, not an
            // else chain. An OLDCHRISTIAN_ERA file at version "1.0" passes through the first
            // three.
            try
            {
                //№0005
                //別バージョンの不整合を解消
                if (D.OldT.Tables.Count > 0)
                {
                    // 新旧テーブルのコピー
                    MoveToNewDB(D);
                }

                //バージョンアップ対応
                //2019年度所得税（令和元年分以降）の消費税申告書様式（簡易課税用）にあわせたもの
                if (D.FileEdition == Program.OLDCHRISTIAN_ERA)
                {
                    // For an OLDCHRISTIAN_ERA file, whatever its version, the fields listed in
                    // DeleteR1ToR2 are removed on every Open. DeleteR1ToR2AfterConvert holds a
                    // separate list with no shared IDs, and only Kurikoshi and Yotei call it.
                    DeleteR1ToR2(D);

                    // Forces the attribute of KZDAIR_T_2_1_13 to SEL_COMBO. The inequality test
                    // only skips the write when the field already has that attribute, so the end
                    // state is SEL_COMBO either way.
                    if (D["KZDAIR_T_2_1_13"].A != FieldAttribute.SEL_COMBO)
                        D["KZDAIR_T_2_1_13"].A = FieldAttribute.SEL_COMBO;
                }

                //2019年度所得税（令和元年分以降）の消費税申告書
                //条項の記載なし対応/計算に必要な項目が無い対応
                //特定課税仕入れ対応
                if (D.FileEdition == Program.OLDCHRISTIAN_ERA)
                {
                    // Fixed defaults go into S31000 and S33000 fields only for OLDCHRISTIAN_ERA
                    // files at version "1.0", "1.01" or "1.02". The match is on exact text: "2.0"
                    // gets no defaults here but does get the attribute changes in the next block,
                    // and any other version gets neither.
                    if (D.FileVersion == "1.0" || D.FileVersion == "1.01" || D.FileVersion == "1.02")
                    {
                        // Each SS assignment in this block overwrites unconditionally. Whatever
                        // these fields held is replaced each time a file with a matching edition
                        // and version is opened.
                        D["S31000_T_3_1_1"].SS = "1";
                        D["S31000_T_3_1_2"].SS = "1";
                        D["S31000_T_3_1_3"].SS = "1";
                        D["S31000_T_3_1_4"].SS = "1";
                        D["S31000_T_3_1_5"].SS = "1";
                        // The T_4_1 fields take fixed text values rather than digits. T_6_1_1
                        // takes "0" where the T_3_1 fields take "1".
                        D["S31000_T_4_1_1"].SS = "個別対応";
                        D["S31000_T_4_1_2"].SS = "一括比例配分";
                        D["S31000_T_4_1_3"].SS = "全額控除";
                        D["S31000_T_6_1_1"].SS = "0";

                        // S33000 gets the same pattern as S31000: "1" in T_3_1_1 to T_3_1_5 and
                        // "0" in T_6_1_1. Its two text values go into T_4_3_1 and T_4_3_2 instead
                        // of T_4_1.
                        D["S33000_T_3_1_1"].SS = "1";
                        D["S33000_T_3_1_2"].SS = "1";
                        D["S33000_T_3_1_3"].SS = "1";
                        D["S33000_T_3_1_4"].SS = "1";
                        D["S33000_T_3_1_5"].SS = "1";
                        D["S33000_T_4_3_1"].SS = "有";
                        D["S33000_T_4_3_2"].SS = "無";
                        D["S33000_T_6_1_1"].SS = "0";
                    }
                }

                //OCR取込対応
                if (D.FileEdition == Program.OLDCHRISTIAN_ERA)
                {
                    // Same edition, with "2.0" added to the matching versions. This block touches
                    // only attributes, setting twelve H-prefixed fields to SELECTABLE and leaving
                    // their values alone.
                    if (D.FileVersion == "1.0" || D.FileVersion == "1.01" || D.FileVersion == "1.02" || D.FileVersion == "2.0")
                    {
                        // H01100 and H04100 get two fields each (T_1_3_14 and T_1_3_15). H01200
                        // and H04200 get four each: numbers 14 and 15 in both T_1_2 and T_1_3.
                        D["H01100_T_1_3_14"].A = FieldAttribute.SELECTABLE;
                        D["H01100_T_1_3_15"].A = FieldAttribute.SELECTABLE;

                        D["H01200_T_1_2_14"].A = FieldAttribute.SELECTABLE;
                        D["H01200_T_1_3_14"].A = FieldAttribute.SELECTABLE;
                        D["H01200_T_1_2_15"].A = FieldAttribute.SELECTABLE;
                        D["H01200_T_1_3_15"].A = FieldAttribute.SELECTABLE;

                        // The H04100 and H04200 lines repeat the H01100 and H01200 pattern field
                        // for field.
                        D["H04100_T_1_3_14"].A = FieldAttribute.SELECTABLE;
                        D["H04100_T_1_3_15"].A = FieldAttribute.SELECTABLE;

                        D["H04200_T_1_2_14"].A = FieldAttribute.SELECTABLE;
                        D["H04200_T_1_3_14"].A = FieldAttribute.SELECTABLE;
                        D["H04200_T_1_2_15"].A = FieldAttribute.SELECTABLE;
                        D["H04200_T_1_3_15"].A = FieldAttribute.SELECTABLE;
                    }
                }

                //2020年度所得税（令和2年分以降）の消費税申告書
                if (D.FileEdition == Program.CHRISTIAN_ERA.ToString() && D.FileVersion == "1.0")
                {
                    //繰越変換を実行した場合はしない。
                    //変換前に表示しているはず
                    if (!_isKurikoshi)
                    {
                        //2020年度版において計算方式の仕様が変更され、
                        //旧項目がクリアされます。
                        //2020年度版に関して当該システムでは再計算を保証いたしません
                        if (IsExistData(D))
                        {
                            // This branch sits inside the CHRISTIAN_ERA, version "1.0" block and
                            // is skipped entirely while _isKurikoshi is true. The notice goes
                            // straight to D.MessageManKobetu, not through ProgressDialog2 as in
                            // Syusei. _isShownMsg is neither read nor set, so the notice can
                            // appear on each such Open where IsExistData finds data.
                            D.MessageManKobetu.MessageShow("SHOHI027");
                        }

                        // The 26 fields are deleted whether or not the notice was shown. The
                        // IsExistData test has to stay ahead of this call, because it reads those
                        // same fields.
                        DeleteR2V100ToR2V200(D);
                    }

                    //申告書第三付表2（４）：基準期間の課税売上高が会社等の場合
                    D["T22000_T_1_1_71"].SS = "1";

                    //１－４表では助成金等以外の特定収入を控除する。
                    D["S31000_T_7_1_10"].SS = "1";
                    // These three defaults lie outside the _isKurikoshi test. Every CHRISTIAN_ERA
                    // file at version "1.0" therefore gets T22000_T_1_1_71, S31000_T_7_1_10 and
                    // S33000_T_7_1_10 set to "1" on Open, carry-over or not.
                    D["S33000_T_7_1_10"].SS = "1";
                }

                // The menu reload runs for every file, whatever its edition or version. A Yotei
                // kubun loads the Yotei menu, and anything else loads the standard one. Coming
                // last, it also restores a MainMenu table after the migration has cleared D.T.
                if (UtilityShohi.GetShinkokuKubun(D) == ShinkokuKubunCD.Yotei)
                {
                    MenuSet(D, true);
                }
                else
                {
                    MenuSet(D, false);
                }
            }
            catch
            {
                // Any exception from the migration, the field changes or the menu load reaches the
                // caller of Open unchanged.
                throw;
            }
        }

        /// <summary>
        /// 新旧テーブルのコピー
        /// </summary>
        /// <param name="D"></param>
        private static void MoveToNewDB(DataManager D)
        {
            // Reached only when D.OldT holds tables. A failed migration is turned into an
            // exception, so Open does not go on to the field adjustments after it.
            try
            {
                // D.T is emptied first, so the migrated data starts from empty tables.
                // DataSet.Clear removes the rows but keeps the tables and their schema.
                D.T.Clear();
                // A false return becomes a LambdaException with a fixed message; true lets the
                // method end normally.
                if (!Utility.MoveToNewDB(D, null, true))
                {
                    throw new LambdaException("ConvertMain : DB移行失敗");
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 年度判定：初期処理が済んでいない物の対策
        /// </summary>
        /// <param name="D"></param>
        private static void InitProc(DataManager D)
        {
            // Called at the start of Kurikoshi and Yotei, but not by Syusei or Open. Each value is
            // the ToString text of a DataManager property written through SS, so the X_ fields
            // hold strings and their earlier content is overwritten.
            D["X_Nendo"].SS = D.Edition.ToString();
            D["X_Ban"].SS = D.Ban.ToString();
            D["X_Version"].SS = D.Version.ToString();
        }

        /// <summary>
        /// 2020年度所得税（令和2年分以降）の消費税申告書対応削除
        /// </summary>
        /// <param name="D"></param>
        private static void DeleteR2V100ToR2V200(DataManager D)
        {
            // Deletes 26 fields: eight from M21000, six from M22000 and twelve from M23000,
            // exactly the IDs IsExistData tests. Kurikoshi, Yotei, Syusei and MatchingVersion
            // reach it only for the CHRISTIAN_ERA string form with FileVersion "1.0". The two
            // lists have to change together; otherwise IsExistData could report data in fields
            // that are not removed, or miss fields that are.
            D.DeleteField("M21000_T_1_5_8");
            D.DeleteField("M21000_T_1_5_9");
            D.DeleteField("M21000_T_1_5_10");
            D.DeleteField("M21000_T_1_5_11");
            D.DeleteField("M21000_T_1_5_16");
            D.DeleteField("M21000_T_1_5_20");
            D.DeleteField("M21000_T_1_5_21");
            D.DeleteField("M21000_T_1_5_23");

            // Six M22000 IDs with gaps: numbers 3, 4, 6, 8 and 9 are not removed.
            D.DeleteField("M22000_T_1_5_1");
            D.DeleteField("M22000_T_1_5_2");
            D.DeleteField("M22000_T_1_5_5");
            D.DeleteField("M22000_T_1_5_7");
            D.DeleteField("M22000_T_1_5_10");
            D.DeleteField("M22000_T_1_5_11");

            // Twelve M23000 IDs between 8 and 25; numbers 9, 11, 12, 19, 20 and 23 in that range
            // are kept.
            D.DeleteField("M23000_T_1_5_8");
            D.DeleteField("M23000_T_1_5_10");
            D.DeleteField("M23000_T_1_5_13");
            D.DeleteField("M23000_T_1_5_14");
            D.DeleteField("M23000_T_1_5_15");
            D.DeleteField("M23000_T_1_5_16");
            D.DeleteField("M23000_T_1_5_17");
            D.DeleteField("M23000_T_1_5_18");
            D.DeleteField("M23000_T_1_5_21");
            D.DeleteField("M23000_T_1_5_22");
            D.DeleteField("M23000_T_1_5_24");
            D.DeleteField("M23000_T_1_5_25");
        }

        /// <summary>
        /// 2019年度所得税（令和元年分以降）の消費税申告書様式対応削除
        /// </summary>
        /// <param name="D"></param>
        private static void DeleteR1ToR2(DataManager D)
        {
            // Called only from MatchingVersion, for OLDCHRISTIAN_ERA files, on each Open of such a
            // file. Each group lists its IDs in text sort order, so "_10" and "_11" come before
            // "_2". When changing a group, search the whole run rather than looking for a numeric
            // position. No ID here also appears in DeleteR1ToR2AfterConvert.
            D.DeleteField("H01000_T_1_1_1");
            D.DeleteField("H01000_T_1_1_10");
            D.DeleteField("H01000_T_1_1_11");
            D.DeleteField("H01000_T_1_1_2");
            D.DeleteField("H01000_T_1_1_3");
            D.DeleteField("H01000_T_1_1_4");
            D.DeleteField("H01000_T_1_1_5");
            D.DeleteField("H01000_T_1_1_6");
            D.DeleteField("H01000_T_1_1_7");
            D.DeleteField("H01000_T_1_1_8");
            D.DeleteField("H01000_T_1_1_9");

            // Every H01000 group is a complete run: T_1_1 covers 1 to 11, T_1_2 1 to 15, T_1_3 1
            // to 20 and T_1_4 1 to 17.
            D.DeleteField("H01000_T_1_2_1");
            D.DeleteField("H01000_T_1_2_10");
            D.DeleteField("H01000_T_1_2_11");
            D.DeleteField("H01000_T_1_2_12");
            D.DeleteField("H01000_T_1_2_13");
            D.DeleteField("H01000_T_1_2_14");
            D.DeleteField("H01000_T_1_2_15");
            D.DeleteField("H01000_T_1_2_2");
            D.DeleteField("H01000_T_1_2_3");
            D.DeleteField("H01000_T_1_2_4");
            D.DeleteField("H01000_T_1_2_5");
            D.DeleteField("H01000_T_1_2_6");
            D.DeleteField("H01000_T_1_2_7");
            D.DeleteField("H01000_T_1_2_8");
            D.DeleteField("H01000_T_1_2_9");

            D.DeleteField("H01000_T_1_3_1");
            D.DeleteField("H01000_T_1_3_10");
            D.DeleteField("H01000_T_1_3_11");
            D.DeleteField("H01000_T_1_3_12");
            D.DeleteField("H01000_T_1_3_13");
            D.DeleteField("H01000_T_1_3_14");
            D.DeleteField("H01000_T_1_3_15");
            D.DeleteField("H01000_T_1_3_16");
            D.DeleteField("H01000_T_1_3_17");
            D.DeleteField("H01000_T_1_3_18");
            D.DeleteField("H01000_T_1_3_19");
            D.DeleteField("H01000_T_1_3_2");
            D.DeleteField("H01000_T_1_3_20");
            D.DeleteField("H01000_T_1_3_3");
            D.DeleteField("H01000_T_1_3_4");
            D.DeleteField("H01000_T_1_3_5");
            D.DeleteField("H01000_T_1_3_6");
            D.DeleteField("H01000_T_1_3_7");
            D.DeleteField("H01000_T_1_3_8");
            D.DeleteField("H01000_T_1_3_9");

            D.DeleteField("H01000_T_1_4_1");
            D.DeleteField("H01000_T_1_4_10");
            D.DeleteField("H01000_T_1_4_11");
            D.DeleteField("H01000_T_1_4_12");
            D.DeleteField("H01000_T_1_4_13");
            D.DeleteField("H01000_T_1_4_14");
            D.DeleteField("H01000_T_1_4_15");
            D.DeleteField("H01000_T_1_4_16");
            D.DeleteField("H01000_T_1_4_17");
            D.DeleteField("H01000_T_1_4_2");
            D.DeleteField("H01000_T_1_4_3");
            D.DeleteField("H01000_T_1_4_4");
            D.DeleteField("H01000_T_1_4_5");
            D.DeleteField("H01000_T_1_4_6");
            D.DeleteField("H01000_T_1_4_7");
            D.DeleteField("H01000_T_1_4_8");
            D.DeleteField("H01000_T_1_4_9");

            // H02000 T_1_2 starts at 2 and T_1_3 at 3. H02000_T_1_2_1 and H02000_T_1_3_2 are left
            // here; DeleteR1ToR2AfterConvert removes them instead after a conversion.
            D.DeleteField("H02000_T_1_2_10");
            D.DeleteField("H02000_T_1_2_11");
            D.DeleteField("H02000_T_1_2_12");
            D.DeleteField("H02000_T_1_2_13");
            D.DeleteField("H02000_T_1_2_14");
            D.DeleteField("H02000_T_1_2_15");
            D.DeleteField("H02000_T_1_2_16");
            D.DeleteField("H02000_T_1_2_17");
            D.DeleteField("H02000_T_1_2_18");
            D.DeleteField("H02000_T_1_2_2");
            D.DeleteField("H02000_T_1_2_3");
            D.DeleteField("H02000_T_1_2_4");
            D.DeleteField("H02000_T_1_2_5");
            D.DeleteField("H02000_T_1_2_6");
            D.DeleteField("H02000_T_1_2_7");
            D.DeleteField("H02000_T_1_2_8");
            D.DeleteField("H02000_T_1_2_9");

            D.DeleteField("H02000_T_1_3_3");
            D.DeleteField("H02000_T_1_3_4");
            D.DeleteField("H02000_T_1_3_5");
            D.DeleteField("H02000_T_1_3_6");
            D.DeleteField("H02000_T_1_3_7");
            D.DeleteField("H02000_T_1_3_8");

            D.DeleteField("H02000_T_1_4_1");

            // H02200 T_1_1 and T_1_2 each cover 1 to 16, and T_1_4 covers 1 to 19, with no gaps.
            D.DeleteField("H02200_T_1_1_1");
            D.DeleteField("H02200_T_1_1_10");
            D.DeleteField("H02200_T_1_1_11");
            D.DeleteField("H02200_T_1_1_12");
            D.DeleteField("H02200_T_1_1_13");
            D.DeleteField("H02200_T_1_1_14");
            D.DeleteField("H02200_T_1_1_15");
            D.DeleteField("H02200_T_1_1_16");
            D.DeleteField("H02200_T_1_1_2");
            D.DeleteField("H02200_T_1_1_3");
            D.DeleteField("H02200_T_1_1_4");
            D.DeleteField("H02200_T_1_1_5");
            D.DeleteField("H02200_T_1_1_6");
            D.DeleteField("H02200_T_1_1_7");
            D.DeleteField("H02200_T_1_1_8");
            D.DeleteField("H02200_T_1_1_9");

            D.DeleteField("H02200_T_1_2_1");
            D.DeleteField("H02200_T_1_2_10");
            D.DeleteField("H02200_T_1_2_11");
            D.DeleteField("H02200_T_1_2_12");
            D.DeleteField("H02200_T_1_2_13");
            D.DeleteField("H02200_T_1_2_14");
            D.DeleteField("H02200_T_1_2_15");
            D.DeleteField("H02200_T_1_2_16");
            D.DeleteField("H02200_T_1_2_2");
            D.DeleteField("H02200_T_1_2_3");
            D.DeleteField("H02200_T_1_2_4");
            D.DeleteField("H02200_T_1_2_5");
            D.DeleteField("H02200_T_1_2_6");
            D.DeleteField("H02200_T_1_2_7");
            D.DeleteField("H02200_T_1_2_8");
            D.DeleteField("H02200_T_1_2_9");

            // This T_1_3 run starts at 3 and goes to 25. Its numbers 1 and 2 are removed only by
            // DeleteR1ToR2AfterConvert.
            D.DeleteField("H02200_T_1_3_10");
            D.DeleteField("H02200_T_1_3_11");
            D.DeleteField("H02200_T_1_3_12");
            D.DeleteField("H02200_T_1_3_13");
            D.DeleteField("H02200_T_1_3_14");
            D.DeleteField("H02200_T_1_3_15");
            D.DeleteField("H02200_T_1_3_16");
            D.DeleteField("H02200_T_1_3_17");
            D.DeleteField("H02200_T_1_3_18");
            D.DeleteField("H02200_T_1_3_19");
            D.DeleteField("H02200_T_1_3_20");
            D.DeleteField("H02200_T_1_3_21");
            D.DeleteField("H02200_T_1_3_22");
            D.DeleteField("H02200_T_1_3_23");
            D.DeleteField("H02200_T_1_3_24");
            D.DeleteField("H02200_T_1_3_25");
            D.DeleteField("H02200_T_1_3_3");
            D.DeleteField("H02200_T_1_3_4");
            D.DeleteField("H02200_T_1_3_5");
            D.DeleteField("H02200_T_1_3_6");
            D.DeleteField("H02200_T_1_3_7");
            D.DeleteField("H02200_T_1_3_8");
            D.DeleteField("H02200_T_1_3_9");

            D.DeleteField("H02200_T_1_4_1");
            D.DeleteField("H02200_T_1_4_10");
            D.DeleteField("H02200_T_1_4_11");
            D.DeleteField("H02200_T_1_4_12");
            D.DeleteField("H02200_T_1_4_13");
            D.DeleteField("H02200_T_1_4_14");
            D.DeleteField("H02200_T_1_4_15");
            D.DeleteField("H02200_T_1_4_16");
            D.DeleteField("H02200_T_1_4_17");
            D.DeleteField("H02200_T_1_4_18");
            D.DeleteField("H02200_T_1_4_19");
            D.DeleteField("H02200_T_1_4_2");
            D.DeleteField("H02200_T_1_4_3");
            D.DeleteField("H02200_T_1_4_4");
            D.DeleteField("H02200_T_1_4_5");
            D.DeleteField("H02200_T_1_4_6");
            D.DeleteField("H02200_T_1_4_7");
            D.DeleteField("H02200_T_1_4_8");
            D.DeleteField("H02200_T_1_4_9");

            // H04000 is not a complete run. T_1_1 and T_1_2 skip 2 and 4, T_1_3 keeps 1, 2, 4 and
            // 5, and only T_1_4 covers 1 to 13 without gaps.
            D.DeleteField("H04000_T_1_1_1");
            D.DeleteField("H04000_T_1_1_10");
            D.DeleteField("H04000_T_1_1_11");
            D.DeleteField("H04000_T_1_1_3");
            D.DeleteField("H04000_T_1_1_5");
            D.DeleteField("H04000_T_1_1_6");
            D.DeleteField("H04000_T_1_1_7");
            D.DeleteField("H04000_T_1_1_8");
            D.DeleteField("H04000_T_1_1_9");

            D.DeleteField("H04000_T_1_2_1");
            D.DeleteField("H04000_T_1_2_10");
            D.DeleteField("H04000_T_1_2_11");
            D.DeleteField("H04000_T_1_2_12");
            D.DeleteField("H04000_T_1_2_13");
            D.DeleteField("H04000_T_1_2_14");
            D.DeleteField("H04000_T_1_2_15");
            D.DeleteField("H04000_T_1_2_3");
            D.DeleteField("H04000_T_1_2_5");
            D.DeleteField("H04000_T_1_2_6");
            D.DeleteField("H04000_T_1_2_7");
            D.DeleteField("H04000_T_1_2_8");
            D.DeleteField("H04000_T_1_2_9");

            D.DeleteField("H04000_T_1_3_10");
            D.DeleteField("H04000_T_1_3_11");
            D.DeleteField("H04000_T_1_3_12");
            D.DeleteField("H04000_T_1_3_13");
            D.DeleteField("H04000_T_1_3_14");
            D.DeleteField("H04000_T_1_3_15");
            D.DeleteField("H04000_T_1_3_16");
            D.DeleteField("H04000_T_1_3_17");
            D.DeleteField("H04000_T_1_3_18");
            D.DeleteField("H04000_T_1_3_19");
            D.DeleteField("H04000_T_1_3_20");
            D.DeleteField("H04000_T_1_3_3");
            D.DeleteField("H04000_T_1_3_6");
            D.DeleteField("H04000_T_1_3_7");
            D.DeleteField("H04000_T_1_3_8");
            D.DeleteField("H04000_T_1_3_9");

            D.DeleteField("H04000_T_1_4_1");
            D.DeleteField("H04000_T_1_4_10");
            D.DeleteField("H04000_T_1_4_11");
            D.DeleteField("H04000_T_1_4_12");
            D.DeleteField("H04000_T_1_4_13");
            D.DeleteField("H04000_T_1_4_2");
            D.DeleteField("H04000_T_1_4_3");
            D.DeleteField("H04000_T_1_4_4");
            D.DeleteField("H04000_T_1_4_5");
            D.DeleteField("H04000_T_1_4_6");
            D.DeleteField("H04000_T_1_4_7");
            D.DeleteField("H04000_T_1_4_8");
            D.DeleteField("H04000_T_1_4_9");

            // From H05000 on, IDs spread over several sections, T_1 to T_4. Here T_4_1 loses only
            // number 13, while T_4_2 loses 1 to 18.
            D.DeleteField("H05000_T_1_2_1");
            D.DeleteField("H05000_T_1_2_2");
            D.DeleteField("H05000_T_1_2_3");
            D.DeleteField("H05000_T_1_2_4");
            D.DeleteField("H05000_T_1_2_5");

            D.DeleteField("H05000_T_2_1_1");
            D.DeleteField("H05000_T_2_1_2");

            D.DeleteField("H05000_T_3_3_1");
            D.DeleteField("H05000_T_3_3_2");
            D.DeleteField("H05000_T_3_3_3");
            D.DeleteField("H05000_T_3_3_4");
            D.DeleteField("H05000_T_3_3_5");
            D.DeleteField("H05000_T_3_3_6");
            D.DeleteField("H05000_T_3_3_7");

            D.DeleteField("H05000_T_3_4_1");
            D.DeleteField("H05000_T_3_4_2");
            D.DeleteField("H05000_T_3_4_3");
            D.DeleteField("H05000_T_3_4_4");
            D.DeleteField("H05000_T_3_4_5");
            D.DeleteField("H05000_T_3_4_6");

            D.DeleteField("H05000_T_3_6_1");
            D.DeleteField("H05000_T_3_6_2");
            D.DeleteField("H05000_T_3_6_3");
            D.DeleteField("H05000_T_3_6_4");
            D.DeleteField("H05000_T_3_6_5");
            D.DeleteField("H05000_T_3_6_6");
            D.DeleteField("H05000_T_3_6_7");

            D.DeleteField("H05000_T_4_1_13");

            D.DeleteField("H05000_T_4_2_1");
            D.DeleteField("H05000_T_4_2_10");
            D.DeleteField("H05000_T_4_2_11");
            D.DeleteField("H05000_T_4_2_12");
            D.DeleteField("H05000_T_4_2_13");
            D.DeleteField("H05000_T_4_2_14");
            D.DeleteField("H05000_T_4_2_15");
            D.DeleteField("H05000_T_4_2_16");
            D.DeleteField("H05000_T_4_2_17");
            D.DeleteField("H05000_T_4_2_18");
            D.DeleteField("H05000_T_4_2_2");
            D.DeleteField("H05000_T_4_2_3");
            D.DeleteField("H05000_T_4_2_4");
            D.DeleteField("H05000_T_4_2_5");
            D.DeleteField("H05000_T_4_2_6");
            D.DeleteField("H05000_T_4_2_7");
            D.DeleteField("H05000_T_4_2_8");
            D.DeleteField("H05000_T_4_2_9");


            D.DeleteField("H05200_T_1_1_1");
            D.DeleteField("H05200_T_1_1_2");
            D.DeleteField("H05200_T_1_1_3");
            D.DeleteField("H05200_T_1_1_4");
            D.DeleteField("H05200_T_1_1_5");

            D.DeleteField("H05200_T_1_2_1");
            D.DeleteField("H05200_T_1_2_2");
            D.DeleteField("H05200_T_1_2_3");
            D.DeleteField("H05200_T_1_2_4");
            D.DeleteField("H05200_T_1_2_5");

            D.DeleteField("H05200_T_1_3_1");
            D.DeleteField("H05200_T_1_3_2");
            D.DeleteField("H05200_T_1_3_3");
            D.DeleteField("H05200_T_1_3_4");
            D.DeleteField("H05200_T_1_3_5");

            D.DeleteField("H05200_T_1_4_1");
            D.DeleteField("H05200_T_1_4_2");
            D.DeleteField("H05200_T_1_4_3");
            D.DeleteField("H05200_T_1_4_4");
            D.DeleteField("H05200_T_1_4_5");

            D.DeleteField("H05200_T_2_1_1");
            D.DeleteField("H05200_T_2_1_2");

            // T_3_10 sorts before T_3_1 in text order, which is why it is listed first. T_3_4 is
            // not in this list, and T_3_2 stops at 6 while its neighbours go to 7.
            D.DeleteField("H05200_T_3_10_1");
            D.DeleteField("H05200_T_3_10_2");
            D.DeleteField("H05200_T_3_10_3");
            D.DeleteField("H05200_T_3_10_4");
            D.DeleteField("H05200_T_3_10_5");
            D.DeleteField("H05200_T_3_10_6");
            D.DeleteField("H05200_T_3_10_7");

            D.DeleteField("H05200_T_3_1_1");
            D.DeleteField("H05200_T_3_1_2");
            D.DeleteField("H05200_T_3_1_3");
            D.DeleteField("H05200_T_3_1_4");
            D.DeleteField("H05200_T_3_1_5");
            D.DeleteField("H05200_T_3_1_6");
            D.DeleteField("H05200_T_3_1_7");

            D.DeleteField("H05200_T_3_2_1");
            D.DeleteField("H05200_T_3_2_2");
            D.DeleteField("H05200_T_3_2_3");
            D.DeleteField("H05200_T_3_2_4");
            D.DeleteField("H05200_T_3_2_5");
            D.DeleteField("H05200_T_3_2_6");

            D.DeleteField("H05200_T_3_3_1");
            D.DeleteField("H05200_T_3_3_2");
            D.DeleteField("H05200_T_3_3_3");
            D.DeleteField("H05200_T_3_3_4");
            D.DeleteField("H05200_T_3_3_5");
            D.DeleteField("H05200_T_3_3_6");
            D.DeleteField("H05200_T_3_3_7");

            D.DeleteField("H05200_T_3_5_1");
            D.DeleteField("H05200_T_3_5_2");
            D.DeleteField("H05200_T_3_5_3");
            D.DeleteField("H05200_T_3_5_4");
            D.DeleteField("H05200_T_3_5_5");
            D.DeleteField("H05200_T_3_5_6");
            D.DeleteField("H05200_T_3_5_7");

            D.DeleteField("H05200_T_3_6_1");
            D.DeleteField("H05200_T_3_6_2");
            D.DeleteField("H05200_T_3_6_3");
            D.DeleteField("H05200_T_3_6_4");
            D.DeleteField("H05200_T_3_6_5");
            D.DeleteField("H05200_T_3_6_6");
            D.DeleteField("H05200_T_3_6_7");

            D.DeleteField("H05200_T_3_7_1");
            D.DeleteField("H05200_T_3_7_2");
            D.DeleteField("H05200_T_3_7_3");
            D.DeleteField("H05200_T_3_7_4");
            D.DeleteField("H05200_T_3_7_5");
            D.DeleteField("H05200_T_3_7_6");
            D.DeleteField("H05200_T_3_7_7");

            D.DeleteField("H05200_T_3_8_1");
            D.DeleteField("H05200_T_3_8_2");
            D.DeleteField("H05200_T_3_8_3");
            D.DeleteField("H05200_T_3_8_4");
            D.DeleteField("H05200_T_3_8_5");
            D.DeleteField("H05200_T_3_8_6");
            D.DeleteField("H05200_T_3_8_7");

            D.DeleteField("H05200_T_3_9_1");
            D.DeleteField("H05200_T_3_9_2");
            D.DeleteField("H05200_T_3_9_3");
            D.DeleteField("H05200_T_3_9_4");
            D.DeleteField("H05200_T_3_9_5");
            D.DeleteField("H05200_T_3_9_6");
            D.DeleteField("H05200_T_3_9_7");

            // The four H05200 T_4 sections each cover 1 to 18 without gaps.
            D.DeleteField("H05200_T_4_1_1");
            D.DeleteField("H05200_T_4_1_10");
            D.DeleteField("H05200_T_4_1_11");
            D.DeleteField("H05200_T_4_1_12");
            D.DeleteField("H05200_T_4_1_13");
            D.DeleteField("H05200_T_4_1_14");
            D.DeleteField("H05200_T_4_1_15");
            D.DeleteField("H05200_T_4_1_16");
            D.DeleteField("H05200_T_4_1_17");
            D.DeleteField("H05200_T_4_1_18");
            D.DeleteField("H05200_T_4_1_2");
            D.DeleteField("H05200_T_4_1_3");
            D.DeleteField("H05200_T_4_1_4");
            D.DeleteField("H05200_T_4_1_5");
            D.DeleteField("H05200_T_4_1_6");
            D.DeleteField("H05200_T_4_1_7");
            D.DeleteField("H05200_T_4_1_8");
            D.DeleteField("H05200_T_4_1_9");

            D.DeleteField("H05200_T_4_2_1");
            D.DeleteField("H05200_T_4_2_10");
            D.DeleteField("H05200_T_4_2_11");
            D.DeleteField("H05200_T_4_2_12");
            D.DeleteField("H05200_T_4_2_13");
            D.DeleteField("H05200_T_4_2_14");
            D.DeleteField("H05200_T_4_2_15");
            D.DeleteField("H05200_T_4_2_16");
            D.DeleteField("H05200_T_4_2_17");
            D.DeleteField("H05200_T_4_2_18");
            D.DeleteField("H05200_T_4_2_2");
            D.DeleteField("H05200_T_4_2_3");
            D.DeleteField("H05200_T_4_2_4");
            D.DeleteField("H05200_T_4_2_5");
            D.DeleteField("H05200_T_4_2_6");
            D.DeleteField("H05200_T_4_2_7");
            D.DeleteField("H05200_T_4_2_8");
            D.DeleteField("H05200_T_4_2_9");

            D.DeleteField("H05200_T_4_3_1");
            D.DeleteField("H05200_T_4_3_10");
            D.DeleteField("H05200_T_4_3_11");
            D.DeleteField("H05200_T_4_3_12");
            D.DeleteField("H05200_T_4_3_13");
            D.DeleteField("H05200_T_4_3_14");
            D.DeleteField("H05200_T_4_3_15");
            D.DeleteField("H05200_T_4_3_16");
            D.DeleteField("H05200_T_4_3_17");
            D.DeleteField("H05200_T_4_3_18");
            D.DeleteField("H05200_T_4_3_2");
            D.DeleteField("H05200_T_4_3_3");
            D.DeleteField("H05200_T_4_3_4");
            D.DeleteField("H05200_T_4_3_5");
            D.DeleteField("H05200_T_4_3_6");
            D.DeleteField("H05200_T_4_3_7");
            D.DeleteField("H05200_T_4_3_8");
            D.DeleteField("H05200_T_4_3_9");

            D.DeleteField("H05200_T_4_4_1");
            D.DeleteField("H05200_T_4_4_10");
            D.DeleteField("H05200_T_4_4_11");
            D.DeleteField("H05200_T_4_4_12");
            D.DeleteField("H05200_T_4_4_13");
            D.DeleteField("H05200_T_4_4_14");
            D.DeleteField("H05200_T_4_4_15");
            D.DeleteField("H05200_T_4_4_16");
            D.DeleteField("H05200_T_4_4_17");
            D.DeleteField("H05200_T_4_4_18");
            D.DeleteField("H05200_T_4_4_2");
            D.DeleteField("H05200_T_4_4_3");
            D.DeleteField("H05200_T_4_4_4");
            D.DeleteField("H05200_T_4_4_5");
            D.DeleteField("H05200_T_4_4_6");
            D.DeleteField("H05200_T_4_4_7");
            D.DeleteField("H05200_T_4_4_8");
            D.DeleteField("H05200_T_4_4_9");

            // M01000 loses its T_2, T_3 and T_4 fields here. Its T_1_1_1 is removed only by
            // DeleteR1ToR2AfterConvert.
            D.DeleteField("M01000_T_2_1_1");
            D.DeleteField("M01000_T_2_1_2");
            D.DeleteField("M01000_T_2_1_3");
            D.DeleteField("M01000_T_2_1_4");
            D.DeleteField("M01000_T_2_1_5");
            D.DeleteField("M01000_T_2_1_6");

            D.DeleteField("M01000_T_2_2_1");
            D.DeleteField("M01000_T_2_2_2");
            D.DeleteField("M01000_T_2_2_3");
            D.DeleteField("M01000_T_2_2_4");
            D.DeleteField("M01000_T_2_2_5");
            D.DeleteField("M01000_T_2_2_6");

            D.DeleteField("M01000_T_2_3_1");
            D.DeleteField("M01000_T_2_3_2");
            D.DeleteField("M01000_T_2_3_3");
            D.DeleteField("M01000_T_2_3_4");
            D.DeleteField("M01000_T_2_3_5");
            D.DeleteField("M01000_T_2_3_6");

            D.DeleteField("M01000_T_3_1_1");
            D.DeleteField("M01000_T_4_1_1");
            D.DeleteField("M01000_T_4_2_1");
            D.DeleteField("M01000_T_4_3_1");

            // These eight IDs have no "_T" segment, unlike the other IDs in this method. They are
            // different names from the M02000_T_ fields below, so their spelling has to be kept
            // exactly as written.
            D.DeleteField("M02000_5_1_1");
            D.DeleteField("M02000_5_1_2");
            D.DeleteField("M02000_5_2_1");
            D.DeleteField("M02000_5_2_2");
            D.DeleteField("M02000_5_3_1");
            D.DeleteField("M02000_5_3_2");
            D.DeleteField("M02000_5_4_1");
            D.DeleteField("M02000_5_4_2");

            D.DeleteField("M02000_T_2_1_1");
            D.DeleteField("M02000_T_2_1_10");
            D.DeleteField("M02000_T_2_1_11");
            D.DeleteField("M02000_T_2_1_12");
            D.DeleteField("M02000_T_2_1_2");
            D.DeleteField("M02000_T_2_1_3");
            D.DeleteField("M02000_T_2_1_4");
            D.DeleteField("M02000_T_2_1_5");
            D.DeleteField("M02000_T_2_1_6");
            D.DeleteField("M02000_T_2_1_7");
            D.DeleteField("M02000_T_2_1_8");
            D.DeleteField("M02000_T_2_1_9");

            D.DeleteField("M02000_T_2_2_1");
            D.DeleteField("M02000_T_2_2_10");
            D.DeleteField("M02000_T_2_2_11");
            D.DeleteField("M02000_T_2_2_12");
            D.DeleteField("M02000_T_2_2_2");
            D.DeleteField("M02000_T_2_2_3");
            D.DeleteField("M02000_T_2_2_4");
            D.DeleteField("M02000_T_2_2_5");
            D.DeleteField("M02000_T_2_2_6");
            D.DeleteField("M02000_T_2_2_7");
            D.DeleteField("M02000_T_2_2_8");
            D.DeleteField("M02000_T_2_2_9");

            D.DeleteField("M02000_T_2_3_1");
            D.DeleteField("M02000_T_2_3_10");
            D.DeleteField("M02000_T_2_3_11");
            D.DeleteField("M02000_T_2_3_12");
            D.DeleteField("M02000_T_2_3_2");
            D.DeleteField("M02000_T_2_3_3");
            D.DeleteField("M02000_T_2_3_4");
            D.DeleteField("M02000_T_2_3_5");
            D.DeleteField("M02000_T_2_3_6");
            D.DeleteField("M02000_T_2_3_7");
            D.DeleteField("M02000_T_2_3_8");
            D.DeleteField("M02000_T_2_3_9");

            D.DeleteField("M02000_T_2_4_1");
            D.DeleteField("M02000_T_2_4_10");
            D.DeleteField("M02000_T_2_4_11");
            D.DeleteField("M02000_T_2_4_12");
            D.DeleteField("M02000_T_2_4_2");
            D.DeleteField("M02000_T_2_4_3");
            D.DeleteField("M02000_T_2_4_4");
            D.DeleteField("M02000_T_2_4_5");
            D.DeleteField("M02000_T_2_4_6");
            D.DeleteField("M02000_T_2_4_7");
            D.DeleteField("M02000_T_2_4_8");
            D.DeleteField("M02000_T_2_4_9");

            D.DeleteField("M02000_T_3_1_1");
            D.DeleteField("M02000_T_3_1_2");
            D.DeleteField("M02000_T_3_1_3");

            D.DeleteField("M02000_T_4_1_1");
            D.DeleteField("M02000_T_4_1_2");
            D.DeleteField("M02000_T_4_1_3");
            D.DeleteField("M02000_T_4_1_4");

            // Each of the three M03000 T_2 sections covers 1 to 21 without gaps; T_3_1 adds a
            // single field.
            D.DeleteField("M03000_T_2_1_1");
            D.DeleteField("M03000_T_2_1_10");
            D.DeleteField("M03000_T_2_1_11");
            D.DeleteField("M03000_T_2_1_12");
            D.DeleteField("M03000_T_2_1_13");
            D.DeleteField("M03000_T_2_1_14");
            D.DeleteField("M03000_T_2_1_15");
            D.DeleteField("M03000_T_2_1_16");
            D.DeleteField("M03000_T_2_1_17");
            D.DeleteField("M03000_T_2_1_18");
            D.DeleteField("M03000_T_2_1_19");
            D.DeleteField("M03000_T_2_1_2");
            D.DeleteField("M03000_T_2_1_20");
            D.DeleteField("M03000_T_2_1_21");
            D.DeleteField("M03000_T_2_1_3");
            D.DeleteField("M03000_T_2_1_4");
            D.DeleteField("M03000_T_2_1_5");
            D.DeleteField("M03000_T_2_1_6");
            D.DeleteField("M03000_T_2_1_7");
            D.DeleteField("M03000_T_2_1_8");
            D.DeleteField("M03000_T_2_1_9");

            D.DeleteField("M03000_T_2_2_1");
            D.DeleteField("M03000_T_2_2_10");
            D.DeleteField("M03000_T_2_2_11");
            D.DeleteField("M03000_T_2_2_12");
            D.DeleteField("M03000_T_2_2_13");
            D.DeleteField("M03000_T_2_2_14");
            D.DeleteField("M03000_T_2_2_15");
            D.DeleteField("M03000_T_2_2_16");
            D.DeleteField("M03000_T_2_2_17");
            D.DeleteField("M03000_T_2_2_18");
            D.DeleteField("M03000_T_2_2_19");
            D.DeleteField("M03000_T_2_2_2");
            D.DeleteField("M03000_T_2_2_20");
            D.DeleteField("M03000_T_2_2_21");
            D.DeleteField("M03000_T_2_2_3");
            D.DeleteField("M03000_T_2_2_4");
            D.DeleteField("M03000_T_2_2_5");
            D.DeleteField("M03000_T_2_2_6");
            D.DeleteField("M03000_T_2_2_7");
            D.DeleteField("M03000_T_2_2_8");
            D.DeleteField("M03000_T_2_2_9");

            D.DeleteField("M03000_T_2_3_1");
            D.DeleteField("M03000_T_2_3_10");
            D.DeleteField("M03000_T_2_3_11");
            D.DeleteField("M03000_T_2_3_12");
            D.DeleteField("M03000_T_2_3_13");
            D.DeleteField("M03000_T_2_3_14");
            D.DeleteField("M03000_T_2_3_15");
            D.DeleteField("M03000_T_2_3_16");
            D.DeleteField("M03000_T_2_3_17");
            D.DeleteField("M03000_T_2_3_18");
            D.DeleteField("M03000_T_2_3_19");
            D.DeleteField("M03000_T_2_3_2");
            D.DeleteField("M03000_T_2_3_20");
            D.DeleteField("M03000_T_2_3_21");
            D.DeleteField("M03000_T_2_3_3");
            D.DeleteField("M03000_T_2_3_4");
            D.DeleteField("M03000_T_2_3_5");
            D.DeleteField("M03000_T_2_3_6");
            D.DeleteField("M03000_T_2_3_7");
            D.DeleteField("M03000_T_2_3_8");
            D.DeleteField("M03000_T_2_3_9");

            D.DeleteField("M03000_T_3_1_1");

            // M06000_T_2_4 runs to 22 and then jumps to 25, so 23 and 24 stay. The T_1_1 row takes
            // only 1, 2 and 11, a pattern repeated for M07000 through M10001.
            D.DeleteField("M06000_T_1_1_1");
            D.DeleteField("M06000_T_1_1_11");
            D.DeleteField("M06000_T_1_1_2");

            D.DeleteField("M06000_T_2_1_1");
            D.DeleteField("M06000_T_2_1_2");
            D.DeleteField("M06000_T_2_1_3");
            D.DeleteField("M06000_T_2_1_4");
            D.DeleteField("M06000_T_2_1_5");
            D.DeleteField("M06000_T_2_1_6");

            D.DeleteField("M06000_T_2_2_1");
            D.DeleteField("M06000_T_2_2_10");
            D.DeleteField("M06000_T_2_2_11");
            D.DeleteField("M06000_T_2_2_12");
            D.DeleteField("M06000_T_2_2_13");
            D.DeleteField("M06000_T_2_2_14");
            D.DeleteField("M06000_T_2_2_15");
            D.DeleteField("M06000_T_2_2_16");
            D.DeleteField("M06000_T_2_2_17");
            D.DeleteField("M06000_T_2_2_18");
            D.DeleteField("M06000_T_2_2_19");
            D.DeleteField("M06000_T_2_2_2");
            D.DeleteField("M06000_T_2_2_20");
            D.DeleteField("M06000_T_2_2_21");
            D.DeleteField("M06000_T_2_2_22");
            D.DeleteField("M06000_T_2_2_23");
            D.DeleteField("M06000_T_2_2_24");
            D.DeleteField("M06000_T_2_2_25");
            D.DeleteField("M06000_T_2_2_26");
            D.DeleteField("M06000_T_2_2_27");
            D.DeleteField("M06000_T_2_2_28");
            D.DeleteField("M06000_T_2_2_29");
            D.DeleteField("M06000_T_2_2_3");
            D.DeleteField("M06000_T_2_2_30");
            D.DeleteField("M06000_T_2_2_31");
            D.DeleteField("M06000_T_2_2_32");
            D.DeleteField("M06000_T_2_2_33");
            D.DeleteField("M06000_T_2_2_4");
            D.DeleteField("M06000_T_2_2_5");
            D.DeleteField("M06000_T_2_2_6");
            D.DeleteField("M06000_T_2_2_7");
            D.DeleteField("M06000_T_2_2_8");
            D.DeleteField("M06000_T_2_2_9");

            D.DeleteField("M06000_T_2_3_1");
            D.DeleteField("M06000_T_2_3_10");
            D.DeleteField("M06000_T_2_3_11");
            D.DeleteField("M06000_T_2_3_12");
            D.DeleteField("M06000_T_2_3_13");
            D.DeleteField("M06000_T_2_3_14");
            D.DeleteField("M06000_T_2_3_15");
            D.DeleteField("M06000_T_2_3_16");
            D.DeleteField("M06000_T_2_3_17");
            D.DeleteField("M06000_T_2_3_18");
            D.DeleteField("M06000_T_2_3_19");
            D.DeleteField("M06000_T_2_3_2");
            D.DeleteField("M06000_T_2_3_20");
            D.DeleteField("M06000_T_2_3_21");
            D.DeleteField("M06000_T_2_3_22");
            D.DeleteField("M06000_T_2_3_23");
            D.DeleteField("M06000_T_2_3_24");
            D.DeleteField("M06000_T_2_3_3");
            D.DeleteField("M06000_T_2_3_4");
            D.DeleteField("M06000_T_2_3_5");
            D.DeleteField("M06000_T_2_3_6");
            D.DeleteField("M06000_T_2_3_7");
            D.DeleteField("M06000_T_2_3_8");
            D.DeleteField("M06000_T_2_3_9");

            D.DeleteField("M06000_T_2_4_1");
            D.DeleteField("M06000_T_2_4_10");
            D.DeleteField("M06000_T_2_4_11");
            D.DeleteField("M06000_T_2_4_12");
            D.DeleteField("M06000_T_2_4_13");
            D.DeleteField("M06000_T_2_4_14");
            D.DeleteField("M06000_T_2_4_15");
            D.DeleteField("M06000_T_2_4_16");
            D.DeleteField("M06000_T_2_4_17");
            D.DeleteField("M06000_T_2_4_18");
            D.DeleteField("M06000_T_2_4_19");
            D.DeleteField("M06000_T_2_4_2");
            D.DeleteField("M06000_T_2_4_20");
            D.DeleteField("M06000_T_2_4_21");
            D.DeleteField("M06000_T_2_4_22");
            D.DeleteField("M06000_T_2_4_25");
            D.DeleteField("M06000_T_2_4_3");
            D.DeleteField("M06000_T_2_4_4");
            D.DeleteField("M06000_T_2_4_5");
            D.DeleteField("M06000_T_2_4_6");
            D.DeleteField("M06000_T_2_4_7");
            D.DeleteField("M06000_T_2_4_8");
            D.DeleteField("M06000_T_2_4_9");

            // M07000 matches M06000 in T_1_1, T_2_1, T_2_2 (1 to 33) and T_2_3 (1 to 24). Its
            // T_2_4 runs 1 to 23 with no gap, and it adds T_2_5 and T_2_6, each 1 to 23.
            D.DeleteField("M07000_T_1_1_1");
            D.DeleteField("M07000_T_1_1_11");
            D.DeleteField("M07000_T_1_1_2");

            D.DeleteField("M07000_T_2_1_1");
            D.DeleteField("M07000_T_2_1_2");
            D.DeleteField("M07000_T_2_1_3");
            D.DeleteField("M07000_T_2_1_4");
            D.DeleteField("M07000_T_2_1_5");
            D.DeleteField("M07000_T_2_1_6");

            D.DeleteField("M07000_T_2_2_1");
            D.DeleteField("M07000_T_2_2_10");
            D.DeleteField("M07000_T_2_2_11");
            D.DeleteField("M07000_T_2_2_12");
            D.DeleteField("M07000_T_2_2_13");
            D.DeleteField("M07000_T_2_2_14");
            D.DeleteField("M07000_T_2_2_15");
            D.DeleteField("M07000_T_2_2_16");
            D.DeleteField("M07000_T_2_2_17");
            D.DeleteField("M07000_T_2_2_18");
            D.DeleteField("M07000_T_2_2_19");
            D.DeleteField("M07000_T_2_2_2");
            D.DeleteField("M07000_T_2_2_20");
            D.DeleteField("M07000_T_2_2_21");
            D.DeleteField("M07000_T_2_2_22");
            D.DeleteField("M07000_T_2_2_23");
            D.DeleteField("M07000_T_2_2_24");
            D.DeleteField("M07000_T_2_2_25");
            D.DeleteField("M07000_T_2_2_26");
            D.DeleteField("M07000_T_2_2_27");
            D.DeleteField("M07000_T_2_2_28");
            D.DeleteField("M07000_T_2_2_29");
            D.DeleteField("M07000_T_2_2_3");
            D.DeleteField("M07000_T_2_2_30");
            D.DeleteField("M07000_T_2_2_31");
            D.DeleteField("M07000_T_2_2_32");
            D.DeleteField("M07000_T_2_2_33");
            D.DeleteField("M07000_T_2_2_4");
            D.DeleteField("M07000_T_2_2_5");
            D.DeleteField("M07000_T_2_2_6");
            D.DeleteField("M07000_T_2_2_7");
            D.DeleteField("M07000_T_2_2_8");
            D.DeleteField("M07000_T_2_2_9");

            D.DeleteField("M07000_T_2_3_1");
            D.DeleteField("M07000_T_2_3_10");
            D.DeleteField("M07000_T_2_3_11");
            D.DeleteField("M07000_T_2_3_12");
            D.DeleteField("M07000_T_2_3_13");
            D.DeleteField("M07000_T_2_3_14");
            D.DeleteField("M07000_T_2_3_15");
            D.DeleteField("M07000_T_2_3_16");
            D.DeleteField("M07000_T_2_3_17");
            D.DeleteField("M07000_T_2_3_18");
            D.DeleteField("M07000_T_2_3_19");
            D.DeleteField("M07000_T_2_3_2");
            D.DeleteField("M07000_T_2_3_20");
            D.DeleteField("M07000_T_2_3_21");
            D.DeleteField("M07000_T_2_3_22");
            D.DeleteField("M07000_T_2_3_23");
            D.DeleteField("M07000_T_2_3_24");
            D.DeleteField("M07000_T_2_3_3");
            D.DeleteField("M07000_T_2_3_4");
            D.DeleteField("M07000_T_2_3_5");
            D.DeleteField("M07000_T_2_3_6");
            D.DeleteField("M07000_T_2_3_7");
            D.DeleteField("M07000_T_2_3_8");
            D.DeleteField("M07000_T_2_3_9");

            D.DeleteField("M07000_T_2_4_1");
            D.DeleteField("M07000_T_2_4_10");
            D.DeleteField("M07000_T_2_4_11");
            D.DeleteField("M07000_T_2_4_12");
            D.DeleteField("M07000_T_2_4_13");
            D.DeleteField("M07000_T_2_4_14");
            D.DeleteField("M07000_T_2_4_15");
            D.DeleteField("M07000_T_2_4_16");
            D.DeleteField("M07000_T_2_4_17");
            D.DeleteField("M07000_T_2_4_18");
            D.DeleteField("M07000_T_2_4_19");
            D.DeleteField("M07000_T_2_4_2");
            D.DeleteField("M07000_T_2_4_20");
            D.DeleteField("M07000_T_2_4_21");
            D.DeleteField("M07000_T_2_4_22");
            D.DeleteField("M07000_T_2_4_23");
            D.DeleteField("M07000_T_2_4_3");
            D.DeleteField("M07000_T_2_4_4");
            D.DeleteField("M07000_T_2_4_5");
            D.DeleteField("M07000_T_2_4_6");
            D.DeleteField("M07000_T_2_4_7");
            D.DeleteField("M07000_T_2_4_8");
            D.DeleteField("M07000_T_2_4_9");

            D.DeleteField("M07000_T_2_5_1");
            D.DeleteField("M07000_T_2_5_10");
            D.DeleteField("M07000_T_2_5_11");
            D.DeleteField("M07000_T_2_5_12");
            D.DeleteField("M07000_T_2_5_13");
            D.DeleteField("M07000_T_2_5_14");
            D.DeleteField("M07000_T_2_5_15");
            D.DeleteField("M07000_T_2_5_16");
            D.DeleteField("M07000_T_2_5_17");
            D.DeleteField("M07000_T_2_5_18");
            D.DeleteField("M07000_T_2_5_19");
            D.DeleteField("M07000_T_2_5_2");
            D.DeleteField("M07000_T_2_5_20");
            D.DeleteField("M07000_T_2_5_21");
            D.DeleteField("M07000_T_2_5_22");
            D.DeleteField("M07000_T_2_5_23");
            D.DeleteField("M07000_T_2_5_3");
            D.DeleteField("M07000_T_2_5_4");
            D.DeleteField("M07000_T_2_5_5");
            D.DeleteField("M07000_T_2_5_6");
            D.DeleteField("M07000_T_2_5_7");
            D.DeleteField("M07000_T_2_5_8");
            D.DeleteField("M07000_T_2_5_9");

            D.DeleteField("M07000_T_2_6_1");
            D.DeleteField("M07000_T_2_6_10");
            D.DeleteField("M07000_T_2_6_11");
            D.DeleteField("M07000_T_2_6_12");
            D.DeleteField("M07000_T_2_6_13");
            D.DeleteField("M07000_T_2_6_14");
            D.DeleteField("M07000_T_2_6_15");
            D.DeleteField("M07000_T_2_6_16");
            D.DeleteField("M07000_T_2_6_17");
            D.DeleteField("M07000_T_2_6_18");
            D.DeleteField("M07000_T_2_6_19");
            D.DeleteField("M07000_T_2_6_2");
            D.DeleteField("M07000_T_2_6_20");
            D.DeleteField("M07000_T_2_6_21");
            D.DeleteField("M07000_T_2_6_22");
            D.DeleteField("M07000_T_2_6_23");
            D.DeleteField("M07000_T_2_6_3");
            D.DeleteField("M07000_T_2_6_4");
            D.DeleteField("M07000_T_2_6_5");
            D.DeleteField("M07000_T_2_6_6");
            D.DeleteField("M07000_T_2_6_7");
            D.DeleteField("M07000_T_2_6_8");
            D.DeleteField("M07000_T_2_6_9");

            // M08000 and M09000 share T_1_1, T_2_1 (1 and 2), T_2_2 (1 to 15), T_2_3 (1 to 13) and
            // T_2_4 (1 to 11). M09000 also lists T_2_5 and T_2_6, each 1 to 11.
            D.DeleteField("M08000_T_1_1_1");
            D.DeleteField("M08000_T_1_1_11");
            D.DeleteField("M08000_T_1_1_2");

            D.DeleteField("M08000_T_2_1_1");
            D.DeleteField("M08000_T_2_1_2");

            D.DeleteField("M08000_T_2_2_1");
            D.DeleteField("M08000_T_2_2_10");
            D.DeleteField("M08000_T_2_2_11");
            D.DeleteField("M08000_T_2_2_12");
            D.DeleteField("M08000_T_2_2_13");
            D.DeleteField("M08000_T_2_2_14");
            D.DeleteField("M08000_T_2_2_15");
            D.DeleteField("M08000_T_2_2_2");
            D.DeleteField("M08000_T_2_2_3");
            D.DeleteField("M08000_T_2_2_4");
            D.DeleteField("M08000_T_2_2_5");
            D.DeleteField("M08000_T_2_2_6");
            D.DeleteField("M08000_T_2_2_7");
            D.DeleteField("M08000_T_2_2_8");
            D.DeleteField("M08000_T_2_2_9");

            D.DeleteField("M08000_T_2_3_1");
            D.DeleteField("M08000_T_2_3_10");
            D.DeleteField("M08000_T_2_3_11");
            D.DeleteField("M08000_T_2_3_12");
            D.DeleteField("M08000_T_2_3_13");
            D.DeleteField("M08000_T_2_3_2");
            D.DeleteField("M08000_T_2_3_3");
            D.DeleteField("M08000_T_2_3_4");
            D.DeleteField("M08000_T_2_3_5");
            D.DeleteField("M08000_T_2_3_6");
            D.DeleteField("M08000_T_2_3_7");
            D.DeleteField("M08000_T_2_3_8");
            D.DeleteField("M08000_T_2_3_9");

            D.DeleteField("M08000_T_2_4_1");
            D.DeleteField("M08000_T_2_4_10");
            D.DeleteField("M08000_T_2_4_11");
            D.DeleteField("M08000_T_2_4_2");
            D.DeleteField("M08000_T_2_4_3");
            D.DeleteField("M08000_T_2_4_4");
            D.DeleteField("M08000_T_2_4_5");
            D.DeleteField("M08000_T_2_4_6");
            D.DeleteField("M08000_T_2_4_7");
            D.DeleteField("M08000_T_2_4_8");
            D.DeleteField("M08000_T_2_4_9");

            D.DeleteField("M09000_T_1_1_1");
            D.DeleteField("M09000_T_1_1_11");
            D.DeleteField("M09000_T_1_1_2");

            D.DeleteField("M09000_T_2_1_1");
            D.DeleteField("M09000_T_2_1_2");

            D.DeleteField("M09000_T_2_2_1");
            D.DeleteField("M09000_T_2_2_10");
            D.DeleteField("M09000_T_2_2_11");
            D.DeleteField("M09000_T_2_2_12");
            D.DeleteField("M09000_T_2_2_13");
            D.DeleteField("M09000_T_2_2_14");
            D.DeleteField("M09000_T_2_2_15");
            D.DeleteField("M09000_T_2_2_2");
            D.DeleteField("M09000_T_2_2_3");
            D.DeleteField("M09000_T_2_2_4");
            D.DeleteField("M09000_T_2_2_5");
            D.DeleteField("M09000_T_2_2_6");
            D.DeleteField("M09000_T_2_2_7");
            D.DeleteField("M09000_T_2_2_8");
            D.DeleteField("M09000_T_2_2_9");

            D.DeleteField("M09000_T_2_3_1");
            D.DeleteField("M09000_T_2_3_10");
            D.DeleteField("M09000_T_2_3_11");
            D.DeleteField("M09000_T_2_3_12");
            D.DeleteField("M09000_T_2_3_13");
            D.DeleteField("M09000_T_2_3_2");
            D.DeleteField("M09000_T_2_3_3");
            D.DeleteField("M09000_T_2_3_4");
            D.DeleteField("M09000_T_2_3_5");
            D.DeleteField("M09000_T_2_3_6");
            D.DeleteField("M09000_T_2_3_7");
            D.DeleteField("M09000_T_2_3_8");
            D.DeleteField("M09000_T_2_3_9");

            D.DeleteField("M09000_T_2_4_1");
            D.DeleteField("M09000_T_2_4_10");
            D.DeleteField("M09000_T_2_4_11");
            D.DeleteField("M09000_T_2_4_2");
            D.DeleteField("M09000_T_2_4_3");
            D.DeleteField("M09000_T_2_4_4");
            D.DeleteField("M09000_T_2_4_5");
            D.DeleteField("M09000_T_2_4_6");
            D.DeleteField("M09000_T_2_4_7");
            D.DeleteField("M09000_T_2_4_8");
            D.DeleteField("M09000_T_2_4_9");

            D.DeleteField("M09000_T_2_5_1");
            D.DeleteField("M09000_T_2_5_10");
            D.DeleteField("M09000_T_2_5_11");
            D.DeleteField("M09000_T_2_5_2");
            D.DeleteField("M09000_T_2_5_3");
            D.DeleteField("M09000_T_2_5_4");
            D.DeleteField("M09000_T_2_5_5");
            D.DeleteField("M09000_T_2_5_6");
            D.DeleteField("M09000_T_2_5_7");
            D.DeleteField("M09000_T_2_5_8");
            D.DeleteField("M09000_T_2_5_9");

            D.DeleteField("M09000_T_2_6_1");
            D.DeleteField("M09000_T_2_6_10");
            D.DeleteField("M09000_T_2_6_11");
            D.DeleteField("M09000_T_2_6_2");
            D.DeleteField("M09000_T_2_6_3");
            D.DeleteField("M09000_T_2_6_4");
            D.DeleteField("M09000_T_2_6_5");
            D.DeleteField("M09000_T_2_6_6");
            D.DeleteField("M09000_T_2_6_7");
            D.DeleteField("M09000_T_2_6_8");
            D.DeleteField("M09000_T_2_6_9");

            D.DeleteField("M10000_T_1_1_1");
            D.DeleteField("M10000_T_1_1_11");
            D.DeleteField("M10000_T_1_1_2");

            D.DeleteField("M10000_T_2_1_1");
            D.DeleteField("M10000_T_2_1_2");
            D.DeleteField("M10000_T_2_1_3");

            D.DeleteField("M10000_T_2_2_1");
            D.DeleteField("M10000_T_2_2_10");
            D.DeleteField("M10000_T_2_2_11");
            D.DeleteField("M10000_T_2_2_12");
            D.DeleteField("M10000_T_2_2_13");
            D.DeleteField("M10000_T_2_2_14");
            D.DeleteField("M10000_T_2_2_15");
            D.DeleteField("M10000_T_2_2_16");
            D.DeleteField("M10000_T_2_2_17");
            D.DeleteField("M10000_T_2_2_18");
            D.DeleteField("M10000_T_2_2_19");
            D.DeleteField("M10000_T_2_2_2");
            D.DeleteField("M10000_T_2_2_20");
            D.DeleteField("M10000_T_2_2_21");
            D.DeleteField("M10000_T_2_2_22");
            D.DeleteField("M10000_T_2_2_23");
            D.DeleteField("M10000_T_2_2_24");
            D.DeleteField("M10000_T_2_2_25");
            D.DeleteField("M10000_T_2_2_26");
            D.DeleteField("M10000_T_2_2_27");
            D.DeleteField("M10000_T_2_2_28");
            D.DeleteField("M10000_T_2_2_29");
            D.DeleteField("M10000_T_2_2_3");
            D.DeleteField("M10000_T_2_2_30");
            D.DeleteField("M10000_T_2_2_31");
            D.DeleteField("M10000_T_2_2_32");
            D.DeleteField("M10000_T_2_2_33");
            D.DeleteField("M10000_T_2_2_34");
            D.DeleteField("M10000_T_2_2_35");
            D.DeleteField("M10000_T_2_2_36");
            D.DeleteField("M10000_T_2_2_37");
            D.DeleteField("M10000_T_2_2_4");
            D.DeleteField("M10000_T_2_2_5");
            D.DeleteField("M10000_T_2_2_6");
            D.DeleteField("M10000_T_2_2_7");
            D.DeleteField("M10000_T_2_2_8");
            D.DeleteField("M10000_T_2_2_9");

            D.DeleteField("M10000_T_2_3_1");
            D.DeleteField("M10000_T_2_3_10");
            D.DeleteField("M10000_T_2_3_11");
            D.DeleteField("M10000_T_2_3_12");
            D.DeleteField("M10000_T_2_3_13");
            D.DeleteField("M10000_T_2_3_14");
            D.DeleteField("M10000_T_2_3_15");
            D.DeleteField("M10000_T_2_3_16");
            D.DeleteField("M10000_T_2_3_17");
            D.DeleteField("M10000_T_2_3_18");
            D.DeleteField("M10000_T_2_3_19");
            D.DeleteField("M10000_T_2_3_2");
            D.DeleteField("M10000_T_2_3_20");
            D.DeleteField("M10000_T_2_3_21");
            D.DeleteField("M10000_T_2_3_22");
            D.DeleteField("M10000_T_2_3_23");
            D.DeleteField("M10000_T_2_3_3");
            D.DeleteField("M10000_T_2_3_4");
            D.DeleteField("M10000_T_2_3_5");
            D.DeleteField("M10000_T_2_3_6");
            D.DeleteField("M10000_T_2_3_7");
            D.DeleteField("M10000_T_2_3_8");
            D.DeleteField("M10000_T_2_3_9");

            D.DeleteField("M10000_T_2_4_1");
            D.DeleteField("M10000_T_2_4_10");
            D.DeleteField("M10000_T_2_4_11");
            D.DeleteField("M10000_T_2_4_12");
            D.DeleteField("M10000_T_2_4_13");
            D.DeleteField("M10000_T_2_4_14");
            D.DeleteField("M10000_T_2_4_15");
            D.DeleteField("M10000_T_2_4_16");
            D.DeleteField("M10000_T_2_4_17");
            D.DeleteField("M10000_T_2_4_18");
            D.DeleteField("M10000_T_2_4_19");
            D.DeleteField("M10000_T_2_4_2");
            D.DeleteField("M10000_T_2_4_20");
            D.DeleteField("M10000_T_2_4_21");
            D.DeleteField("M10000_T_2_4_22");
            D.DeleteField("M10000_T_2_4_23");
            D.DeleteField("M10000_T_2_4_24");
            D.DeleteField("M10000_T_2_4_25");
            D.DeleteField("M10000_T_2_4_26");
            D.DeleteField("M10000_T_2_4_3");
            D.DeleteField("M10000_T_2_4_4");
            D.DeleteField("M10000_T_2_4_5");
            D.DeleteField("M10000_T_2_4_6");
            D.DeleteField("M10000_T_2_4_7");
            D.DeleteField("M10000_T_2_4_8");
            D.DeleteField("M10000_T_2_4_9");

            // M10001 mirrors M10000 in T_1_1, T_2_1, T_2_2 (1 to 37), T_2_3 (1 to 23) and T_2_4 (1
            // to 26). It adds T_2_5 and T_2_6, each 1 to 26, which M10000 does not list.
            D.DeleteField("M10001_T_1_1_1");
            D.DeleteField("M10001_T_1_1_11");
            D.DeleteField("M10001_T_1_1_2");

            D.DeleteField("M10001_T_2_1_1");
            D.DeleteField("M10001_T_2_1_2");
            D.DeleteField("M10001_T_2_1_3");

            D.DeleteField("M10001_T_2_2_1");
            D.DeleteField("M10001_T_2_2_10");
            D.DeleteField("M10001_T_2_2_11");
            D.DeleteField("M10001_T_2_2_12");
            D.DeleteField("M10001_T_2_2_13");
            D.DeleteField("M10001_T_2_2_14");
            D.DeleteField("M10001_T_2_2_15");
            D.DeleteField("M10001_T_2_2_16");
            D.DeleteField("M10001_T_2_2_17");
            D.DeleteField("M10001_T_2_2_18");
            D.DeleteField("M10001_T_2_2_19");
            D.DeleteField("M10001_T_2_2_2");
            D.DeleteField("M10001_T_2_2_20");
            D.DeleteField("M10001_T_2_2_21");
            D.DeleteField("M10001_T_2_2_22");
            D.DeleteField("M10001_T_2_2_23");
            D.DeleteField("M10001_T_2_2_24");
            D.DeleteField("M10001_T_2_2_25");
            D.DeleteField("M10001_T_2_2_26");
            D.DeleteField("M10001_T_2_2_27");
            D.DeleteField("M10001_T_2_2_28");
            D.DeleteField("M10001_T_2_2_29");
            D.DeleteField("M10001_T_2_2_3");
            D.DeleteField("M10001_T_2_2_30");
            D.DeleteField("M10001_T_2_2_31");
            D.DeleteField("M10001_T_2_2_32");
            D.DeleteField("M10001_T_2_2_33");
            D.DeleteField("M10001_T_2_2_34");
            D.DeleteField("M10001_T_2_2_35");
            D.DeleteField("M10001_T_2_2_36");
            D.DeleteField("M10001_T_2_2_37");
            D.DeleteField("M10001_T_2_2_4");
            D.DeleteField("M10001_T_2_2_5");
            D.DeleteField("M10001_T_2_2_6");
            D.DeleteField("M10001_T_2_2_7");
            D.DeleteField("M10001_T_2_2_8");
            D.DeleteField("M10001_T_2_2_9");

            D.DeleteField("M10001_T_2_3_1");
            D.DeleteField("M10001_T_2_3_10");
            D.DeleteField("M10001_T_2_3_11");
            D.DeleteField("M10001_T_2_3_12");
            D.DeleteField("M10001_T_2_3_13");
            D.DeleteField("M10001_T_2_3_14");
            D.DeleteField("M10001_T_2_3_15");
            D.DeleteField("M10001_T_2_3_16");
            D.DeleteField("M10001_T_2_3_17");
            D.DeleteField("M10001_T_2_3_18");
            D.DeleteField("M10001_T_2_3_19");
            D.DeleteField("M10001_T_2_3_2");
            D.DeleteField("M10001_T_2_3_20");
            D.DeleteField("M10001_T_2_3_21");
            D.DeleteField("M10001_T_2_3_22");
            D.DeleteField("M10001_T_2_3_23");
            D.DeleteField("M10001_T_2_3_3");
            D.DeleteField("M10001_T_2_3_4");
            D.DeleteField("M10001_T_2_3_5");
            D.DeleteField("M10001_T_2_3_6");
            D.DeleteField("M10001_T_2_3_7");
            D.DeleteField("M10001_T_2_3_8");
            D.DeleteField("M10001_T_2_3_9");

            D.DeleteField("M10001_T_2_4_1");
            D.DeleteField("M10001_T_2_4_10");
            D.DeleteField("M10001_T_2_4_11");
            D.DeleteField("M10001_T_2_4_12");
            D.DeleteField("M10001_T_2_4_13");
            D.DeleteField("M10001_T_2_4_14");
            D.DeleteField("M10001_T_2_4_15");
            D.DeleteField("M10001_T_2_4_16");
            D.DeleteField("M10001_T_2_4_17");
            D.DeleteField("M10001_T_2_4_18");
            D.DeleteField("M10001_T_2_4_19");
            D.DeleteField("M10001_T_2_4_2");
            D.DeleteField("M10001_T_2_4_20");
            D.DeleteField("M10001_T_2_4_21");
            D.DeleteField("M10001_T_2_4_22");
            D.DeleteField("M10001_T_2_4_23");
            D.DeleteField("M10001_T_2_4_24");
            D.DeleteField("M10001_T_2_4_25");
            D.DeleteField("M10001_T_2_4_26");
            D.DeleteField("M10001_T_2_4_3");
            D.DeleteField("M10001_T_2_4_4");
            D.DeleteField("M10001_T_2_4_5");
            D.DeleteField("M10001_T_2_4_6");
            D.DeleteField("M10001_T_2_4_7");
            D.DeleteField("M10001_T_2_4_8");
            D.DeleteField("M10001_T_2_4_9");

            D.DeleteField("M10001_T_2_5_1");
            D.DeleteField("M10001_T_2_5_10");
            D.DeleteField("M10001_T_2_5_11");
            D.DeleteField("M10001_T_2_5_12");
            D.DeleteField("M10001_T_2_5_13");
            D.DeleteField("M10001_T_2_5_14");
            D.DeleteField("M10001_T_2_5_15");
            D.DeleteField("M10001_T_2_5_16");
            D.DeleteField("M10001_T_2_5_17");
            D.DeleteField("M10001_T_2_5_18");
            D.DeleteField("M10001_T_2_5_19");
            D.DeleteField("M10001_T_2_5_2");
            D.DeleteField("M10001_T_2_5_20");
            D.DeleteField("M10001_T_2_5_21");
            D.DeleteField("M10001_T_2_5_22");
            D.DeleteField("M10001_T_2_5_23");
            D.DeleteField("M10001_T_2_5_24");
            D.DeleteField("M10001_T_2_5_25");
            D.DeleteField("M10001_T_2_5_26");
            D.DeleteField("M10001_T_2_5_3");
            D.DeleteField("M10001_T_2_5_4");
            D.DeleteField("M10001_T_2_5_5");
            D.DeleteField("M10001_T_2_5_6");
            D.DeleteField("M10001_T_2_5_7");
            D.DeleteField("M10001_T_2_5_8");
            D.DeleteField("M10001_T_2_5_9");

            D.DeleteField("M10001_T_2_6_1");
            D.DeleteField("M10001_T_2_6_10");
            D.DeleteField("M10001_T_2_6_11");
            D.DeleteField("M10001_T_2_6_12");
            D.DeleteField("M10001_T_2_6_13");
            D.DeleteField("M10001_T_2_6_14");
            D.DeleteField("M10001_T_2_6_15");
            D.DeleteField("M10001_T_2_6_16");
            D.DeleteField("M10001_T_2_6_17");
            D.DeleteField("M10001_T_2_6_18");
            D.DeleteField("M10001_T_2_6_19");
            D.DeleteField("M10001_T_2_6_2");
            D.DeleteField("M10001_T_2_6_20");
            D.DeleteField("M10001_T_2_6_21");
            D.DeleteField("M10001_T_2_6_22");
            D.DeleteField("M10001_T_2_6_23");
            D.DeleteField("M10001_T_2_6_24");
            D.DeleteField("M10001_T_2_6_25");
            D.DeleteField("M10001_T_2_6_26");
            D.DeleteField("M10001_T_2_6_3");
            D.DeleteField("M10001_T_2_6_4");
            D.DeleteField("M10001_T_2_6_5");
            D.DeleteField("M10001_T_2_6_6");
            D.DeleteField("M10001_T_2_6_7");
            D.DeleteField("M10001_T_2_6_8");
            D.DeleteField("M10001_T_2_6_9");

            // M11000 and M13000 remove the same ID pattern (T_1_1 with 1 to 5 and 11, T_2_1 with 1
            // to 17), as do M12000 and M14000 with each other.
            D.DeleteField("M11000_T_1_1_1");
            D.DeleteField("M11000_T_1_1_11");
            D.DeleteField("M11000_T_1_1_2");
            D.DeleteField("M11000_T_1_1_3");
            D.DeleteField("M11000_T_1_1_4");
            D.DeleteField("M11000_T_1_1_5");

            D.DeleteField("M11000_T_2_1_1");
            D.DeleteField("M11000_T_2_1_10");
            D.DeleteField("M11000_T_2_1_11");
            D.DeleteField("M11000_T_2_1_12");
            D.DeleteField("M11000_T_2_1_13");
            D.DeleteField("M11000_T_2_1_14");
            D.DeleteField("M11000_T_2_1_15");
            D.DeleteField("M11000_T_2_1_16");
            D.DeleteField("M11000_T_2_1_17");
            D.DeleteField("M11000_T_2_1_2");
            D.DeleteField("M11000_T_2_1_3");
            D.DeleteField("M11000_T_2_1_4");
            D.DeleteField("M11000_T_2_1_5");
            D.DeleteField("M11000_T_2_1_6");
            D.DeleteField("M11000_T_2_1_7");
            D.DeleteField("M11000_T_2_1_8");
            D.DeleteField("M11000_T_2_1_9");

            D.DeleteField("M12000_T_1_1_1");
            D.DeleteField("M12000_T_1_1_11");
            D.DeleteField("M12000_T_1_1_2");
            D.DeleteField("M12000_T_1_1_3");
            D.DeleteField("M12000_T_1_1_4");
            D.DeleteField("M12000_T_1_1_5");
            D.DeleteField("M12000_T_1_1_6");
            D.DeleteField("M12000_T_1_1_7");

            D.DeleteField("M12000_T_2_1_1");
            D.DeleteField("M12000_T_2_1_10");
            D.DeleteField("M12000_T_2_1_11");
            D.DeleteField("M12000_T_2_1_12");
            D.DeleteField("M12000_T_2_1_13");
            D.DeleteField("M12000_T_2_1_2");
            D.DeleteField("M12000_T_2_1_3");
            D.DeleteField("M12000_T_2_1_4");
            D.DeleteField("M12000_T_2_1_5");
            D.DeleteField("M12000_T_2_1_6");
            D.DeleteField("M12000_T_2_1_7");
            D.DeleteField("M12000_T_2_1_8");
            D.DeleteField("M12000_T_2_1_9");

            D.DeleteField("M12000_T_2_2_1");
            D.DeleteField("M12000_T_2_2_2");
            D.DeleteField("M12000_T_2_2_3");
            D.DeleteField("M12000_T_2_2_4");
            D.DeleteField("M12000_T_2_2_5");

            D.DeleteField("M12000_T_2_3_1");
            D.DeleteField("M12000_T_2_3_2");
            D.DeleteField("M12000_T_2_3_3");
            D.DeleteField("M12000_T_2_3_4");
            D.DeleteField("M12000_T_2_3_5");
            D.DeleteField("M12000_T_2_3_6");
            D.DeleteField("M12000_T_2_3_7");
            D.DeleteField("M12000_T_2_3_8");

            D.DeleteField("M13000_T_1_1_1");
            D.DeleteField("M13000_T_1_1_11");
            D.DeleteField("M13000_T_1_1_2");
            D.DeleteField("M13000_T_1_1_3");
            D.DeleteField("M13000_T_1_1_4");
            D.DeleteField("M13000_T_1_1_5");

            D.DeleteField("M13000_T_2_1_1");
            D.DeleteField("M13000_T_2_1_10");
            D.DeleteField("M13000_T_2_1_11");
            D.DeleteField("M13000_T_2_1_12");
            D.DeleteField("M13000_T_2_1_13");
            D.DeleteField("M13000_T_2_1_14");
            D.DeleteField("M13000_T_2_1_15");
            D.DeleteField("M13000_T_2_1_16");
            D.DeleteField("M13000_T_2_1_17");
            D.DeleteField("M13000_T_2_1_2");
            D.DeleteField("M13000_T_2_1_3");
            D.DeleteField("M13000_T_2_1_4");
            D.DeleteField("M13000_T_2_1_5");
            D.DeleteField("M13000_T_2_1_6");
            D.DeleteField("M13000_T_2_1_7");
            D.DeleteField("M13000_T_2_1_8");
            D.DeleteField("M13000_T_2_1_9");

            D.DeleteField("M14000_T_1_1_1");
            D.DeleteField("M14000_T_1_1_11");
            D.DeleteField("M14000_T_1_1_2");
            D.DeleteField("M14000_T_1_1_3");
            D.DeleteField("M14000_T_1_1_4");
            D.DeleteField("M14000_T_1_1_5");
            D.DeleteField("M14000_T_1_1_6");
            D.DeleteField("M14000_T_1_1_7");

            D.DeleteField("M14000_T_2_1_1");
            D.DeleteField("M14000_T_2_1_10");
            D.DeleteField("M14000_T_2_1_11");
            D.DeleteField("M14000_T_2_1_12");
            D.DeleteField("M14000_T_2_1_13");
            D.DeleteField("M14000_T_2_1_2");
            D.DeleteField("M14000_T_2_1_3");
            D.DeleteField("M14000_T_2_1_4");
            D.DeleteField("M14000_T_2_1_5");
            D.DeleteField("M14000_T_2_1_6");
            D.DeleteField("M14000_T_2_1_7");
            D.DeleteField("M14000_T_2_1_8");
            D.DeleteField("M14000_T_2_1_9");

            D.DeleteField("M14000_T_2_2_1");
            D.DeleteField("M14000_T_2_2_2");
            D.DeleteField("M14000_T_2_2_3");
            D.DeleteField("M14000_T_2_2_4");
            D.DeleteField("M14000_T_2_2_5");

            D.DeleteField("M14000_T_2_3_1");
            D.DeleteField("M14000_T_2_3_2");
            D.DeleteField("M14000_T_2_3_3");
            D.DeleteField("M14000_T_2_3_4");
            D.DeleteField("M14000_T_2_3_5");
            D.DeleteField("M14000_T_2_3_6");
            D.DeleteField("M14000_T_2_3_7");
            D.DeleteField("M14000_T_2_3_8");

            // S01000_T_1_1_9, and the T_6_1 numbers up to 13 other than 4, 7 and 9, are not in
            // this list. DeleteR1ToR2AfterConvert removes those instead after a conversion.
            D.DeleteField("S01000_T_1_1_1");
            D.DeleteField("S01000_T_1_1_10");
            D.DeleteField("S01000_T_1_1_11");
            D.DeleteField("S01000_T_1_1_12");
            D.DeleteField("S01000_T_1_1_13");
            D.DeleteField("S01000_T_1_1_14");
            D.DeleteField("S01000_T_1_1_15");
            D.DeleteField("S01000_T_1_1_16");
            D.DeleteField("S01000_T_1_1_2");
            D.DeleteField("S01000_T_1_1_3");
            D.DeleteField("S01000_T_1_1_4");
            D.DeleteField("S01000_T_1_1_5");
            D.DeleteField("S01000_T_1_1_6");
            D.DeleteField("S01000_T_1_1_7");
            D.DeleteField("S01000_T_1_1_8");

            D.DeleteField("S01000_T_2_1_1");
            D.DeleteField("S01000_T_2_1_10");
            D.DeleteField("S01000_T_2_1_2");
            D.DeleteField("S01000_T_2_1_3");
            D.DeleteField("S01000_T_2_1_4");
            D.DeleteField("S01000_T_2_1_5");
            D.DeleteField("S01000_T_2_1_6");
            D.DeleteField("S01000_T_2_1_7");
            D.DeleteField("S01000_T_2_1_8");
            D.DeleteField("S01000_T_2_1_9");

            D.DeleteField("S01000_T_4_1_1");
            D.DeleteField("S01000_T_4_1_2");
            D.DeleteField("S01000_T_4_1_3");
            D.DeleteField("S01000_T_4_1_4");
            D.DeleteField("S01000_T_4_1_5");
            D.DeleteField("S01000_T_4_1_6");

            // T_5_2 skips 3 and 6 here. The S02000 counterpart further down also stops at 8,
            // keeping 9.
            D.DeleteField("S01000_T_5_2_1");
            D.DeleteField("S01000_T_5_2_2");
            D.DeleteField("S01000_T_5_2_4");
            D.DeleteField("S01000_T_5_2_5");
            D.DeleteField("S01000_T_5_2_7");
            D.DeleteField("S01000_T_5_2_8");
            D.DeleteField("S01000_T_5_2_9");

            D.DeleteField("S01000_T_5_3_1");
            D.DeleteField("S01000_T_5_3_2");

            D.DeleteField("S01000_T_5_4_1");

            D.DeleteField("S01000_T_6_1_4");
            D.DeleteField("S01000_T_6_1_7");
            D.DeleteField("S01000_T_6_1_9");

            D.DeleteField("S01000_T_7_1_8");

            // S01500 is handled only in this method; DeleteR1ToR2AfterConvert has no S01500 IDs.
            D.DeleteField("S01500_T_1_1_1");
            D.DeleteField("S01500_T_1_1_2");
            D.DeleteField("S01500_T_1_1_3");
            D.DeleteField("S01500_T_1_1_4");
            D.DeleteField("S01500_T_1_1_5");
            D.DeleteField("S01500_T_1_1_6");

            D.DeleteField("S01500_T_2_1_1");
            D.DeleteField("S01500_T_2_1_3");

            D.DeleteField("S01500_T_2_2_1");
            D.DeleteField("S01500_T_2_2_3");

            D.DeleteField("S01500_T_2_3_1");
            D.DeleteField("S01500_T_2_3_2");
            D.DeleteField("S01500_T_2_3_3");

            D.DeleteField("S01500_T_7_1_8");

            // S02000 follows S01000's layout, but its T_1_1 skips 9 and 15, which
            // DeleteR1ToR2AfterConvert removes. It also adds T_4_2 and T_4_3 rows that S01000
            // lacks.
            D.DeleteField("S02000_T_1_1_1");
            D.DeleteField("S02000_T_1_1_10");
            D.DeleteField("S02000_T_1_1_11");
            D.DeleteField("S02000_T_1_1_12");
            D.DeleteField("S02000_T_1_1_13");
            D.DeleteField("S02000_T_1_1_14");
            D.DeleteField("S02000_T_1_1_16");
            D.DeleteField("S02000_T_1_1_2");
            D.DeleteField("S02000_T_1_1_3");
            D.DeleteField("S02000_T_1_1_4");
            D.DeleteField("S02000_T_1_1_5");
            D.DeleteField("S02000_T_1_1_6");
            D.DeleteField("S02000_T_1_1_7");
            D.DeleteField("S02000_T_1_1_8");

            D.DeleteField("S02000_T_2_1_1");
            D.DeleteField("S02000_T_2_1_10");
            D.DeleteField("S02000_T_2_1_2");
            D.DeleteField("S02000_T_2_1_3");
            D.DeleteField("S02000_T_2_1_4");
            D.DeleteField("S02000_T_2_1_5");
            D.DeleteField("S02000_T_2_1_6");
            D.DeleteField("S02000_T_2_1_7");
            D.DeleteField("S02000_T_2_1_8");
            D.DeleteField("S02000_T_2_1_9");

            D.DeleteField("S02000_T_4_1_1");
            D.DeleteField("S02000_T_4_1_2");
            D.DeleteField("S02000_T_4_1_3");
            D.DeleteField("S02000_T_4_1_4");
            D.DeleteField("S02000_T_4_1_5");
            D.DeleteField("S02000_T_4_1_6");

            D.DeleteField("S02000_T_4_2_1");
            D.DeleteField("S02000_T_4_2_2");
            D.DeleteField("S02000_T_4_2_3");
            D.DeleteField("S02000_T_4_2_4");
            D.DeleteField("S02000_T_4_2_5");
            D.DeleteField("S02000_T_4_2_6");

            D.DeleteField("S02000_T_4_3_1");
            D.DeleteField("S02000_T_4_3_2");
            D.DeleteField("S02000_T_4_3_3");

            D.DeleteField("S02000_T_5_2_1");
            D.DeleteField("S02000_T_5_2_2");
            D.DeleteField("S02000_T_5_2_4");
            D.DeleteField("S02000_T_5_2_5");
            D.DeleteField("S02000_T_5_2_7");
            D.DeleteField("S02000_T_5_2_8");

            D.DeleteField("S02000_T_6_1_4");
            D.DeleteField("S02000_T_6_1_7");
            D.DeleteField("S02000_T_6_1_9");

            D.DeleteField("S02000_T_7_1_8");

        }

        /// <summary>
        /// 2019年度所得税（令和元年分以降）の消費税申告書様式対応削除
        /// </summary>
        /// <param name="D"></param>
        private static void DeleteR1ToR2AfterConvert(DataManager D)
        {
            // Called only from Kurikoshi and Yotei, after their conversion step, for
            // OLDCHRISTIAN_ERA files; Open and Syusei do not call it. None of its IDs appears in
            // DeleteR1ToR2. These fields therefore survive an Open of such a file and are removed
            // only once a carry-over or Yotei conversion has run.
            D.DeleteField("H02000_T_1_2_1");
            D.DeleteField("H02000_T_1_3_2");

            D.DeleteField("H02200_T_1_3_1");
            D.DeleteField("H02200_T_1_3_2");

            // K01000_T_4_1_4 is the only K01000 ID that either removal routine deletes. The K01000
            // fields Yotei tests before converting are not touched.
            D.DeleteField("K01000_T_4_1_4");

            // One T_1_1_1 field each from M01000, M02000 and M03000; the T_2 and later rows of
            // these forms are in DeleteR1ToR2 instead.
            D.DeleteField("M01000_T_1_1_1");

            D.DeleteField("M02000_T_1_1_1");

            D.DeleteField("M03000_T_1_1_1");

            D.DeleteField("S01000_T_1_1_9");

            // S01000_T_3_1 and S02000_T_3_1, numbers 1 to 5, are different IDs from the S31000 and
            // S33000 T_3_1 fields that MatchingVersion fills with defaults.
            D.DeleteField("S01000_T_3_1_1");
            D.DeleteField("S01000_T_3_1_2");
            D.DeleteField("S01000_T_3_1_3");
            D.DeleteField("S01000_T_3_1_4");
            D.DeleteField("S01000_T_3_1_5");

            // These ten T_6_1 numbers are the ones DeleteR1ToR2 leaves. Together, the two routines
            // cover S01000_T_6_1 from 1 to 13, and the same holds for S02000 below.
            D.DeleteField("S01000_T_6_1_1");
            D.DeleteField("S01000_T_6_1_2");
            D.DeleteField("S01000_T_6_1_3");
            D.DeleteField("S01000_T_6_1_5");
            D.DeleteField("S01000_T_6_1_6");
            D.DeleteField("S01000_T_6_1_8");
            D.DeleteField("S01000_T_6_1_10");
            D.DeleteField("S01000_T_6_1_11");
            D.DeleteField("S01000_T_6_1_12");
            D.DeleteField("S01000_T_6_1_13");

            // T_7_1 loses 1, 3, 5, 6 and 7 here and 8 in DeleteR1ToR2; numbers 2 and 4 are in
            // neither list.
            D.DeleteField("S01000_T_7_1_1");
            D.DeleteField("S01000_T_7_1_3");
            D.DeleteField("S01000_T_7_1_5");
            D.DeleteField("S01000_T_7_1_6");
            D.DeleteField("S01000_T_7_1_7");

            // The two S02000_T_1_1 numbers that DeleteR1ToR2 skips, 9 and 15.
            D.DeleteField("S02000_T_1_1_9");
            D.DeleteField("S02000_T_1_1_15");

            D.DeleteField("S02000_T_3_1_1");
            D.DeleteField("S02000_T_3_1_2");
            D.DeleteField("S02000_T_3_1_3");
            D.DeleteField("S02000_T_3_1_4");
            D.DeleteField("S02000_T_3_1_5");

            D.DeleteField("S02000_T_6_1_1");
            D.DeleteField("S02000_T_6_1_2");
            D.DeleteField("S02000_T_6_1_3");
            D.DeleteField("S02000_T_6_1_5");
            D.DeleteField("S02000_T_6_1_6");
            D.DeleteField("S02000_T_6_1_8");
            D.DeleteField("S02000_T_6_1_10");
            D.DeleteField("S02000_T_6_1_11");
            D.DeleteField("S02000_T_6_1_12");
            D.DeleteField("S02000_T_6_1_13");

            D.DeleteField("S02000_T_7_1_1");
            D.DeleteField("S02000_T_7_1_3");
            D.DeleteField("S02000_T_7_1_5");
            D.DeleteField("S02000_T_7_1_6");
            D.DeleteField("S02000_T_7_1_7");
        }

        /// <summary>
        /// 2019年度の申告書に関するデータか
        /// </summary>
        /// <param name="D"></param>
        /// <returns></returns>
        private static bool IsExistData(DataManager D)
        {
            // Starts false and becomes true at the first field found holding data. If no listed
            // field holds data, the result stays false.
            bool ret = false;

            // The same 26 IDs that DeleteR2V100ToR2V200 removes, in the same order. A field added
            // to one list has to be added to the other for the notice to match the deletion.
            string[] itemIDArr = {
                //申告書第三表
                "M21000_T_1_5_8",
                "M21000_T_1_5_9",
                "M21000_T_1_5_10",
                "M21000_T_1_5_11",
                "M21000_T_1_5_16",
                "M21000_T_1_5_20",
                "M21000_T_1_5_21",
                "M21000_T_1_5_23",
                //申告書第三表(一の二)
                "M22000_T_1_5_1",
                "M22000_T_1_5_2",
                "M22000_T_1_5_5",
                "M22000_T_1_5_7",
                "M22000_T_1_5_10",
                "M22000_T_1_5_11",
                //申告書第三表(二)
                "M23000_T_1_5_8",
                "M23000_T_1_5_10",
                "M23000_T_1_5_13",
                "M23000_T_1_5_14",
                "M23000_T_1_5_15",
                "M23000_T_1_5_16",
                "M23000_T_1_5_17",
                "M23000_T_1_5_18",
                "M23000_T_1_5_21",
                "M23000_T_1_5_22",
                "M23000_T_1_5_24",
                "M23000_T_1_5_25"
            };

            // Checks the fields in array order and stops at the first hit, so later fields are not
            // read once one is found; the worst case reads all 26.
            foreach (string itemID in itemIDArr)
            {
                // A field counts only when its S text is neither null nor empty and its C value is
                // not zero. Because && short-circuits, C is not read for a field with empty text.
                // A field with S equal to "" is skipped outright, and a field with text but C
                // equal to 0 is skipped as well.
                if(!string.IsNullOrEmpty(D[itemID].S) && D[itemID].C != 0)
                {
                    ret = true;
                    break;
                }
            }

            return ret;
        }

        #region プロパティ
        /// <summary>
        /// Setter-only: other classes can write the flag, but nothing outside this class can read
        /// it back. Assigning true before Open makes MatchingVersion skip the notice and the
        /// 26-field removal for CHRISTIAN_ERA version "1.0" files, until false is assigned again.
        /// </summary>
        public static bool IsKurikoshi
        {
            set { _isKurikoshi = value; }
        }

        //変換時のメッセージ表示済み
        public static bool IsShownMsg
        {
            // Also setter-only. Assigning false lets the next Syusei call show SHOHI027 again when
            // IsExistData finds data, and assigning true suppresses it in advance.
            set { _isShownMsg = value; }
        }
        #endregion
    }
}
