/*
 * Execute rewrites a single DataManager in place in one long, fixed pass. It marks
 * X_SHINKOKUKBNkubunCD with ShinkokuKubunCD.Yotei and copies some K01000 amounts and period dates
 * into new keys before refilling their sources from K01000_T_2_1. It picks amounts from the
 * S01000, S02000, S31000, S33000 and H02 keys by flag, stamps many keys with "0" or "1", assigns
 * FieldAttribute values through A, and passes long key lists to DeleteField. Four row tables
 * reached through T (H060001, M003811, M003821, M003911) are edited row by row. Because several
 * keys are read before later statements overwrite them, statement order matters throughout.
 */
using System;
using System.Data;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Common;

using Hand.Fendevio.DenshiMaster;

namespace Hand.Fendevio.Shohi32
{
    /// <summary>
    /// 予定納税額変換
    /// </summary>
    public static partial class ConvertYotei
    {
        /// <summary>
        /// Execute returns nothing and leaves every result in the DataManager it is given. Every
        /// key is a string literal or is built from loop counters, so a mistyped key is not caught
        /// at compile time and reaches the indexer or DeleteField unchanged. Running Execute twice
        /// on the same object need not give the same result as one run. The second pass would copy
        /// the period dates and the K01000_T_1_1_60 and _61 values that the first pass already
        /// replaced from K01000_T_2_1.
        /// </summary>
        public static void Execute(DataManager D)
        {

            // The try covers the whole body and its catch only rethrows, so nothing is retried or
            // undone, and a failure part way leaves every earlier write in place. Right below,
            // K01000_T_1_1_25 takes K01000_T_1_1_34 when K01000_T_1_1_31 reads 1, and 0 for any
            // other flag. For example, flag 1 with an amount of 250000 gives the text 250000, and
            // flag 0 gives 0. It reads the incoming 34, because the branch that recomputes 34
            // comes later in the method.
            try
            {
                //申告区分
                D["X_SHINKOKUKBNkubunCD"].I = (int)ShinkokuKubunCD.Yotei;

                //外部課税留保額1（２２の①から⑧までの合計（マイナスの場合は０））
                D["K01000_T_1_1_25"].SS = Convert.ToString(D["K01000_T_1_1_31"].I == 1 ? D["K01000_T_1_1_34"].C : 0);

                //消費税額及び地方消費税額（６５～６９へ移行）
                D["K01000_T_1_1_65"].SS = D["K01000_T_1_1_60"].S;

                //納税猶予に係る リース取引に係る所得申告区分の年月日 開始　年/月/日へ移行
                D["K01000_T_3_1_2"].SS = D["X_KAZEIKIKANFROMyy"].S;
                // The start year, month and day of X_KAZEIKIKANFROM are copied into K01000_T_3_1_2
                // to _4 here, and K01000_T_1_1_60 goes into K01000_T_1_1_65 just above. Both
                // copies must stay ahead of the block that refills K01000_T_1_1_60 and the
                // X_KAZEIKIKANFROM keys from K01000_T_2_1. If they were moved after it, these
                // targets would receive the K01000_T_2_1 values instead of the incoming ones.
                D["K01000_T_3_1_3"].SS = D["X_KAZEIKIKANFROMmm"].S;
                D["K01000_T_3_1_4"].SS = D["X_KAZEIKIKANFROMdd"].S;

                //消費税額及び地方消費税額（納税猶予に係る）（６６b～6bへ移行）
                D["K01000_T_1_1_66"].SS = D["K01000_T_1_1_61"].S;

                //納税猶予に係る リース取引に係る所得申告区分の終了の年月日 終了　年/月/日へ移行
                D["K01000_T_3_1_6"].SS = D["X_KAZEIKIKANTOyy"].S;
                // The end-date keys X_KAZEIKIKANTOyy, mm and dd go to K01000_T_3_1_6 to _8, and
                // the statement above copies K01000_T_1_1_61 into K01000_T_1_1_66. Like the start
                // date, these copies rely on running before the K01000_T_2_1 refill further down,
                // which overwrites all four sources.
                D["K01000_T_3_1_7"].SS = D["X_KAZEIKIKANTOmm"].S;
                D["K01000_T_3_1_8"].SS = D["X_KAZEIKIKANTOdd"].S;

                //法人額（F3 37/30へ移行）
                D["K01000_T_3_1_10"].SS = Convert.ToString((D["K01000_T_1_1_26"].I == 0) ?
                                                                D["S01000_T_1_1_9"].C :
                                                                D["S02000_T_1_1_9"].C);

                //2019年版は仕様が異なるため、別途算出
                if (D.FileEdition == Program.OLDCHRISTIAN_ERA)
                {
                    // For the OLDCHRISTIAN_ERA edition, K01000_T_3_1_10 depends on two flags.
                    // K01000_T_1_1_26 at 0 selects the S01000/S31000 pair, and any other value
                    // selects the S02000/S33000 pair. Within each pair, K01000_T_4_1_4 at 0
                    // selects the first sheet and any nonzero value, not only 1, selects the
                    // second. So 26 = 0 with 4_1_4 = 2 gives S31000_T_1_1_9.
                    if (D["K01000_T_1_1_26"].I == 0)
                    {
                        if (D["K01000_T_4_1_4"].I == 0)
                        {
                            // With both flags at 0, the S01000_T_1_1_9 value, passed through
                            // Convert.ToString, becomes the new K01000_T_3_1_10.
                            D["K01000_T_3_1_10"].SS = Convert.ToString(D["S01000_T_1_1_9"].C);
                        }
                        else
                        {
                            // With 26 at 0 and 4_1_4 nonzero, S31000_T_1_1_9 is used instead.
                            D["K01000_T_3_1_10"].SS = Convert.ToString(D["S31000_T_1_1_9"].C);
                        }
                    }
                    else
                    {
                        // From here on 26 is nonzero; the same 4_1_4 test picks S02000_T_1_1_9
                        // when it is 0 and S33000_T_1_1_9 otherwise.
                        if (D["K01000_T_4_1_4"].I == 0)
                        {
                            D["K01000_T_3_1_10"].SS = Convert.ToString(D["S02000_T_1_1_9"].C);
                        }
                        else
                        {
                            D["K01000_T_3_1_10"].SS = Convert.ToString(D["S33000_T_1_1_9"].C);
                        }
                    }
                }
                else
                {
                    // For any other FileEdition, K01000_T_4_1_4 is not consulted and 26 alone
                    // decides: 0 takes S31000_T_1_1_9 and anything else takes S33000_T_1_1_9. A
                    // file with both flags at 0 therefore gets S01000 under OLDCHRISTIAN_ERA but
                    // S31000 here.
                    if (D["K01000_T_1_1_26"].I == 0)
                    {
                        D["K01000_T_3_1_10"].SS = Convert.ToString(D["S31000_T_1_1_9"].C);
                    }
                    else
                    {
                        D["K01000_T_3_1_10"].SS = Convert.ToString(D["S33000_T_1_1_9"].C);
                    }
                }

                //裁定事項等（１１～１５ 12/9へ移行t）
                D["K01000_T_4_1_1"].SS = "0";  //⑪審査請求　
                // Only K01000_T_4_1_1 to _3 are stamped "0". K01000_T_4_1_4 is not in this group,
                // and the K01000_T_1_1_34 branch, the S31000 and S33000 copy blocks and the
                // FileVersion checks further down all read it as a selector. Adding it here would
                // therefore change those later choices.
                D["K01000_T_4_1_2"].SS = "0";  //⑫税務署長　
                D["K01000_T_4_1_3"].SS = "0";  //⑬国税不服審判所長　

                //入力情報（６）
                D["M16000_T_1_1_7"].SS = "0";  //①所得の合計額（１６～１８へ移行）
                // M16000_T_1_n_7 is reset to "0" for n from 1 to 11. The same n range later gets
                // FieldAttribute.直接入力 on its _8 and _9 keys. M16000_T_1_12_8 and _12_9 are read
                // further down to fill the S31000 and S33000 _1_1_10 and _1_1_21 keys, and none of
                // the resets here touches an n of 12.
                D["M16000_T_1_2_7"].SS = "0";  //②上記の特例を適用しないものとした場合の所得の合計額 （１６～１８へ移行）
                D["M16000_T_1_3_7"].SS = "0";  //③特例の対象となる所得の合計額（１６～１８へ移行）
                D["M16000_T_1_4_7"].SS = "0";  //④特例の対象となる所得の金額に対する税額（１６～１８へ移行）
                D["M16000_T_1_5_7"].SS = "0";  //⑤上記の特例を適用しないものとした場合の所得の合計額に対する所得税の額（１６～１８へ移行）
                D["M16000_T_1_6_7"].SS = "0";  //⑥上記⑤の金額のうち⑦以外の部分の金額（１６～１８へ移行）
                D["M16000_T_1_7_7"].SS = "0";  //⑦上記⑤の金額のうち③の所得に対応する部分の金額（１６～１８へ移行）
                D["M16000_T_1_8_7"].SS = "0";  //⑧復興特別所得税額（１６～１８へ移行）
                D["M16000_T_1_9_7"].SS = "0";  //⑨復興特別所得税額（１６～１８へ移行）
                D["M16000_T_1_10_7"].SS = "0";  //⑩復興特別所得税額（１６～１８へ移行）
                D["M16000_T_1_11_7"].SS = "0";  //⑪復興特別所得税額（１６～１８へ移行）

                //M02001（M02で分かれていたものを統合しました）
                D["M02001_T_4_1_1"].SS = "0";  //裁定事項等（１１～１５ 12/9へ移行）

                //所得（M04/72へ移行）
                D["M04001_T_1_1_1"].SS = "0";  //１　不動産（M04/72へ移行）
                // M04001_T_1_1_1 to _3 become "0", while M04001_T_1_1_4 is left for DeleteField in
                // the M04001 block near the end. M02001_T_4_1_1, stamped just above, likewise
                // keeps "0", while its neighbours _4_1_2 and _4_1_3 go to DeleteField in the
                // M02001 block.
                D["M04001_T_1_1_2"].SS = "0";  //２　利子（M04/72へ移行）
                D["M04001_T_1_1_3"].SS = "0";  //３　配当（M04/72へ移行）

                //所得（M05/67へ移行）
                D["M05001_T_1_1_1"].SS = "0";  //１　不動産（M05/67へ移行）
                // M05001 follows the same split: _1_1_1 to _3 are zeroed here, and _1_1_4 is
                // passed to DeleteField in the M05001 block further down.
                D["M05001_T_1_1_2"].SS = "0";  //２　利子（M05/67へ移行）
                D["M05001_T_1_1_3"].SS = "0";  //３　配当（M05/67へ移行）

                //入居者1に係る納税審査の特例
                D["H06000_T_2_3_6"].SS = "0";  //金額（Ｓ１１～１３へ移行）

                //源泉徴収関係明細書（ＡＮ２２）
                foreach (DataRow r in D.T.Tables["H060001"].Rows)
                {
                    // This is the first of three passes over the H060001 rows, and a table with no
                    // rows makes each pass do nothing. BeginEdit and EndEdit are the standard
                    // DataRow pair: row events and validation are held back while the columns are
                    // set, and the proposed values are applied together at EndEdit.
                    r.BeginEdit();
                    // Each value must be convertible to the column's DataType; otherwise the
                    // DataRow indexer throws and the method rethrows. C24 and C37 are written only
                    // in this pass, because the third pass clears many columns but neither of
                    // these. After Execute, C24 therefore holds 0 and C37 is empty in every row.
                    r["C24"] = 0;           //金額（Ｓ１１～１３へ移行）
                    r["C37"] = String.Empty; //フリガナ（Ｓ８～１３へ移行）
                    // If an assignment above throws, EndEdit is not reached and the row is still
                    // in edit mode when the exception leaves the method.
                    r.EndEdit();
                }

                //TS0101：給与所得に対する源泉徴収簿
                D["TS0101_T_1_1_5"].SS = "0";   //給与等の収入金額（４～１３へ移行）（備考）
                // TS0101_T_1_1_5, _6, _8, _9 and _25 to _30 receive "0". None of them is in the
                // TS0101 DeleteField list near the end (_2 to _4, _7, _11 to _20, _22 to _24 and
                // _31), so these zeros are kept. _10 and _21 are neither stamped nor deleted.
                D["TS0101_T_1_1_6"].SS = "0";   //給与所得控除後の金額（４～１３へ移行）（備考）
                D["TS0101_T_1_1_8"].SS = "0";   //配偶者控除額（４～１３へ移行）（備考）
                D["TS0101_T_1_1_9"].SS = "0";   //その他の控除額（４～１３へ移行）（備考）
                D["TS0101_T_1_1_25"].SS = "0";  //計算区分（３へ移行）（備考）
                D["TS0101_T_1_1_26"].SS = "0";  //源泉徴収税額の算出方法（０又は１又は２）（４～５へ移行）（備考）
                D["TS0101_T_1_1_27"].SS = "0";  //扶養親族等の数（５２へ移行）（備考）
                D["TS0101_T_1_1_28"].SS = "0";  //１　月額表（６～１３へ移行）（備考）
                D["TS0101_T_1_1_29"].SS = "0";  //２　年末調整・賞与年額表（年間）（６～１３へ移行）（備考）
                D["TS0101_T_1_1_30"].SS = "0";  //３　賞与月額表（賞与の算出方法区分０～（備考）

                //TS0201：退職所得の源泉徴収簿
                D["TS0201_T_1_1_9"].SS = "0"; //一般退職所得（１期間ごとの退職所得）（備考）
                // TS0201_T_1_1_9 to _11 become "0". The TS0201 deletions near the end take _2 to
                // _4, _6 to _8, _12 to _14 and _37 to _40, so the zeroed keys are not deleted. _5
                // and _15 to _36 are named by neither list.
                D["TS0201_T_1_1_10"].SS = "0"; //特定役員等の退職所得（２期間ごとの退職所得）（１期間ごとの退職所得）（備考）
                D["TS0201_T_1_1_11"].SS = "0"; //短期退職手当等（短期退職手当等）（備考）

                //TS9999：特例等の内容２
                D["TS9999_T_1_1_5"].SS = "0";   //⑥源泉徴収税額の合計額（４１～４２へ移行）（備考）
                // The TS9999 stamps cover _5, _8, _11 to _14, _17 and _24 to _27. The TS9999
                // DeleteField list near the end takes _2 to _4, _6, _7, _9, _10, _15, _16, _18,
                // _19, _21 to _23, _31 to _35, _39 to _44 and _51. No stamped key is therefore
                // deleted afterwards.
                D["TS9999_T_1_1_8"].SS = "0";   //非永住者となるに至った時（４５～４６へ移行）（備考）
                D["TS9999_T_1_1_11"].SS = "0";  //（１３５）給与所得及び退職所得に係る所得税の源泉徴収（国外源泉所得）への該当の有無（３５へ移行）（備考）
                D["TS9999_T_1_1_12"].SS = "0";  //不動産及び不動産の譲渡、不動産の貸付け（４２～４５へ移行）（備考）
                D["TS9999_T_1_1_13"].SS = "0";  //特許権等及び特許権等の譲渡、特許権等の貸付け（４２～４５へ移行）（備考）
                D["TS9999_T_1_1_14"].SS = "0";  //債権及び債権の譲渡、利子（４２～４５へ移行）（備考）
                D["TS9999_T_1_1_17"].SS = "0";  //債券現先（４２～４５へ移行）（備考）
                D["TS9999_T_1_1_24"].SS = "0";  //不動産所得（４２～４５へ移行）（備考）
                D["TS9999_T_1_1_25"].SS = "0";  //事業上の譲渡所得（４２～４５へ移行）（備考）
                D["TS9999_T_1_1_26"].SS = "0";  //その他配当等（４２～４５へ移行）（備考）
                D["TS9999_T_1_1_27"].SS = "0";  //その他の所得（４２～４５へ移行）（備考）

                //T02000：給与（T02/92へ移行）
                D["T02000_T_1_1_31"].SS = "0"; //給与（のうち源泉徴収税の徴収税額）（T02/92へ移行）（備考）             

                //T07000：上場株式等の譲渡所得等及び所得税の源泉徴収
                D.DeleteField("T07000_T_1_1_5");  //２　特定口座に係る上場株式等の譲渡損失の金額のうち当年分の譲渡所得等の金額の計算上控除しきれなかった金額

                //T22000：上場株式等に係る配当所得の課税の特例及び所得税の源泉徴収
                D["T22000_T_1_1_71"].SS = "0"; //④源泉徴収税額（T03/95へ移行）

                //T33000：非居住者の所得（課税される所得）の内訳書
                D["T33000_T_1_1_5"].SS = "0";  //２　本邦源泉所得に係る所得から控除した所得（T33/47へ移行）
                // T02000_T_1_1_31 and T22000_T_1_1_71, stamped above, are not in the T02000 or
                // T22000 deletion lists further down, so they keep "0". T07000_T_1_1_5 is passed
                // to DeleteField above and is not repeated in the later T07000 list.
                // T33000_T_1_1_5 and _6 are zeroed here, while the T33000 deletions take _2 to _4,
                // _8 to _10, _12 to _14, _16 to _22 and _32 to _34. That leaves _5 and _6 as "0"
                // and _7, _11 and _15 untouched.
                D["T33000_T_1_1_6"].SS = "0";  //２　本邦源泉所得に係る所得から控除した所得（T33/47へ移行）

                //課税される所得金額から算出した税額用（所得税額）
                D["T34000_T_1_1_5"].SS = "0";  //２　本邦源泉所得に係る所得から控除した所得（T34/48へ移行）
                // T34000 has the same layout as T33000: _5 and _6 are zeroed here, and its
                // deletion list near the end omits _5 to _7, _11 and _15.
                D["T34000_T_1_1_6"].SS = "0";  //２　本邦源泉所得に係る所得から控除した所得（T34/48へ移行）

                //他所得有明細書
                if (D.FileEdition == Program.OLDCHRISTIAN_ERA)
                {
                    // Only for OLDCHRISTIAN_ERA does KZDAIR_T_5_3_1 become "1"; other editions
                    // keep its incoming value. In the KZDAIR_T_5_3 group, _3 to _5 and _7 to _9
                    // only get FieldAttribute.直接入力 later, and _102 and _106 go to DeleteField. _1
                    // is therefore the only key in that group that receives a value.
                    D["KZDAIR_T_5_3_1"].SS = "1"; //退職所得の受給に関する申告書（３４３へ移行）
                }

                //KZDAIR
                D["KZDAIR_T_1_1_16"].A = FieldAttribute.直接入力;  //備考1
                // KZDAIR_T_1_1_16 to _18 get FieldAttribute.直接入力 here, and _5 to _11 get the same
                // value in the KZDAIR block further down. _2 to _4 go to DeleteField at the end,
                // and KZDAIR_T_1_1_12 to _15 are not named anywhere in the method.
                D["KZDAIR_T_1_1_17"].A = FieldAttribute.直接入力;  //備考2
                D["KZDAIR_T_1_1_18"].A = FieldAttribute.直接入力;  //備考3

                //設定情報（４～（N）認定特定非営利活動法人であるか否かの別に ６（３）認定特定非営利活動法人適用区分へ移行）
                D["NSHOHI_T_1_1_3"].SS = "2";   //認定に関する事項

                //外部課税留保額１
                D["K01000_T_1_1_60"].SS = D["K01000_T_2_1_60"].S; //本年消費税（２２の①から⑧までの合計（マイナスの場合は０））
                // From here the values read at the start of the method are replaced.
                // K01000_T_1_1_60 and _61 and the X_KAZEIKIKANFROM and X_KAZEIKIKANTO year, month
                // and day now take K01000_T_2_1_60, _61 and _1 to _6. Targets filled earlier
                // (K01000_T_1_1_65, _66 and K01000_T_3_1_2 to _8) keep the incoming values, so
                // source and copy may differ afterwards. NSHOHI_T_1_1_3, stamped "2" above, is not
                // among the NSHOHI keys deleted near the end.
                D["X_KAZEIKIKANFROMyy"].SS = D["K01000_T_2_1_1"].S; //開始　年
                D["X_KAZEIKIKANFROMmm"].SS = D["K01000_T_2_1_2"].S; //開始　月
                D["X_KAZEIKIKANFROMdd"].SS = D["K01000_T_2_1_3"].S; //開始　日
                // K01000_T_1_1_61 is refilled only after its incoming value has reached
                // K01000_T_1_1_66. With the two steps swapped, 66 would equal K01000_T_2_1_61.
                D["K01000_T_1_1_61"].SS = D["K01000_T_2_1_61"].S; //納税猶予分
                D["X_KAZEIKIKANTOyy"].SS = D["K01000_T_2_1_4"].S; //終了　年
                D["X_KAZEIKIKANTOmm"].SS = D["K01000_T_2_1_5"].S; //終了　月
                D["X_KAZEIKIKANTOdd"].SS = D["K01000_T_2_1_6"].S; //終了　日

                //法人額（F3-37/30へ移行）2018ー＞かぶせ
                if (D.FileEdition == Program.OLDCHRISTIAN_ERA)
                {
                    // For OLDCHRISTIAN_ERA, the recomputed K01000_T_1_1_34 depends on
                    // K01000_T_4_1_4, K01000_T_1_1_26 and K01000_T_1_1_27. This test is == 1, so a
                    // 4_1_4 of 2 lands in the else branch below, whereas the K01000_T_3_1_10
                    // choice above treats every nonzero value alike. The earlier copy into
                    // K01000_T_1_1_25 already used the incoming 34 and is not redone.
                    if (D["K01000_T_4_1_4"].I == 1)
                    {
                        // With 4_1_4 at 1, a 26 of 0 sums the two H02100 keys, and any other 26
                        // takes S33000_T_1_1_15.
                        if (D["K01000_T_1_1_26"].I == 0)
                        {
                            // Worked case: H02100_T_1_4_1 of 300000 and H02100_T_1_4_2 of 20000
                            // give "320000". Both keys are read before the H02100 attribute and
                            // deletion blocks, and neither is passed to DeleteField anywhere in
                            // the method.
                            D["K01000_T_1_1_34"].SS = Convert.ToString(D["H02100_T_1_4_1"].C + D["H02100_T_1_4_2"].C);
                        }
                        else
                        {
                            D["K01000_T_1_1_34"].SS = Convert.ToString(D["S33000_T_1_1_15"].C);
                        }
                    }
                    else
                    {
                        // Every 4_1_4 other than 1, including 0 and 2, comes here.
                        if (D["K01000_T_1_1_26"].I == 0)
                        {
                            // With 26 at 0, K01000_T_1_1_27 decides between the H02000 and H02200
                            // sums. Its incoming value is what counts: the method stamps 27 with
                            // "1" only later, after this read, so every file leaves with 27 set to
                            // "1" whichever sum was chosen.
                            if (D["K01000_T_1_1_27"].I == 1)
                            {
                                // Adds H02000_T_1_2_1 and H02000_T_1_3_2; for example, 150000 and
                                // 5000 give "155000".
                                D["K01000_T_1_1_34"].SS = Convert.ToString(D["H02000_T_1_2_1"].C + D["H02000_T_1_3_2"].C);
                            }
                            else
                            {
                                // Any 27 other than 1 sums H02200_T_1_3_1 and H02200_T_1_3_2
                                // instead.
                                D["K01000_T_1_1_34"].SS = Convert.ToString(D["H02200_T_1_3_1"].C + D["H02200_T_1_3_2"].C);
                            }
                        }
                        else
                        {
                            // With 26 nonzero, S02000_T_1_1_15 alone is taken, with no addition.
                            D["K01000_T_1_1_34"].SS = Convert.ToString(D["S02000_T_1_1_15"].C);
                        }
                    }
                }
                else
                {
                    // Outside OLDCHRISTIAN_ERA only 26 decides, using the same sources as the
                    // 4_1_4 = 1 case above: 0 sums H02100_T_1_4_1 and _4_2, and anything else
                    // takes S33000_T_1_1_15. The 4_1_4 and 27 flags play no part here.
                    if (D["K01000_T_1_1_26"].I == 0)
                    {
                        D["K01000_T_1_1_34"].SS = Convert.ToString(D["H02100_T_1_4_1"].C + D["H02100_T_1_4_2"].C);
                    }
                    else
                    {
                        D["K01000_T_1_1_34"].SS = Convert.ToString(D["S33000_T_1_1_15"].C);
                    }
                }

                //所得税及び復興特別所得税の額（復興特別所得税）（３２へ移行）
                D["K01000_T_3_1_9"].A = FieldAttribute.直接入力;   //備考

                //延滞税額（４２/F13へ移行）
                D["K01000_T_3_1_11"].A = FieldAttribute.直接入力;  //備考

                //税額の計算の明細（Ｓ３１）

                //復興特別所得税に係る前年中間納付額（Ｍ６５０５２へ移行）
                D["S31000_T_1_1_13"].A = FieldAttribute.電卓入力; //備考

                //復興所得税に係る前年分の申告納税額（前年分に確定した所得について課される復興特別所得税の控除額）（Ｍ６５０５２へ移行）
                D["S31000_T_1_1_24"].A = FieldAttribute.電卓入力; //備考

                //F7：延長申告を行う理由等（29～１１へ移行）
                if (D.FileEdition == Program.OLDCHRISTIAN_ERA)
                {
                    // Only OLDCHRISTIAN_ERA writes this fixed text literal into S31000_T_7_1_8.
                    // Other editions set S31000_T_7_1_9 to "1" instead and leave _7_1_8 as it
                    // came, and _7_1_10 becomes "1" for every edition. The S01000 copy further
                    // down fills S31000_T_7_1_1, _3, _5, _6 and _7 but not _8 to _10, so these
                    // writes are kept. Just above, K01000_T_3_1_9 and _3_1_11 get
                    // FieldAttribute.直接入力, and S31000_T_1_1_13 and _24 get FieldAttribute.電卓入力.
                    D["S31000_T_7_1_8"].SS = "新型コロナウイルスによる申告・納付期限延長申請";
                }
                else
                {
                    //⑦当該個人が国税通則法第１１条の適用を受けている（Ｍ０００３９へ移行）
                    D["S31000_T_7_1_9"].SS = "1";
                }
                //⑩相続人がいない（Ｍ０００３９へ移行）
                D["S31000_T_7_1_10"].SS = "1";


                //給与所得の金額（Ｓ０３）

                //更正の請求等の控除額（Ｍ６５０１８２～８５へ移行）
                D["S03000_T_1_1_9"].A = FieldAttribute.直接入力;

                //退職所得の源泉徴収簿（Ｔ１３００３３～３５へ移行）
                D["S03000_T_1_1_20"].A = FieldAttribute.直接入力;

                //（受給する給与等の金額に関する計算書）の「１１」～「１４」（受給する給与等の金額に関する計算書）（Ｓ３３）（Ｓ３３（Ｔ１３００３３～３５へ移行）
                D["S03000_T_1_1_21"].A = FieldAttribute.直接入力;


                //税額の計算の明細（Ｓ３３）

                //復興特別所得税に係る前年中間納付額（Ｍ６５０５２へ移行）
                D["S33000_T_1_1_13"].A = FieldAttribute.電卓入力; //備考

                //復興所得税に係る前年分の申告納税額（前年分に確定した所得について課される復興特別所得税の控除額）（Ｍ６５０５２へ移行）
                D["S33000_T_1_1_24"].A = FieldAttribute.電卓入力; //備考

                //Ｓ３３４：他所得有（ＡＮ（他要控除対象扶養親族））
                D["S33000_T_4_1_1"].A = FieldAttribute.直接入力;  //備考（その大学等の学生又は職業訓練受講者が同居でなく、かつ学資金又は生活費として学生本人又は職業訓練受講者本人分の送金の事実がある場合について記入するもの）
                // For last parts 1 to 6, both S33000_T_4_1_n and S33000_T_4_2_n get
                // FieldAttribute.直接入力, twelve keys in all, and none is deleted later.
                // FieldAttribute.電卓入力, used just above for S33000_T_1_1_13 and _24, is given only
                // to those two keys and the matching S31000 pair. S03000_T_1_1_9, _20 and _21 also
                // got 直接入力 above, while the S03000 deletions take _6 to _8, _23, _25 and _31.
                D["S33000_T_4_2_1"].A = FieldAttribute.直接入力;  //備考（その大学等の学生又は職業訓練受講者が同居でなく、かつ学資金又は生活費として学生本人又は職業訓練受講者本人分の送金の事実がある場合について記入するもの）
                D["S33000_T_4_1_2"].A = FieldAttribute.直接入力;  //備考（（「要控除対象配偶者」欄の区分が「長期図書省扶」又は「特別図書省扶」の場合は、控除対象配偶者の数には含めません。）
                D["S33000_T_4_2_2"].A = FieldAttribute.直接入力;  //備考（（「要控除対象配偶者」欄の区分が「長期図書省扶」又は「特別図書省扶」の場合は、控除対象配偶者の数には含めません。）
                D["S33000_T_4_1_3"].A = FieldAttribute.直接入力;  //備考（（「要控除対象配偶者」欄の区分が「長期図書省扶」又は「特別図書省扶」の場合は、控除対象配偶者の数には含めません。）
                D["S33000_T_4_2_3"].A = FieldAttribute.直接入力;  //備考（（「要控除対象配偶者」欄の区分が「長期図書省扶」又は「特別図書省扶」の場合は、控除対象配偶者の数には含めません。）
                D["S33000_T_4_1_4"].A = FieldAttribute.直接入力;  //備考（（「要控除対象配偶者」欄の区分が「長期図書省扶」又は「特別図書省扶」の場合は、控除対象配偶者の数には含めません。）
                D["S33000_T_4_2_4"].A = FieldAttribute.直接入力;  //備考（（「要控除対象配偶者」欄の区分が「長期図書省扶」又は「特別図書省扶」の場合は、控除対象配偶者の数には含めません。）
                D["S33000_T_4_1_5"].A = FieldAttribute.直接入力;  //備考（（「要控除対象配偶者」欄の区分が「長期図書省扶」又は「特別図書省扶」の場合は、控除対象配偶者の数には含めません。）
                D["S33000_T_4_2_5"].A = FieldAttribute.直接入力;  //備考（（「要控除対象配偶者」欄の区分が「長期図書省扶」又は「特別図書省扶」の場合は、控除対象配偶者の数には含めません。）
                D["S33000_T_4_1_6"].A = FieldAttribute.直接入力;  //備考（（「要控除対象配偶者」欄の区分が「長期図書省扶」又は「特別図書省扶」の場合は、控除対象配偶者の数には含めません。）
                D["S33000_T_4_2_6"].A = FieldAttribute.直接入力;  //備考（（「要控除対象配偶者」欄の区分が「長期図書省扶」又は「特別図書省扶」の場合は、控除対象配偶者の数には含めません。）

                //F7：延長申告を行う理由等（２９～１１へ移行）
                if (D.FileEdition == Program.OLDCHRISTIAN_ERA)
                {
                    // This follows the same rule as the S31000 step. OLDCHRISTIAN_ERA writes the
                    // same literal into S33000_T_7_1_8, other editions set S33000_T_7_1_9 to "1",
                    // and _7_1_10 becomes "1" either way. The S02000 copy block later fills only
                    // S33000_T_7_1_1, _3, _5, _6 and _7, so these three keys keep what is set
                    // here.
                    D["S33000_T_7_1_8"].SS = "新型コロナウイルスによる申告・納付期限延長申請";
                }
                else
                {
                    //⑦当該個人が国税通則法第１１条の適用を受けている（Ｍ０００３９へ移行）
                    D["S33000_T_7_1_9"].SS = "1";
                }
                //⑩相続人がいない（Ｍ０００３９へ移行）
                D["S33000_T_7_1_10"].SS = "1";

                //不動産所得の計算書（M16000（Ｍ１６へ移行）)
                D["M16000_T_1_1_8"].A = FieldAttribute.直接入力;  //収入金額内訳　その他の収入　摘要①
                // M16000_T_1_n_8 and M16000_T_1_n_9 get FieldAttribute.直接入力 for n from 1 to 11, 22
                // keys in all. M16000_T_1_12_8 and _12_9, which later fill the S31000 and S33000
                // _1_1_10 and _1_1_21 keys, are given no attribute.
                D["M16000_T_1_1_9"].A = FieldAttribute.直接入力;  //必要経費内訳　減価償却費以外の必要経費
                D["M16000_T_1_2_8"].A = FieldAttribute.直接入力;  //収入金額内訳　その他の収入　摘要②
                D["M16000_T_1_2_9"].A = FieldAttribute.直接入力;
                D["M16000_T_1_3_8"].A = FieldAttribute.直接入力;  //収入金額内訳　その他の収入　摘要③
                D["M16000_T_1_3_9"].A = FieldAttribute.直接入力;
                D["M16000_T_1_4_8"].A = FieldAttribute.直接入力;  //収入金額内訳　その他の収入　摘要④
                D["M16000_T_1_4_9"].A = FieldAttribute.直接入力;
                D["M16000_T_1_5_8"].A = FieldAttribute.直接入力;  //収入金額内訳　その他の収入　摘要⑤
                D["M16000_T_1_5_9"].A = FieldAttribute.直接入力;
                D["M16000_T_1_6_8"].A = FieldAttribute.直接入力;  //収入金額内訳　その他の収入　摘要⑥
                D["M16000_T_1_6_9"].A = FieldAttribute.直接入力;
                D["M16000_T_1_7_8"].A = FieldAttribute.直接入力;  //収入金額内訳　その他の収入　摘要⑦
                D["M16000_T_1_7_9"].A = FieldAttribute.直接入力;
                D["M16000_T_1_8_8"].A = FieldAttribute.直接入力;  //収入金額内訳　その他の収入　摘要⑧
                D["M16000_T_1_8_9"].A = FieldAttribute.直接入力;
                D["M16000_T_1_9_8"].A = FieldAttribute.直接入力;  //収入金額内訳　その他の収入　摘要⑨
                D["M16000_T_1_9_9"].A = FieldAttribute.直接入力;
                D["M16000_T_1_10_8"].A = FieldAttribute.直接入力;  //収入金額内訳　その他の収入　摘要⑩
                D["M16000_T_1_10_9"].A = FieldAttribute.直接入力;
                D["M16000_T_1_11_8"].A = FieldAttribute.直接入力;  //収入金額内訳　その他の収入　摘要⑪
                D["M16000_T_1_11_9"].A = FieldAttribute.直接入力;

                //Ｈ０１１００
                D["H01100_T_1_2_1"].A = FieldAttribute.直接入力;
                // Fourteen H01100 keys get the attribute here. Two of them, H01100_T_1_2_2 and
                // _1_3_2, are also passed to DeleteField in the H01100 block further down. On
                // those two keys the attribute is assigned first and DeleteField runs afterwards,
                // and reordering the blocks would reverse that.
                D["H01100_T_1_3_1"].A = FieldAttribute.直接入力;
                D["H01100_T_1_2_10"].A = FieldAttribute.直接入力;
                D["H01100_T_1_3_10"].A = FieldAttribute.直接入力;
                D["H01100_T_1_3_16"].A = FieldAttribute.直接入力;
                D["H01100_T_1_2_2"].A = FieldAttribute.直接入力;
                D["H01100_T_1_3_2"].A = FieldAttribute.直接入力;
                D["H01100_T_1_2_5"].A = FieldAttribute.直接入力;
                D["H01100_T_1_3_5"].A = FieldAttribute.直接入力;
                D["H01100_T_1_2_11"].A = FieldAttribute.直接入力;
                D["H01100_T_1_3_17"].A = FieldAttribute.直接入力;
                D["H01100_T_1_3_18"].A = FieldAttribute.直接入力;
                D["H01100_T_1_3_14"].A = FieldAttribute.直接入力;
                D["H01100_T_1_3_15"].A = FieldAttribute.直接入力;

                //Ｈ０１２００
                D["H01200_T_1_1_1"].A = FieldAttribute.直接入力;
                // Twenty-one H01200 keys get the attribute. Three of them, H01200_T_1_1_2, _1_2_2
                // and _1_3_2, are also passed to DeleteField later in the H01200 block, after this
                // assignment.
                D["H01200_T_1_2_1"].A = FieldAttribute.直接入力;
                D["H01200_T_1_3_1"].A = FieldAttribute.直接入力;
                D["H01200_T_1_1_10"].A = FieldAttribute.直接入力;
                D["H01200_T_1_2_10"].A = FieldAttribute.直接入力;
                D["H01200_T_1_3_10"].A = FieldAttribute.直接入力;
                D["H01200_T_1_3_16"].A = FieldAttribute.直接入力;
                D["H01200_T_1_1_2"].A = FieldAttribute.直接入力;
                D["H01200_T_1_2_2"].A = FieldAttribute.直接入力;
                D["H01200_T_1_3_2"].A = FieldAttribute.直接入力;
                D["H01200_T_1_1_5"].A = FieldAttribute.直接入力;
                D["H01200_T_1_2_5"].A = FieldAttribute.直接入力;
                D["H01200_T_1_3_5"].A = FieldAttribute.直接入力;
                D["H01200_T_1_1_11"].A = FieldAttribute.直接入力;
                D["H01200_T_1_2_16"].A = FieldAttribute.直接入力;
                D["H01200_T_1_3_17"].A = FieldAttribute.直接入力;
                D["H01200_T_1_3_18"].A = FieldAttribute.直接入力;
                D["H01200_T_1_2_14"].A = FieldAttribute.直接入力;
                D["H01200_T_1_3_14"].A = FieldAttribute.直接入力;
                D["H01200_T_1_2_15"].A = FieldAttribute.直接入力;
                D["H01200_T_1_3_15"].A = FieldAttribute.直接入力;

                //Ｈ０２１００
                D["H02100_T_1_2_1"].A = FieldAttribute.直接入力;
                // H02100_T_1_4_2 receives its attribute here, after its value was already read
                // into K01000_T_1_1_34 above. Seven keys of this list reappear in the H02100
                // DeleteField block further down: _1_2_9, _1_3_9, _1_3_11, _1_2_13, _1_3_13,
                // _1_2_14 and _1_3_14.
                D["H02100_T_1_3_1"].A = FieldAttribute.直接入力;
                D["H02100_T_1_4_2"].A = FieldAttribute.直接入力;
                D["H02100_T_1_4_8"].A = FieldAttribute.直接入力;
                D["H02100_T_1_2_9"].A = FieldAttribute.直接入力;
                D["H02100_T_1_3_9"].A = FieldAttribute.直接入力;
                D["H02100_T_1_2_10"].A = FieldAttribute.直接入力;
                D["H02100_T_1_3_10"].A = FieldAttribute.直接入力;
                D["H02100_T_1_3_11"].A = FieldAttribute.直接入力;
                D["H02100_T_1_3_12"].A = FieldAttribute.直接入力;
                D["H02100_T_1_2_13"].A = FieldAttribute.直接入力;
                D["H02100_T_1_3_13"].A = FieldAttribute.直接入力;
                D["H02100_T_1_2_14"].A = FieldAttribute.直接入力;
                D["H02100_T_1_3_14"].A = FieldAttribute.直接入力;
                D["H02100_T_1_2_17"].A = FieldAttribute.直接入力;
                D["H02100_T_1_3_17"].A = FieldAttribute.直接入力;
                D["H02100_T_1_2_18"].A = FieldAttribute.直接入力;
                D["H02100_T_1_3_18"].A = FieldAttribute.直接入力;
                D["H02100_T_1_2_19"].A = FieldAttribute.直接入力;
                D["H02100_T_1_3_19"].A = FieldAttribute.直接入力;
                D["H02100_T_1_2_20"].A = FieldAttribute.直接入力;
                D["H02100_T_1_3_20"].A = FieldAttribute.直接入力;
                D["H02100_T_1_2_23"].A = FieldAttribute.直接入力;
                D["H02100_T_1_3_23"].A = FieldAttribute.直接入力;
                D["H02100_T_1_2_24"].A = FieldAttribute.直接入力;
                D["H02100_T_1_3_24"].A = FieldAttribute.直接入力;

                //Ｈ０２２２２
                D["H02222_T_1_1_1"].A = FieldAttribute.直接入力;
                // The H02222 deletions later include seven of these keys: _1_1_9, _1_2_9, _1_3_9,
                // _1_3_13, _1_1_14, _1_2_14 and _1_3_14. Those keys get the attribute first and
                // DeleteField afterwards, while the remaining 26 keys of this list are not
                // deleted.
                D["H02222_T_1_2_1"].A = FieldAttribute.直接入力;
                D["H02222_T_1_3_1"].A = FieldAttribute.直接入力;
                D["H02222_T_1_1_9"].A = FieldAttribute.直接入力;
                D["H02222_T_1_2_9"].A = FieldAttribute.直接入力;
                D["H02222_T_1_3_9"].A = FieldAttribute.直接入力;
                D["H02222_T_1_1_10"].A = FieldAttribute.直接入力;
                D["H02222_T_1_2_10"].A = FieldAttribute.直接入力;
                D["H02222_T_1_3_10"].A = FieldAttribute.直接入力;
                D["H02222_T_1_3_11"].A = FieldAttribute.直接入力;
                D["H02222_T_1_3_12"].A = FieldAttribute.直接入力;
                D["H02222_T_1_3_13"].A = FieldAttribute.直接入力;
                D["H02222_T_1_1_14"].A = FieldAttribute.直接入力;
                D["H02222_T_1_2_14"].A = FieldAttribute.直接入力;
                D["H02222_T_1_3_14"].A = FieldAttribute.直接入力;
                D["H02222_T_1_1_17"].A = FieldAttribute.直接入力;
                D["H02222_T_1_2_17"].A = FieldAttribute.直接入力;
                D["H02222_T_1_3_17"].A = FieldAttribute.直接入力;
                D["H02222_T_1_1_18"].A = FieldAttribute.直接入力;
                D["H02222_T_1_2_18"].A = FieldAttribute.直接入力;
                D["H02222_T_1_3_18"].A = FieldAttribute.直接入力;
                D["H02222_T_1_1_19"].A = FieldAttribute.直接入力;
                D["H02222_T_1_2_19"].A = FieldAttribute.直接入力;
                D["H02222_T_1_3_19"].A = FieldAttribute.直接入力;
                D["H02222_T_1_1_20"].A = FieldAttribute.直接入力;
                D["H02222_T_1_2_20"].A = FieldAttribute.直接入力;
                D["H02222_T_1_3_20"].A = FieldAttribute.直接入力;
                D["H02222_T_1_1_23"].A = FieldAttribute.直接入力;
                D["H02222_T_1_2_23"].A = FieldAttribute.直接入力;
                D["H02222_T_1_3_23"].A = FieldAttribute.直接入力;
                D["H02222_T_1_1_24"].A = FieldAttribute.直接入力;
                D["H02222_T_1_2_24"].A = FieldAttribute.直接入力;
                D["H02222_T_1_3_24"].A = FieldAttribute.直接入力;

                //Ｈ０４１００（公的年金等の源泉徴収簿）
                D["H04100_T_1_2_1"].A = FieldAttribute.直接入力;
                // Of these ten H04100 keys, _1_2_2 and _1_3_2 are passed to DeleteField later; the
                // others are not in the H04100 deletion list.
                D["H04100_T_1_3_1"].A = FieldAttribute.直接入力;
                D["H04100_T_1_2_10"].A = FieldAttribute.直接入力;
                D["H04100_T_1_3_10"].A = FieldAttribute.直接入力;
                D["H04100_T_1_2_2"].A = FieldAttribute.直接入力;
                D["H04100_T_1_3_2"].A = FieldAttribute.直接入力;
                D["H04100_T_1_2_5"].A = FieldAttribute.直接入力;
                D["H04100_T_1_3_5"].A = FieldAttribute.直接入力;
                D["H04100_T_1_3_14"].A = FieldAttribute.直接入力;
                D["H04100_T_1_3_15"].A = FieldAttribute.直接入力;

                //Ｈ０４２００
                D["H04200_T_1_1_1"].A = FieldAttribute.直接入力;
                // These are sixteen H04200 keys; _1_1_2, _1_2_2 and _1_3_2 reappear in the H04200
                // deletion list further down.
                D["H04200_T_1_2_1"].A = FieldAttribute.直接入力;
                D["H04200_T_1_3_1"].A = FieldAttribute.直接入力;
                D["H04200_T_1_1_10"].A = FieldAttribute.直接入力;
                D["H04200_T_1_2_10"].A = FieldAttribute.直接入力;
                D["H04200_T_1_3_10"].A = FieldAttribute.直接入力;
                D["H04200_T_1_1_2"].A = FieldAttribute.直接入力;
                D["H04200_T_1_2_2"].A = FieldAttribute.直接入力;
                D["H04200_T_1_3_2"].A = FieldAttribute.直接入力;
                D["H04200_T_1_1_5"].A = FieldAttribute.直接入力;
                D["H04200_T_1_2_5"].A = FieldAttribute.直接入力;
                D["H04200_T_1_3_5"].A = FieldAttribute.直接入力;
                D["H04200_T_1_2_14"].A = FieldAttribute.直接入力;
                D["H04200_T_1_3_14"].A = FieldAttribute.直接入力;
                D["H04200_T_1_2_15"].A = FieldAttribute.直接入力;
                D["H04200_T_1_3_15"].A = FieldAttribute.直接入力;

                //Ｈ０５１００（５～３７欄、７～１２欄は５列目まで）
                for (int row = 5; row <= 37; row++)
                {
                    // lastColumn widens the range to column 5 only for rows 7 to 12. Each of those
                    // six rows therefore gets four keys (columns 2 to 5), and each of the other 27
                    // rows gets three (columns 2 to 4), giving 6 × 4 + 27 × 3 = 105 attribute
                    // writes. In the built key the column number comes before the row number, so
                    // row 9, column 5 gives "H05100_T_1_5_9".
                    int lastColumn = (row >= 7 && row <= 12) ? 5 : 4;
                    // Column 1 is skipped for H05100, while the H05222 loop below starts at 1.
                    for (int column = 2; column <= lastColumn; column++)
                    {
                        // Concatenating an int into the string uses its decimal text, so column 4
                        // of row 37 builds "H05100_T_1_4_37". Columns 2 and 3 of rows 14 to 19
                        // built here are passed to DeleteField in the H05100 block later, after
                        // this attribute write.
                        D["H05100_T_1_" + column + "_" + row].A = FieldAttribute.直接入力;
                    }
                }

                //Ｈ０５２２２（５～３７欄）
                for (int row = 5; row <= 37; row++)
                {
                    // H05222 has no widened rows: it uses four columns, 1 to 4, for each row from
                    // 5 to 37, so 33 × 4 = 132 keys get the attribute.
                    for (int column = 1; column <= 4; column++)
                    {
                        // Columns 1 to 3 of rows 14 to 19, 18 of these keys, are passed to
                        // DeleteField in the H05222 block later; column 4 of those rows is not.
                        D["H05222_T_1_" + column + "_" + row].A = FieldAttribute.直接入力;
                    }
                }

                //Ｍ０１００１Ｓ７（ＡＮ第１表付加情報）
                D["M01001_T_2_1_3"].A = FieldAttribute.直接入力;  //備考（(12)　土地取引に係る事項の額の内訳（Ｍ０１Ｓ７））（Ｍ０１）（Ｍ０１）
                // Attributes go to M01001_T_2_1_3 to _10, _2_2_6 to _10 and _2_3_1 to _10. The
                // M01001 deletion list later takes _2_1_1 to _5 and _2_2_1 to _5. So _2_1_3,
                // _2_1_4 and _2_1_5 get the attribute first and DeleteField afterwards, and no
                // _2_3_ key is deleted.
                D["M01001_T_2_1_4"].A = FieldAttribute.直接入力;  //備考（(12)　土地取引に係る事項の額の内訳（Ｍ０１Ｓ７））（Ｍ０１）（Ｍ０１）
                D["M01001_T_2_1_5"].A = FieldAttribute.直接入力;  //備考
                D["M01001_T_2_1_6"].A = FieldAttribute.直接入力;  //備考（(12)　土地取引に係る事項の額の内訳（Ｍ０１Ｓ７））（Ｍ０１）（Ｍ０１）
                D["M01001_T_2_1_7"].A = FieldAttribute.直接入力;  //備考
                D["M01001_T_2_1_8"].A = FieldAttribute.直接入力;  //備考（(12)　土地取引に係る事項の額の内訳（Ｍ０１Ｓ７））（Ｍ０１）（Ｍ０１）
                D["M01001_T_2_1_9"].A = FieldAttribute.直接入力;  //備考
                D["M01001_T_2_1_10"].A = FieldAttribute.直接入力;  //備考（(12)　土地取引に係る事項の額の内訳（Ｍ０１Ｓ７））（Ｍ０１）（Ｍ０１）
                D["M01001_T_2_2_6"].A = FieldAttribute.直接入力;  //備考（(12)　土地取引に係る事項の額の内訳（Ｍ０１Ｓ７））（Ｍ０１）（Ｍ０１）
                D["M01001_T_2_2_7"].A = FieldAttribute.直接入力;  //備考（(12)　土地取引に係る事項の額の内訳（Ｍ０１Ｓ７））（Ｍ０１）（Ｍ０１）
                D["M01001_T_2_2_8"].A = FieldAttribute.直接入力;  //備考（(12)　土地取引に係る事項の額の内訳（Ｍ０１Ｓ７））（Ｍ０１）（Ｍ０１）
                D["M01001_T_2_2_9"].A = FieldAttribute.直接入力;  //備考（(12)　土地取引に係る事項の額の内訳（Ｍ０１Ｓ７））（Ｍ０１）（Ｍ０１）
                D["M01001_T_2_2_10"].A = FieldAttribute.直接入力;  //備考（(12)　土地取引に係る事項の額の内訳（Ｍ０１Ｓ７））（Ｍ０１）（Ｍ０１）
                D["M01001_T_2_3_1"].A = FieldAttribute.直接入力;  //備考
                D["M01001_T_2_3_2"].A = FieldAttribute.直接入力;  //備考（(12)　土地取引に係る事項の額の内訳（Ｍ０１Ｓ７））（Ｍ０１）（Ｍ０１）
                D["M01001_T_2_3_3"].A = FieldAttribute.直接入力;  //備考
                D["M01001_T_2_3_4"].A = FieldAttribute.直接入力;  //備考（(12)　土地取引に係る事項の額の内訳（Ｍ０１Ｓ７））（Ｍ０１）（Ｍ０１）
                D["M01001_T_2_3_5"].A = FieldAttribute.直接入力;  //備考
                D["M01001_T_2_3_6"].A = FieldAttribute.直接入力;  //備考（(12)　土地取引に係る事項の額の内訳（Ｍ０１Ｓ７））（Ｍ０１）（Ｍ０１）
                D["M01001_T_2_3_7"].A = FieldAttribute.直接入力;  //備考
                D["M01001_T_2_3_8"].A = FieldAttribute.直接入力;  //備考（(12)　土地取引に係る事項の額の内訳（Ｍ０１Ｓ７））（Ｍ０１）（Ｍ０１）
                D["M01001_T_2_3_9"].A = FieldAttribute.直接入力;  //備考
                D["M01001_T_2_3_10"].A = FieldAttribute.直接入力;  //備考（(12)　土地取引に係る事項の額の内訳（Ｍ０１Ｓ７））（Ｍ０１）（Ｍ０１）

                //Ｍ０２００１（ＡＮ第２表付加情報）
                D["M02001_T_2_1_6"].A = FieldAttribute.直接入力;  //備考
                // None of the M02001 keys that get an attribute here is handed to DeleteField
                // later. The attributes cover last parts 6 to 10 of _2_1 to _2_3, 3 and 4 of _5_1
                // to _5_3, 1 to 18 of _2_4 and 1 to 4 of _5_4. The deletions take 1 to 5 and 11 to
                // 18 of _2_1 to _2_3, and 1 and 2 of _5_1 to _5_3.
                D["M02001_T_2_1_7"].A = FieldAttribute.直接入力;  //備考
                D["M02001_T_2_1_8"].A = FieldAttribute.直接入力;  //備考
                D["M02001_T_2_1_9"].A = FieldAttribute.直接入力;  //備考
                D["M02001_T_2_1_10"].A = FieldAttribute.直接入力; //備考
                D["M02001_T_5_1_3"].A = FieldAttribute.直接入力;  //備考
                D["M02001_T_5_1_4"].A = FieldAttribute.直接入力;  //備考
                D["M02001_T_2_2_6"].A = FieldAttribute.直接入力;  //備考
                D["M02001_T_2_2_7"].A = FieldAttribute.直接入力;  //備考
                D["M02001_T_2_2_8"].A = FieldAttribute.直接入力;  //備考
                D["M02001_T_2_2_9"].A = FieldAttribute.直接入力;  //備考
                D["M02001_T_2_2_10"].A = FieldAttribute.直接入力; //備考
                D["M02001_T_5_2_3"].A = FieldAttribute.直接入力;  //備考
                D["M02001_T_5_2_4"].A = FieldAttribute.直接入力;  //備考
                D["M02001_T_2_3_6"].A = FieldAttribute.直接入力;  //備考
                D["M02001_T_2_3_7"].A = FieldAttribute.直接入力;  //備考
                D["M02001_T_2_3_8"].A = FieldAttribute.直接入力;  //備考
                D["M02001_T_2_3_9"].A = FieldAttribute.直接入力;  //備考
                D["M02001_T_2_3_10"].A = FieldAttribute.直接入力; //備考
                D["M02001_T_5_3_3"].A = FieldAttribute.直接入力;  //備考
                D["M02001_T_5_3_4"].A = FieldAttribute.直接入力;  //備考
                D["M02001_T_2_4_1"].A = FieldAttribute.直接入力; //備考
                D["M02001_T_2_4_2"].A = FieldAttribute.直接入力; //備考
                D["M02001_T_2_4_3"].A = FieldAttribute.直接入力; //備考
                D["M02001_T_2_4_4"].A = FieldAttribute.直接入力; //備考
                D["M02001_T_2_4_5"].A = FieldAttribute.直接入力; //備考
                D["M02001_T_2_4_6"].A = FieldAttribute.直接入力; //備考
                D["M02001_T_2_4_7"].A = FieldAttribute.直接入力; //備考
                D["M02001_T_2_4_8"].A = FieldAttribute.直接入力; //備考
                D["M02001_T_2_4_9"].A = FieldAttribute.直接入力; //備考
                D["M02001_T_2_4_10"].A = FieldAttribute.直接入力; //備考
                D["M02001_T_2_4_11"].A = FieldAttribute.直接入力; //備考
                D["M02001_T_2_4_12"].A = FieldAttribute.直接入力; //備考
                D["M02001_T_2_4_13"].A = FieldAttribute.直接入力; //備考
                D["M02001_T_2_4_14"].A = FieldAttribute.直接入力; //備考
                D["M02001_T_2_4_15"].A = FieldAttribute.直接入力; //備考
                D["M02001_T_2_4_16"].A = FieldAttribute.直接入力; //備考
                D["M02001_T_2_4_17"].A = FieldAttribute.直接入力; //備考①
                D["M02001_T_2_4_18"].A = FieldAttribute.直接入力; //備考②
                D["M02001_T_5_4_1"].A = FieldAttribute.直接入力;  //備考
                D["M02001_T_5_4_2"].A = FieldAttribute.直接入力;  //備考
                D["M02001_T_5_4_3"].A = FieldAttribute.直接入力;  //備考
                D["M02001_T_5_4_4"].A = FieldAttribute.直接入力;  //備考

                //Ｍ００３０１（ＡＮ第３表付加情報）
                D["M03001_T_2_1_31"].A = FieldAttribute.直接入力; //備考
                // The attribute covers last parts 31 to 35 of _2_1 and _2_2 and all of 1 to 35 of
                // _2_3. The later M03001 deletions take 1 to 30 of _2_1 and _2_2 plus
                // M03001_T_3_1_1, so the two sets split _2_1 and _2_2 between 30 and 31 and never
                // share a key.
                D["M03001_T_2_1_32"].A = FieldAttribute.直接入力; //備考
                D["M03001_T_2_1_33"].A = FieldAttribute.直接入力; //備考
                D["M03001_T_2_1_34"].A = FieldAttribute.直接入力; //備考
                D["M03001_T_2_1_35"].A = FieldAttribute.直接入力; //備考
                D["M03001_T_2_2_31"].A = FieldAttribute.直接入力; //備考
                D["M03001_T_2_2_32"].A = FieldAttribute.直接入力; //備考
                D["M03001_T_2_2_33"].A = FieldAttribute.直接入力; //備考
                D["M03001_T_2_2_34"].A = FieldAttribute.直接入力; //備考
                D["M03001_T_2_2_35"].A = FieldAttribute.直接入力; //備考
                D["M03001_T_2_3_1"].A = FieldAttribute.直接入力; //備考
                D["M03001_T_2_3_2"].A = FieldAttribute.直接入力; //備考
                D["M03001_T_2_3_3"].A = FieldAttribute.直接入力; //備考
                D["M03001_T_2_3_4"].A = FieldAttribute.直接入力; //備考
                D["M03001_T_2_3_5"].A = FieldAttribute.直接入力; //備考
                D["M03001_T_2_3_6"].A = FieldAttribute.直接入力; //備考
                D["M03001_T_2_3_7"].A = FieldAttribute.直接入力; //備考
                D["M03001_T_2_3_8"].A = FieldAttribute.直接入力; //備考
                D["M03001_T_2_3_9"].A = FieldAttribute.直接入力; //備考
                D["M03001_T_2_3_10"].A = FieldAttribute.直接入力; //備考
                D["M03001_T_2_3_11"].A = FieldAttribute.直接入力; //備考
                D["M03001_T_2_3_12"].A = FieldAttribute.直接入力; //備考
                D["M03001_T_2_3_13"].A = FieldAttribute.直接入力; //備考
                D["M03001_T_2_3_14"].A = FieldAttribute.直接入力; //備考
                D["M03001_T_2_3_15"].A = FieldAttribute.直接入力; //備考
                D["M03001_T_2_3_16"].A = FieldAttribute.直接入力; //備考
                D["M03001_T_2_3_17"].A = FieldAttribute.直接入力; //備考
                D["M03001_T_2_3_18"].A = FieldAttribute.直接入力; //備考
                D["M03001_T_2_3_19"].A = FieldAttribute.直接入力; //備考
                D["M03001_T_2_3_20"].A = FieldAttribute.直接入力; //備考
                D["M03001_T_2_3_21"].A = FieldAttribute.直接入力; //備考
                D["M03001_T_2_3_22"].A = FieldAttribute.直接入力; //備考
                D["M03001_T_2_3_23"].A = FieldAttribute.直接入力; //備考
                D["M03001_T_2_3_24"].A = FieldAttribute.直接入力; //備考
                D["M03001_T_2_3_25"].A = FieldAttribute.直接入力; //備考
                D["M03001_T_2_3_26"].A = FieldAttribute.直接入力; //備考
                D["M03001_T_2_3_27"].A = FieldAttribute.直接入力; //備考
                D["M03001_T_2_3_28"].A = FieldAttribute.直接入力; //備考
                D["M03001_T_2_3_29"].A = FieldAttribute.直接入力; //備考
                D["M03001_T_2_3_30"].A = FieldAttribute.直接入力; //備考
                D["M03001_T_2_3_31"].A = FieldAttribute.直接入力; //備考
                D["M03001_T_2_3_32"].A = FieldAttribute.直接入力; //備考
                D["M03001_T_2_3_33"].A = FieldAttribute.直接入力; //備考
                D["M03001_T_2_3_34"].A = FieldAttribute.直接入力; //備考
                D["M03001_T_2_3_35"].A = FieldAttribute.直接入力; //備考

                // The A_-prefixed columns of the M003811, M003821 and M003911 rows receive the
                // FieldAttribute value itself, stored according to each column's DataType. These
                // columns sit beside the C columns that the M00381/M00382/M00391 block further
                // down clears. Neither pass writes the other's columns, so the attributes set here
                // are not reset by that block.
                foreach (DataRow r in D.T.Tables["M003811"].Rows)
                {
                    r.BeginEdit();
                    r["A_C5"] = FieldAttribute.直接入力; //備考
                    r["A_C6"] = FieldAttribute.直接入力; //備考
                    r["A_C7"] = FieldAttribute.直接入力; //備考
                    r.EndEdit();
                }
                foreach (DataRow r in D.T.Tables["M003821"].Rows)
                {
                    r.BeginEdit();
                    r["A_C6"] = FieldAttribute.直接入力; //備考
                    r["A_C8"] = FieldAttribute.直接入力; //備考
                    r["A_C9"] = FieldAttribute.直接入力; //備考
                    r.EndEdit();
                }
                foreach (DataRow r in D.T.Tables["M003911"].Rows)
                {
                    r.BeginEdit();
                    r["A_C3"] = FieldAttribute.直接入力; //備考
                    r.EndEdit();
                }

                //Ｍ３０３８・９（ＡＮ付表付加情報）
                D["M00391_T_2_1_12"].A = FieldAttribute.直接入力; //備考
                // M00391_T_2_1_12, _2_2_12 and _2_2_14 get the attribute. Their neighbours _2_1_9
                // to _11, _2_1_15, _2_1_16, _2_2_11, _2_2_13, _2_2_15 and _2_2_16 go to
                // DeleteField in the M00391 block, with no key in both lists.
                D["M00391_T_2_2_12"].A = FieldAttribute.直接入力; //備考
                D["M00391_T_2_2_14"].A = FieldAttribute.直接入力; //備考

                //Ｍ００６０１（Ｍ６０へ移行）
                D["M21000_T_3_1_2"].A = FieldAttribute.直接入力;  //従たる事業所等（摘要）参考
                // Apart from M21000_T_3_1_2 and _3, every M21000 key given an attribute here has
                // the form M21000_T_1_3_n. The M21000 deletions later use only _1_2_n, _1_4_n,
                // _1_5_n and _1_6_n. So for an n such as 12, the _1_3_ key gains the attribute
                // while the other four are deleted.
                D["M21000_T_3_1_3"].A = FieldAttribute.直接入力;  //従たる１事業所等（摘要）参考
                D["M21000_T_1_3_1"].A = FieldAttribute.直接入力;  //１.給料賃金
                D["M21000_T_1_3_3"].A = FieldAttribute.直接入力;  //３.課税款
                D["M21000_T_1_3_8"].A = FieldAttribute.直接入力;
                D["M21000_T_1_3_9"].A = FieldAttribute.直接入力;
                D["M21000_T_1_3_10"].A = FieldAttribute.直接入力;
                D["M21000_T_1_3_11"].A = FieldAttribute.直接入力;
                D["M21000_T_1_3_12"].A = FieldAttribute.直接入力;
                D["M21000_T_1_3_13"].A = FieldAttribute.直接入力;
                D["M21000_T_1_3_14"].A = FieldAttribute.直接入力;
                D["M21000_T_1_3_16"].A = FieldAttribute.直接入力; //４.計算期間の月数
                D["M21000_T_1_3_17"].A = FieldAttribute.直接入力;
                D["M21000_T_1_3_19"].A = FieldAttribute.直接入力; //５.利子割額の計算期間の月数
                D["M21000_T_1_3_20"].A = FieldAttribute.直接入力;
                D["M21000_T_1_3_21"].A = FieldAttribute.直接入力; //５.利子割額の計算期間の月数（注２）(21)欄には、[（19）欄の月数]÷12の数を記載します。
                D["M21000_T_1_3_23"].A = FieldAttribute.直接入力; //６．利子割額の計算期間の月数
                D["M21000_T_1_3_25"].A = FieldAttribute.直接入力; //１２．合計税額
                D["M21000_T_1_3_26"].A = FieldAttribute.直接入力; //１２．合計税額（参考）
                D["M21000_T_1_3_27"].A = FieldAttribute.直接入力;
                D["M21000_T_1_3_28"].A = FieldAttribute.直接入力;
                D["M21000_T_1_3_29"].A = FieldAttribute.直接入力;
                D["M21000_T_1_3_30"].A = FieldAttribute.直接入力;
                D["M21000_T_1_3_31"].A = FieldAttribute.直接入力;

                //Ｍ００６０２（Ｍ６０へ移行）
                D["M22000_T_3_1_2"].A = FieldAttribute.直接入力;  //従たる事業所等（摘要）参考
                // M22000 follows the same split as M21000: the M22000_T_1_3_n keys and
                // M22000_T_3_1_2 and _3 gain the attribute, and the deletions later take only
                // _1_2_n, _1_4_n, _1_5_n and _1_6_n keys.
                D["M22000_T_3_1_3"].A = FieldAttribute.直接入力;  //従たる１事業所等（摘要）参考
                D["M22000_T_1_3_1"].A = FieldAttribute.直接入力;  //１.給料賃金
                D["M22000_T_1_3_2"].A = FieldAttribute.直接入力;  //２.割増賃金
                D["M22000_T_1_3_3"].A = FieldAttribute.直接入力;  //３.課税標準
                D["M22000_T_1_3_5"].A = FieldAttribute.直接入力;
                D["M22000_T_1_3_7"].A = FieldAttribute.直接入力;  //４.計算期間の月数
                D["M22000_T_1_3_10"].A = FieldAttribute.直接入力; //⑩第１０号様式別表三の３参考
                D["M22000_T_1_3_11"].A = FieldAttribute.直接入力;
                D["M22000_T_1_3_12"].A = FieldAttribute.直接入力;
                D["M22000_T_1_3_13"].A = FieldAttribute.直接入力; //１３.配賦基準

                //別表009101（Ｍ２３へ移行）
                D["M23000_T_3_1_2"].A = FieldAttribute.直接入力;   //従たる事務所の所在地
                // M23000 follows the M21000 pattern. The attribute goes to M23000_T_3_1_2, _3 and
                // to M23000_T_1_3_n keys, including n of 37 and 38. The later deletions take
                // _1_2_n, _1_4_n, _1_5_n and _1_6_n plus M23000_T_1_1_34, with no key in both
                // lists.
                D["M23000_T_3_1_3"].A = FieldAttribute.直接入力;   //従たる１事務所の所在地
                D["M23000_T_1_3_1"].A = FieldAttribute.直接入力;
                D["M23000_T_1_3_37"].A = FieldAttribute.直接入力;  //特例加算控除額（摘要）
                D["M23000_T_1_3_2"].A = FieldAttribute.直接入力;   //至②復興特別法人税
                D["M23000_T_1_3_3"].A = FieldAttribute.直接入力;   //至③その他
                D["M23000_T_1_3_38"].A = FieldAttribute.直接入力;  //特例加算控除額（摘要）
                D["M23000_T_1_3_8"].A = FieldAttribute.直接入力;
                D["M23000_T_1_3_9"].A = FieldAttribute.直接入力;
                D["M23000_T_1_3_10"].A = FieldAttribute.直接入力;  //至②復興特別法人税
                D["M23000_T_1_3_11"].A = FieldAttribute.直接入力;   //至②復興特別法人税
                D["M23000_T_1_3_12"].A = FieldAttribute.直接入力;   //至③その他
                D["M23000_T_1_3_13"].A = FieldAttribute.直接入力;   //至③その他
                D["M23000_T_1_3_14"].A = FieldAttribute.直接入力;   //更正等により増加した還付金額
                D["M23000_T_1_3_15"].A = FieldAttribute.直接入力;   //更正等により増加した還付金額
                D["M23000_T_1_3_16"].A = FieldAttribute.直接入力;   //更正等により増加した還付金額
                D["M23000_T_1_3_17"].A = FieldAttribute.直接入力;   //更正等により増加した還付金額
                D["M23000_T_1_3_18"].A = FieldAttribute.直接入力;  //至②復興特別法人税
                D["M23000_T_1_3_21"].A = FieldAttribute.直接入力;
                D["M23000_T_1_3_22"].A = FieldAttribute.直接入力;
                D["M23000_T_1_3_24"].A = FieldAttribute.直接入力;
                D["M23000_T_1_3_25"].A = FieldAttribute.直接入力;
                D["M23000_T_1_3_27"].A = FieldAttribute.直接入力;
                D["M23000_T_1_3_28"].A = FieldAttribute.直接入力;
                D["M23000_T_1_3_29"].A = FieldAttribute.直接入力;
                D["M23000_T_1_3_30"].A = FieldAttribute.直接入力;

                //別表009102
                D["M24000_T_3_1_2"].A = FieldAttribute.直接入力;  //従たる事務所の所在地
                // M24000 splits its keys differently from M21000. Here the _1_1_ keys ending in 4,
                // 5, 7 and 8 get the attribute. The later deletions take the _1_2_, _1_3_ and
                // _1_4_ keys with those endings plus M24000_T_1_1_11 to _13, so for this sheet
                // even the _1_3_ keys are deleted.
                D["M24000_T_3_1_3"].A = FieldAttribute.直接入力;  //従たる１事務所の所在地
                D["M24000_T_1_1_4"].A = FieldAttribute.直接入力;  //事業年度
                D["M24000_T_1_1_5"].A = FieldAttribute.直接入力;  //改正前の課税標準法人税額又は課税事業収入金額
                D["M24000_T_1_1_7"].A = FieldAttribute.直接入力;  //改正後の課税標準法人税額又は課税事業収入金額
                D["M24000_T_1_1_8"].A = FieldAttribute.直接入力;  //税が異なるに至った日

                //別表009103
                D["M25000_T_3_1_2"].A = FieldAttribute.直接入力;  //従たる支店等の数
                // M25000 repeats the M24000 key list exactly, both for these attributes and,
                // later, for the deletions.
                D["M25000_T_3_1_3"].A = FieldAttribute.直接入力;  //従たる２支店等に該当する支店等の数
                D["M25000_T_1_1_4"].A = FieldAttribute.直接入力;  //事業年度の月数
                D["M25000_T_1_1_5"].A = FieldAttribute.直接入力;  //従業者の数の月平均
                D["M25000_T_1_1_7"].A = FieldAttribute.直接入力;  //支店換算数の合計数
                D["M25000_T_1_1_8"].A = FieldAttribute.直接入力;  //改正後の区分が適用されることとなった日

                //源泉徴収関係明細書（ＡＮ２２）
                foreach (DataRow r in D.T.Tables["H060001"].Rows)
                {
                    // In the second pass over H060001, only A_C18 and A_C19 change. The pass has
                    // its own BeginEdit/EndEdit pair, so each row goes through three separate edit
                    // cycles during Execute.
                    r.BeginEdit();
                    r["A_C18"] = FieldAttribute.直接入力; //備考
                    r["A_C19"] = FieldAttribute.直接入力; //備考
                    r.EndEdit();
                }

                //TS0400：入居者等に係る所得税の納税審査の特例４
                D["TS0400_T_1_1_21"].A = FieldAttribute.直接入力; //備考
                // TS0400_T_1_1_21 and _9 to _15 gain the attribute. The TS0400 deletions take _2
                // to _4, _6 to _8, _16 to _18 and _22 to _30. So _5, _19 and _20 are the only keys
                // from _2 to _30 that neither list names.
                D["TS0400_T_1_1_9"].A = FieldAttribute.直接入力;  //備考（同欄の「公的年金等の収入金額」でないもの）
                D["TS0400_T_1_1_10"].A = FieldAttribute.直接入力; //備考（同欄の「公的年金等の収入金額」でないもの）
                D["TS0400_T_1_1_11"].A = FieldAttribute.直接入力; //備考（同欄の「公的年金等の収入金額」でないもの）
                D["TS0400_T_1_1_12"].A = FieldAttribute.直接入力; //備考（同欄の「公的年金等の収入金額」でないもの）
                D["TS0400_T_1_1_13"].A = FieldAttribute.直接入力; //備考（同欄の「公的年金等の収入金額」でないもの）
                D["TS0400_T_1_1_14"].A = FieldAttribute.直接入力; //備考（同欄の「公的年金等の収入金額」でないもの）
                D["TS0400_T_1_1_15"].A = FieldAttribute.直接入力; //備考（同欄の「公的年金等の収入金額」でないもの）

                //他所得有明細書
                D["KZDAIR_T_1_1_5"].A = FieldAttribute.直接入力;   //備考
                // Across KZDAIR, the attribute list and the DeleteField list never share a key.
                // _1_1_5 to _11 and _2_1_6 to _10 gain the attribute, while _1_1_2 to _4 and
                // _2_1_3 to _5 are deleted. In the _5_3 group, _3 to _5 and _7 to _9 gain it,
                // while _102 and _106 are deleted.
                D["KZDAIR_T_1_1_6"].A = FieldAttribute.直接入力;   //備考
                D["KZDAIR_T_1_1_7"].A = FieldAttribute.直接入力;   //備考
                D["KZDAIR_T_1_1_8"].A = FieldAttribute.直接入力;   //備考
                D["KZDAIR_T_1_1_9"].A = FieldAttribute.直接入力;   //備考
                D["KZDAIR_T_1_1_10"].A = FieldAttribute.直接入力; //備考
                D["KZDAIR_T_1_1_11"].A = FieldAttribute.直接入力; //備考
                D["KZDAIR_T_2_1_6"].A = FieldAttribute.直接入力;   //備考
                D["KZDAIR_T_2_1_7"].A = FieldAttribute.直接入力;   //備考
                D["KZDAIR_T_2_1_8"].A = FieldAttribute.直接入力;   //備考
                D["KZDAIR_T_2_1_9"].A = FieldAttribute.直接入力;   //備考
                D["KZDAIR_T_2_1_10"].A = FieldAttribute.直接入力; //備考
                D["KZDAIR_T_5_3_3"].A = FieldAttribute.直接入力;   //備考
                D["KZDAIR_T_5_3_4"].A = FieldAttribute.直接入力;   //備考
                D["KZDAIR_T_5_3_5"].A = FieldAttribute.直接入力;   //備考
                D["KZDAIR_T_5_3_7"].A = FieldAttribute.直接入力;   //備考
                D["KZDAIR_T_5_3_8"].A = FieldAttribute.直接入力;   //備考
                D["KZDAIR_T_5_3_9"].A = FieldAttribute.直接入力;   //備考

                //所得申告書Ａ（所得税及び復興特別所得税）（ＡＤ　他の所得者に関する事項（法第２条第１項第３２号　他要控除対象扶養親族））
                D["KZTMP1_T_1_1_39"].A = FieldAttribute.直接入力; //備考
                // KZTMP1_T_1_1_39, _14 to _27 and _30 to _34 gain the attribute. The KZTMP1 _1_1_
                // deletions near the end take _4, _6 to _8, _10 to _13, _36 to _38 and the
                // three-digit _103, _105, _109 and _135. The two lists therefore share no key, and
                // _28, _29 and _35 are named by neither.
                D["KZTMP1_T_1_1_14"].A = FieldAttribute.直接入力; //備考
                D["KZTMP1_T_1_1_15"].A = FieldAttribute.直接入力; //備考
                D["KZTMP1_T_1_1_16"].A = FieldAttribute.直接入力; //備考
                D["KZTMP1_T_1_1_17"].A = FieldAttribute.直接入力; //備考
                D["KZTMP1_T_1_1_18"].A = FieldAttribute.直接入力; //備考
                D["KZTMP1_T_1_1_19"].A = FieldAttribute.直接入力; //備考
                D["KZTMP1_T_1_1_20"].A = FieldAttribute.直接入力; //備考
                D["KZTMP1_T_1_1_21"].A = FieldAttribute.直接入力; //備考
                D["KZTMP1_T_1_1_22"].A = FieldAttribute.直接入力; //備考
                D["KZTMP1_T_1_1_23"].A = FieldAttribute.直接入力; //備考
                D["KZTMP1_T_1_1_24"].A = FieldAttribute.直接入力; //備考
                D["KZTMP1_T_1_1_25"].A = FieldAttribute.直接入力; //備考
                D["KZTMP1_T_1_1_26"].A = FieldAttribute.直接入力; //備考
                D["KZTMP1_T_1_1_27"].A = FieldAttribute.直接入力; //備考
                D["KZTMP1_T_1_1_30"].A = FieldAttribute.直接入力; //備考
                D["KZTMP1_T_1_1_31"].A = FieldAttribute.直接入力; //備考
                D["KZTMP1_T_1_1_32"].A = FieldAttribute.直接入力; //備考
                D["KZTMP1_T_1_1_33"].A = FieldAttribute.直接入力; //備考
                D["KZTMP1_T_1_1_34"].A = FieldAttribute.直接入力; //備考

                //所得申告書Ａ（所得税及び復興特別所得税）（ＡＤ　他の所得者に関する事項（法第２条第１項第３２号　他要控除対象扶養親族））
                D["KZTMP2_T_1_1_39"].A = FieldAttribute.直接入力; //備考
                // KZTMP2 gets exactly the same key list as KZTMP1 above, and its deletions near
                // the end likewise avoid every key marked here.
                D["KZTMP2_T_1_1_14"].A = FieldAttribute.直接入力; //備考
                D["KZTMP2_T_1_1_15"].A = FieldAttribute.直接入力; //備考
                D["KZTMP2_T_1_1_16"].A = FieldAttribute.直接入力; //備考
                D["KZTMP2_T_1_1_17"].A = FieldAttribute.直接入力; //備考
                D["KZTMP2_T_1_1_18"].A = FieldAttribute.直接入力; //備考
                D["KZTMP2_T_1_1_19"].A = FieldAttribute.直接入力; //備考
                D["KZTMP2_T_1_1_20"].A = FieldAttribute.直接入力; //備考
                D["KZTMP2_T_1_1_21"].A = FieldAttribute.直接入力; //備考
                D["KZTMP2_T_1_1_22"].A = FieldAttribute.直接入力; //備考
                D["KZTMP2_T_1_1_23"].A = FieldAttribute.直接入力; //備考
                D["KZTMP2_T_1_1_24"].A = FieldAttribute.直接入力; //備考
                D["KZTMP2_T_1_1_25"].A = FieldAttribute.直接入力; //備考
                D["KZTMP2_T_1_1_26"].A = FieldAttribute.直接入力; //備考
                D["KZTMP2_T_1_1_27"].A = FieldAttribute.直接入力; //備考
                D["KZTMP2_T_1_1_30"].A = FieldAttribute.直接入力; //備考
                D["KZTMP2_T_1_1_31"].A = FieldAttribute.直接入力; //備考
                D["KZTMP2_T_1_1_32"].A = FieldAttribute.直接入力; //備考
                D["KZTMP2_T_1_1_33"].A = FieldAttribute.直接入力; //備考
                D["KZTMP2_T_1_1_34"].A = FieldAttribute.直接入力; //備考

                //設定情報
                D["NSHOHI_T_1_1_5"].A = FieldAttribute.直接入力; //情報2

                //消費税申告
                D["SITRAN_T_1_6_1"].A = FieldAttribute.直接入力;  //前課税期間簡易計算ではない場合
                // The SITRAN _1_6_, _1_7_ and _1_8_2 keys get the attribute, while only
                // SITRAN_T_1_4_1 and _1_4_2 go to DeleteField later. NSHOHI_T_1_1_5, just above,
                // gets the attribute, and the NSHOHI deletions near the end leave out _2, _3, _5
                // and _10.
                D["SITRAN_T_1_6_2"].A = FieldAttribute.直接入力;  //前課税期間簡易計算ではない場合
                D["SITRAN_T_1_8_2"].A = FieldAttribute.直接入力;
                D["SITRAN_T_1_7_1"].A = FieldAttribute.直接入力;  //前課税期間簡易計算の場合
                D["SITRAN_T_1_7_2"].A = FieldAttribute.直接入力;  //前課税期間簡易計算の場合

                //当課税期間の納税額
                D["DSOUFU_T_1_1_2"].A = FieldAttribute.直接入力;   //備考
                // DSOUFU_T_1_1_2 to _5 and _18 get the attribute, and _6 and _7 are passed to
                // DeleteField at the very end of the method. _8 to _17 are named by neither.
                D["DSOUFU_T_1_1_3"].A = FieldAttribute.直接入力;   //備考
                D["DSOUFU_T_1_1_4"].A = FieldAttribute.直接入力;   //備考
                D["DSOUFU_T_1_1_5"].A = FieldAttribute.直接入力;   //備考
                D["DSOUFU_T_1_1_18"].A = FieldAttribute.直接入力; //備考

                //申告者区分情報
                D.DeleteField("X_TYUKANKIKANFROMera");
                // This group passes thirteen keys to DeleteField: the X_TYUKANKIKANFROM and
                // X_TYUKANKIKANTO era, year, month and day keys, K01000_T_1_1_62 and _63, and the
                // X_TEISYUTSUDAY year, month and day. Unlike the X_KAZEIKIKAN keys, nothing
                // earlier in the method reads them.
                D.DeleteField("K01000_T_1_1_62");
                D.DeleteField("X_TYUKANKIKANFROMyy");
                D.DeleteField("X_TYUKANKIKANFROMmm");
                D.DeleteField("X_TYUKANKIKANFROMdd");
                D.DeleteField("X_TYUKANKIKANTOera");
                D.DeleteField("K01000_T_1_1_63");
                D.DeleteField("X_TYUKANKIKANTOyy");
                D.DeleteField("X_TYUKANKIKANTOmm");
                D.DeleteField("X_TYUKANKIKANTOdd");
                D.DeleteField("X_TEISYUTSUDAYyy");
                D.DeleteField("X_TEISYUTSUDAYmm");
                D.DeleteField("X_TEISYUTSUDAYdd");

                //提出書類チェック
                D["K01000_T_1_1_27"].SS = "1";

                //Ｓ３１０７（中間申告対象期間　開始）
                if (D["X_SHINKOKUKBNkubunCD"].C != (int)ShinkokuKubunCD.Yotei)
                {
                    // Both branches depend on X_SHINKOKUKBNkubunCD, read through C and compared
                    // with the Yotei enum cast to int. A differing code sends S31000_T_1_1_10 to
                    // DeleteField, and a matching one fills it below. K01000_T_1_1_27, stamped "1"
                    // just above, had already been read by the K01000_T_1_1_34 branch, so that
                    // stamp does not change the earlier choice.
                    D.DeleteField("S31000_T_1_1_10");
                }
                else
                {
                    // When the code matches, the C value of M16000_T_1_12_8 is turned into text;
                    // for example, 12 gives "12". No step in Execute zeroes, marks or deletes the
                    // M16000_T_1_12 keys, so this reads the incoming value.
                    D["S31000_T_1_1_10"].SS = Convert.ToString(D["M16000_T_1_12_8"].C); //F1-③へ移行
                }

                //Ｓ３１０８（中間申告対象期間　終了）
                if (D["X_SHINKOKUKBNkubunCD"].C != (int)ShinkokuKubunCD.Yotei)
                {
                    D.DeleteField("S31000_T_1_1_21");
                }
                else
                {
                    // The end key S31000_T_1_1_21 follows the same rule with M16000_T_1_12_9 as
                    // its source; a C value of 3 gives the text "3".
                    D["S31000_T_1_1_21"].SS = Convert.ToString(D["M16000_T_1_12_9"].C); //F1-③へ移行
                }

                // This copy runs only for OLDCHRISTIAN_ERA files whose K01000_T_4_1_4 C value
                // equals 0m. Any other edition, or a nonzero flag, leaves the S31000 _3_1, _6_1
                // and _7_1 keys as they are. Each target takes the S01000 key with the same
                // suffix, for example S01000_T_3_1_4 into S31000_T_3_1_4.
                if (D.FileEdition == Program.OLDCHRISTIAN_ERA && D["K01000_T_4_1_4"].C == 0m)
                {
                    // The _3_1_1 to _5, _6_1_1 and _7_1_ keys go through Convert.ToString of the C
                    // value, while the other _6_1_ keys are copied straight from S.
                    D["S31000_T_3_1_1"].SS = Convert.ToString(D["S01000_T_3_1_1"].C);
                    D["S31000_T_3_1_2"].SS = Convert.ToString(D["S01000_T_3_1_2"].C);
                    D["S31000_T_3_1_3"].SS = Convert.ToString(D["S01000_T_3_1_3"].C);
                    D["S31000_T_3_1_4"].SS = Convert.ToString(D["S01000_T_3_1_4"].C);
                    D["S31000_T_3_1_5"].SS = Convert.ToString(D["S01000_T_3_1_5"].C);
                    D["S31000_T_6_1_1"].SS = Convert.ToString(D["S01000_T_6_1_1"].C);
                    // S31000_T_6_1_4, _6_1_7 and _6_1_9 are not in this list and keep whatever
                    // they held.
                    D["S31000_T_6_1_2"].SS = D["S01000_T_6_1_2"].S;
                    D["S31000_T_6_1_3"].SS = D["S01000_T_6_1_3"].S;
                    D["S31000_T_6_1_5"].SS = D["S01000_T_6_1_5"].S;
                    D["S31000_T_6_1_6"].SS = D["S01000_T_6_1_6"].S;
                    D["S31000_T_6_1_8"].SS = D["S01000_T_6_1_8"].S;
                    D["S31000_T_6_1_10"].SS = D["S01000_T_6_1_10"].S;
                    D["S31000_T_6_1_11"].SS = D["S01000_T_6_1_11"].S;
                    D["S31000_T_6_1_12"].SS = D["S01000_T_6_1_12"].S;
                    D["S31000_T_6_1_13"].SS = D["S01000_T_6_1_13"].S;
                    // Only _7_1_1, _3, _5, _6 and _7 are copied; _7_1_2 and _7_1_4 are not, and
                    // this block leaves the _7_1_8 to _10 stamps set earlier unchanged.
                    D["S31000_T_7_1_6"].SS = Convert.ToString(D["S01000_T_7_1_6"].C);
                    D["S31000_T_7_1_1"].SS = Convert.ToString(D["S01000_T_7_1_1"].C);
                    D["S31000_T_7_1_3"].SS = Convert.ToString(D["S01000_T_7_1_3"].C);
                    D["S31000_T_7_1_5"].SS = Convert.ToString(D["S01000_T_7_1_5"].C);
                    D["S31000_T_7_1_7"].SS = Convert.ToString(D["S01000_T_7_1_7"].C);
                }

                //Ｓ３３７（中間申告対象期間　開始）
                if (D["X_SHINKOKUKBNkubunCD"].C != (int)ShinkokuKubunCD.Yotei)
                {
                    D.DeleteField("S33000_T_1_1_10");
                }
                else
                {
                    // S33000_T_1_1_10 takes the same M16000_T_1_12_8 value as S31000_T_1_1_10, so
                    // when the code matches Yotei both sheets end with the same text.
                    D["S33000_T_1_1_10"].SS = Convert.ToString(D["M16000_T_1_12_8"].C); //F1-④へ移行
                }

                //Ｓ３３８（中間申告対象期間　終了）
                if (D["X_SHINKOKUKBNkubunCD"].C != (int)ShinkokuKubunCD.Yotei)
                {
                    D.DeleteField("S33000_T_1_1_21");
                }
                else
                {
                    // Likewise, S33000_T_1_1_21 and S31000_T_1_1_21 both come from
                    // M16000_T_1_12_9.
                    D["S33000_T_1_1_21"].SS = Convert.ToString(D["M16000_T_1_12_9"].C); //F1-④へ移行
                }

                // This mirrors the S01000 copy, from S02000 into S33000, under the same edition
                // and 4_1_4 = 0m condition.
                if (D.FileEdition == Program.OLDCHRISTIAN_ERA && D["K01000_T_4_1_4"].C == 0m)
                {
                    // It uses the same suffix list and the same gaps as the S31000 copy: _6_1_4,
                    // _6_1_7, _6_1_9, _7_1_2 and _7_1_4 are not copied.
                    D["S33000_T_3_1_1"].SS = Convert.ToString(D["S02000_T_3_1_1"].C);
                    D["S33000_T_3_1_2"].SS = Convert.ToString(D["S02000_T_3_1_2"].C);
                    D["S33000_T_3_1_3"].SS = Convert.ToString(D["S02000_T_3_1_3"].C);
                    D["S33000_T_3_1_4"].SS = Convert.ToString(D["S02000_T_3_1_4"].C);
                    D["S33000_T_3_1_5"].SS = Convert.ToString(D["S02000_T_3_1_5"].C);
                    D["S33000_T_6_1_1"].SS = Convert.ToString(D["S02000_T_6_1_1"].C);
                    D["S33000_T_6_1_2"].SS = D["S02000_T_6_1_2"].S;
                    D["S33000_T_6_1_3"].SS = D["S02000_T_6_1_3"].S;
                    D["S33000_T_6_1_5"].SS = D["S02000_T_6_1_5"].S;
                    D["S33000_T_6_1_6"].SS = D["S02000_T_6_1_6"].S;
                    D["S33000_T_6_1_8"].SS = D["S02000_T_6_1_8"].S;
                    D["S33000_T_6_1_10"].SS = D["S02000_T_6_1_10"].S;
                    D["S33000_T_6_1_11"].SS = D["S02000_T_6_1_11"].S;
                    D["S33000_T_6_1_12"].SS = D["S02000_T_6_1_12"].S;
                    D["S33000_T_6_1_13"].SS = D["S02000_T_6_1_13"].S;
                    D["S33000_T_7_1_6"].SS = Convert.ToString(D["S02000_T_7_1_6"].C);
                    D["S33000_T_7_1_1"].SS = Convert.ToString(D["S02000_T_7_1_1"].C);
                    D["S33000_T_7_1_3"].SS = Convert.ToString(D["S02000_T_7_1_3"].C);
                    D["S33000_T_7_1_5"].SS = Convert.ToString(D["S02000_T_7_1_5"].C);
                    D["S33000_T_7_1_7"].SS = Convert.ToString(D["S02000_T_7_1_7"].C);
                }

                //M15000（ＡＮ第３表（損失）付加情報）
                D.DeleteField("M15000_T_2_1_15");
                // M15000 keys are only passed to DeleteField and are never read or written
                // elsewhere in Execute. For each middle part 1 to 11 of M15000_T_2, last parts 10,
                // 11, 12 and 15 go, plus M15000_T_2_3_1, 45 keys in all.
                D.DeleteField("M15000_T_2_1_10");
                D.DeleteField("M15000_T_2_1_11");
                D.DeleteField("M15000_T_2_1_12");
                D.DeleteField("M15000_T_2_2_15");
                D.DeleteField("M15000_T_2_2_10");
                D.DeleteField("M15000_T_2_2_11");
                D.DeleteField("M15000_T_2_2_12");
                D.DeleteField("M15000_T_2_3_1");
                D.DeleteField("M15000_T_2_3_15");
                D.DeleteField("M15000_T_2_3_10");
                D.DeleteField("M15000_T_2_3_11");
                D.DeleteField("M15000_T_2_3_12");
                D.DeleteField("M15000_T_2_4_15");
                D.DeleteField("M15000_T_2_4_10");
                D.DeleteField("M15000_T_2_4_11");
                D.DeleteField("M15000_T_2_4_12");
                D.DeleteField("M15000_T_2_5_15");
                D.DeleteField("M15000_T_2_5_10");
                D.DeleteField("M15000_T_2_5_11");
                D.DeleteField("M15000_T_2_5_12");
                D.DeleteField("M15000_T_2_6_15");
                D.DeleteField("M15000_T_2_6_10");
                D.DeleteField("M15000_T_2_6_11");
                D.DeleteField("M15000_T_2_6_12");
                D.DeleteField("M15000_T_2_7_15");
                D.DeleteField("M15000_T_2_7_10");
                D.DeleteField("M15000_T_2_7_11");
                D.DeleteField("M15000_T_2_7_12");
                D.DeleteField("M15000_T_2_8_15");
                D.DeleteField("M15000_T_2_8_10");
                D.DeleteField("M15000_T_2_8_11");
                D.DeleteField("M15000_T_2_8_12");
                D.DeleteField("M15000_T_2_9_15");
                D.DeleteField("M15000_T_2_9_10");
                D.DeleteField("M15000_T_2_9_11");
                D.DeleteField("M15000_T_2_9_12");
                D.DeleteField("M15000_T_2_10_15");
                D.DeleteField("M15000_T_2_10_10");
                D.DeleteField("M15000_T_2_10_11");
                D.DeleteField("M15000_T_2_10_12");
                D.DeleteField("M15000_T_2_11_15");
                D.DeleteField("M15000_T_2_11_10");
                D.DeleteField("M15000_T_2_11_11");
                D.DeleteField("M15000_T_2_11_12");

                //Ｓ０３Ｍ（給与所得の源泉徴収票等の合計表１　付加情報）
                D.DeleteField("S03000_T_1_1_31");
                // Six S03000_T_1_1 keys go to DeleteField: _6 to _8, _23, _25 and _31. The _9, _20
                // and _21 keys given an attribute earlier are not among them.
                D.DeleteField("S03000_T_1_1_6");
                D.DeleteField("S03000_T_1_1_7");
                D.DeleteField("S03000_T_1_1_8");
                D.DeleteField("S03000_T_1_1_23");
                D.DeleteField("S03000_T_1_1_25");

                //Ｈ０１１００
                D.DeleteField("H01100_T_1_2_2");
                // H01100_T_1_2_2 and _1_3_2 received FieldAttribute.直接入力 earlier, whereas _1_2_6
                // and _1_3_6 had no attribute set in this method.
                D.DeleteField("H01100_T_1_3_2");
                D.DeleteField("H01100_T_1_2_6");
                D.DeleteField("H01100_T_1_3_6");

                //Ｈ０１２００
                D.DeleteField("H01200_T_1_1_2");
                // Three of these six, the keys ending in _2, had an attribute assigned earlier;
                // the keys ending in _6 did not.
                D.DeleteField("H01200_T_1_2_2");
                D.DeleteField("H01200_T_1_3_2");
                D.DeleteField("H01200_T_1_1_6");
                D.DeleteField("H01200_T_1_2_6");
                D.DeleteField("H01200_T_1_3_6");

                //Ｈ０２１００（Ｈ２１）
                D.DeleteField("H02100_T_1_4_3");    //実際源泉徴収額
                // These are eighteen H02100 keys. H02100_T_1_4_1 and _1_4_2, the inputs of the
                // K01000_T_1_1_34 sum, are not among them.
                D.DeleteField("H02100_T_1_4_6");    //申告納税額
                D.DeleteField("H02100_T_1_2_9");
                D.DeleteField("H02100_T_1_3_9");
                D.DeleteField("H02100_T_1_3_11");
                D.DeleteField("H02100_T_1_2_13");   //控除額
                D.DeleteField("H02100_T_1_3_13");   //控除額
                D.DeleteField("H02100_T_1_2_14");
                D.DeleteField("H02100_T_1_3_14");
                D.DeleteField("H02100_T_1_2_21");
                D.DeleteField("H02100_T_1_3_21");
                D.DeleteField("H02100_T_1_2_22");   //源泉徴収税額の合計額
                D.DeleteField("H02100_T_1_3_22");   //源泉徴収税額の合計額
                D.DeleteField("H02100_T_1_2_25");
                D.DeleteField("H02100_T_1_3_25");
                D.DeleteField("H02100_T_1_1_31");   //社会保険料控除
                D.DeleteField("H02100_T_1_2_31");   //社会保険料控除
                D.DeleteField("H02100_T_1_3_31");   //社会保険料控除

                //Ｈ０２２２２（予定納税基準額計算書）
                D.DeleteField("H02222_T_1_1_9");    //課税所得金額
                // H02222_T_1_1_n, _1_2_n and _1_3_n are deleted for n of 9, 14, 21, 22, 25 and 31,
                // and for 13 only _1_3_13.
                D.DeleteField("H02222_T_1_2_9");    //課税所得金額
                D.DeleteField("H02222_T_1_3_9");    //課税所得金額
                D.DeleteField("H02222_T_1_3_13");
                D.DeleteField("H02222_T_1_1_14");
                D.DeleteField("H02222_T_1_2_14");
                D.DeleteField("H02222_T_1_3_14");
                D.DeleteField("H02222_T_1_1_21");
                D.DeleteField("H02222_T_1_2_21");
                D.DeleteField("H02222_T_1_3_21");
                D.DeleteField("H02222_T_1_1_22");   //源泉徴収税額の合計額
                D.DeleteField("H02222_T_1_2_22");   //源泉徴収税額の合計額
                D.DeleteField("H02222_T_1_3_22");   //源泉徴収税額の合計額
                D.DeleteField("H02222_T_1_1_25");
                D.DeleteField("H02222_T_1_2_25");
                D.DeleteField("H02222_T_1_3_25");
                D.DeleteField("H02222_T_1_1_31");   //社会保険料控除
                D.DeleteField("H02222_T_1_2_31");   //社会保険料控除
                D.DeleteField("H02222_T_1_3_31");   //社会保険料控除

                //Ｈ０４１００（公的年金等の源泉徴収簿）
                D.DeleteField("H04100_T_1_2_2");
                // The H04100 deletions cover the _1_2_ and _1_3_ keys ending in 2, 3 and 6.
                // _1_2_1, _1_3_1 and the other keys that got an attribute are not passed to
                // DeleteField.
                D.DeleteField("H04100_T_1_3_2");
                D.DeleteField("H04100_T_1_2_3");
                D.DeleteField("H04100_T_1_3_3");
                D.DeleteField("H04100_T_1_2_6");
                D.DeleteField("H04100_T_1_3_6");

                //Ｈ０４２００
                D.DeleteField("H04200_T_1_1_2");
                // These are nine H04200 keys: middle parts 1 to 3 for last parts 2, 3 and 6.
                D.DeleteField("H04200_T_1_2_2");
                D.DeleteField("H04200_T_1_3_2");
                D.DeleteField("H04200_T_1_1_3");
                D.DeleteField("H04200_T_1_2_3");
                D.DeleteField("H04200_T_1_3_3");
                D.DeleteField("H04200_T_1_1_6");
                D.DeleteField("H04200_T_1_2_6");
                D.DeleteField("H04200_T_1_3_6");

                //Ｈ０５１００
                D.DeleteField("H05100_T_1_2_14");
                // These are twelve H05100 keys, the _1_2_ and _1_3_ keys for last parts 14 to 19.
                // The _1_4_ keys for those rows, which the loop also marked, are not passed to
                // DeleteField.
                D.DeleteField("H05100_T_1_3_14");
                D.DeleteField("H05100_T_1_2_15");
                D.DeleteField("H05100_T_1_3_15");
                D.DeleteField("H05100_T_1_2_16");
                D.DeleteField("H05100_T_1_3_16");
                D.DeleteField("H05100_T_1_2_17");
                D.DeleteField("H05100_T_1_3_17");
                D.DeleteField("H05100_T_1_2_18");
                D.DeleteField("H05100_T_1_3_18");
                D.DeleteField("H05100_T_1_2_19");
                D.DeleteField("H05100_T_1_3_19");

                //Ｈ０５２２２
                D.DeleteField("H05222_T_1_1_14");
                // These are eighteen H05222 keys, middle parts 1 to 3 for last parts 14 to 19;
                // middle part 4 is left out.
                D.DeleteField("H05222_T_1_2_14");
                D.DeleteField("H05222_T_1_3_14");
                D.DeleteField("H05222_T_1_1_15");
                D.DeleteField("H05222_T_1_2_15");
                D.DeleteField("H05222_T_1_3_15");
                D.DeleteField("H05222_T_1_1_16");
                D.DeleteField("H05222_T_1_2_16");
                D.DeleteField("H05222_T_1_3_16");
                D.DeleteField("H05222_T_1_1_17");
                D.DeleteField("H05222_T_1_2_17");
                D.DeleteField("H05222_T_1_3_17");
                D.DeleteField("H05222_T_1_1_18");
                D.DeleteField("H05222_T_1_2_18");
                D.DeleteField("H05222_T_1_3_18");
                D.DeleteField("H05222_T_1_1_19");
                D.DeleteField("H05222_T_1_2_19");
                D.DeleteField("H05222_T_1_3_19");

                //Ｍ０１００１（ＡＮ第１表付加情報）
                D.DeleteField("M01001_T_2_1_1");
                // M01001_T_2_1_1 to _5, _2_2_1 to _5, _4_1_1, _4_1_2, _4_2_1, _4_2_2 and _3_1_1 go
                // to DeleteField. The _2_1_6 and higher keys and every _2_3_ key are not in this
                // list.
                D.DeleteField("M01001_T_2_1_2");
                D.DeleteField("M01001_T_2_1_3");
                D.DeleteField("M01001_T_2_1_4");
                D.DeleteField("M01001_T_2_1_5");
                D.DeleteField("M01001_T_2_2_1");
                D.DeleteField("M01001_T_2_2_2");
                D.DeleteField("M01001_T_2_2_3");
                D.DeleteField("M01001_T_2_2_4");
                D.DeleteField("M01001_T_2_2_5");
                D.DeleteField("M01001_T_4_1_1");
                D.DeleteField("M01001_T_4_1_2");
                D.DeleteField("M01001_T_4_2_1");
                D.DeleteField("M01001_T_4_2_2");
                D.DeleteField("M01001_T_3_1_1");
                // The M01001_T_1_1_1 copy runs only for OLDCHRISTIAN_ERA, and then only when
                // FileVersion, converted with Convert.ToSingle, is at most 1.02, or above 1.02
                // with K01000_T_4_1_4 at 0. Worked cases: 1.02 copies whatever the flag, 1.05 with
                // flag 0 copies, and 1.05 with flag 1 skips. A FileVersion that Convert.ToSingle
                // cannot convert throws, and the catch rethrows.
                if (D.FileEdition == Program.OLDCHRISTIAN_ERA)
                {
                    // 別表１しか送信しない場合の対応
                    if (Convert.ToSingle(D.FileVersion) <= 1.02f || (Convert.ToSingle(D.FileVersion) > 1.02f && D["K01000_T_4_1_4"].C == 0m))
                    {
                        // Only M01001_T_1_1_1 is written here, from the C value of M01000_T_1_1_1
                        // passed through Convert.ToString.
                        D["M01001_T_1_1_1"].SS = Convert.ToString(D["M01000_T_1_1_1"].C);
                    }
                }


                //Ｍ０２００１（ＡＮ第２表付加情報）
                D.DeleteField("M02001_T_2_1_1");
                // The M02001 deletions take last parts 1 to 5 and 11 to 18 of _2_1, _2_2 and _2_3,
                // last parts 1 and 2 of _5_1 to _5_3, and _4_1_2 and _4_1_3, 47 keys in all. The
                // _6 to _10 keys that got an attribute earlier are not here.
                D.DeleteField("M02001_T_2_1_2");
                D.DeleteField("M02001_T_2_1_3");
                D.DeleteField("M02001_T_2_1_4");
                D.DeleteField("M02001_T_2_1_5");
                D.DeleteField("M02001_T_2_1_11");
                D.DeleteField("M02001_T_2_1_12");
                D.DeleteField("M02001_T_2_1_13");
                D.DeleteField("M02001_T_2_1_14");
                D.DeleteField("M02001_T_2_1_15");
                D.DeleteField("M02001_T_2_1_16");
                D.DeleteField("M02001_T_2_1_17");
                D.DeleteField("M02001_T_2_1_18");
                D.DeleteField("M02001_T_5_1_1");
                D.DeleteField("M02001_T_5_1_2");
                D.DeleteField("M02001_T_2_2_1");
                D.DeleteField("M02001_T_2_2_2");
                D.DeleteField("M02001_T_2_2_3");
                D.DeleteField("M02001_T_2_2_4");
                D.DeleteField("M02001_T_2_2_5");
                D.DeleteField("M02001_T_2_2_11");
                D.DeleteField("M02001_T_2_2_12");
                D.DeleteField("M02001_T_2_2_13");
                D.DeleteField("M02001_T_2_2_14");
                D.DeleteField("M02001_T_2_2_15");
                D.DeleteField("M02001_T_2_2_16");
                D.DeleteField("M02001_T_2_2_17");
                D.DeleteField("M02001_T_2_2_18");
                D.DeleteField("M02001_T_5_2_1");
                D.DeleteField("M02001_T_5_2_2");
                D.DeleteField("M02001_T_2_3_1");
                D.DeleteField("M02001_T_2_3_2");
                D.DeleteField("M02001_T_2_3_3");
                D.DeleteField("M02001_T_2_3_4");
                D.DeleteField("M02001_T_2_3_5");
                D.DeleteField("M02001_T_2_3_11");
                D.DeleteField("M02001_T_2_3_12");
                D.DeleteField("M02001_T_2_3_13");
                D.DeleteField("M02001_T_2_3_14");
                D.DeleteField("M02001_T_2_3_15");
                D.DeleteField("M02001_T_2_3_16");
                D.DeleteField("M02001_T_2_3_17");
                D.DeleteField("M02001_T_2_3_18");
                D.DeleteField("M02001_T_5_3_1");
                D.DeleteField("M02001_T_5_3_2");
                D.DeleteField("M02001_T_4_1_2");
                D.DeleteField("M02001_T_4_1_3");
                // This is the same FileVersion and K01000_T_4_1_4 condition as for M01001,
                // evaluated again with its own Convert.ToSingle calls.
                if (D.FileEdition == Program.OLDCHRISTIAN_ERA)
                {
                    // 別表１しか送信しない場合の対応
                    if (Convert.ToSingle(D.FileVersion) <= 1.02f || (Convert.ToSingle(D.FileVersion) > 1.02f && D["K01000_T_4_1_4"].C == 0m))
                    {
                        // Copies the M02000_T_1_1_1 C value, as text, into M02001_T_1_1_1.
                        D["M02001_T_1_1_1"].SS = Convert.ToString(D["M02000_T_1_1_1"].C);
                    }
                }


                //Ｍ０３００１（ＡＮ第３表付加情報）
                D.DeleteField("M03001_T_2_1_1");
                // Sixty-one M03001 keys go: last parts 1 to 30 of _2_1 and _2_2, and _3_1_1.
                D.DeleteField("M03001_T_2_1_2");
                D.DeleteField("M03001_T_2_1_3");
                D.DeleteField("M03001_T_2_1_4");
                D.DeleteField("M03001_T_2_1_5");
                D.DeleteField("M03001_T_2_1_6");
                D.DeleteField("M03001_T_2_1_7");
                D.DeleteField("M03001_T_2_1_8");
                D.DeleteField("M03001_T_2_1_9");
                D.DeleteField("M03001_T_2_1_10");
                D.DeleteField("M03001_T_2_1_11");
                D.DeleteField("M03001_T_2_1_12");
                D.DeleteField("M03001_T_2_1_13");
                D.DeleteField("M03001_T_2_1_14");
                D.DeleteField("M03001_T_2_1_15");
                D.DeleteField("M03001_T_2_1_16");
                D.DeleteField("M03001_T_2_1_17");
                D.DeleteField("M03001_T_2_1_18");
                D.DeleteField("M03001_T_2_1_19");
                D.DeleteField("M03001_T_2_1_20");
                D.DeleteField("M03001_T_2_1_21");
                D.DeleteField("M03001_T_2_1_22");
                D.DeleteField("M03001_T_2_1_23");
                D.DeleteField("M03001_T_2_1_24");
                D.DeleteField("M03001_T_2_1_25");
                D.DeleteField("M03001_T_2_1_26");
                D.DeleteField("M03001_T_2_1_27");
                D.DeleteField("M03001_T_2_1_28");
                D.DeleteField("M03001_T_2_1_29");
                D.DeleteField("M03001_T_2_1_30");
                D.DeleteField("M03001_T_2_2_1");
                D.DeleteField("M03001_T_2_2_2");
                D.DeleteField("M03001_T_2_2_3");
                D.DeleteField("M03001_T_2_2_4");
                D.DeleteField("M03001_T_2_2_5");
                D.DeleteField("M03001_T_2_2_6");
                D.DeleteField("M03001_T_2_2_7");
                D.DeleteField("M03001_T_2_2_8");
                D.DeleteField("M03001_T_2_2_9");
                D.DeleteField("M03001_T_2_2_10");
                D.DeleteField("M03001_T_2_2_11");
                D.DeleteField("M03001_T_2_2_12");
                D.DeleteField("M03001_T_2_2_13");
                D.DeleteField("M03001_T_2_2_14");
                D.DeleteField("M03001_T_2_2_15");
                D.DeleteField("M03001_T_2_2_16");
                D.DeleteField("M03001_T_2_2_17");
                D.DeleteField("M03001_T_2_2_18");
                D.DeleteField("M03001_T_2_2_19");
                D.DeleteField("M03001_T_2_2_20");
                D.DeleteField("M03001_T_2_2_21");
                D.DeleteField("M03001_T_2_2_22");
                D.DeleteField("M03001_T_2_2_23");
                D.DeleteField("M03001_T_2_2_24");
                D.DeleteField("M03001_T_2_2_25");
                D.DeleteField("M03001_T_2_2_26");
                D.DeleteField("M03001_T_2_2_27");
                D.DeleteField("M03001_T_2_2_28");
                D.DeleteField("M03001_T_2_2_29");
                D.DeleteField("M03001_T_2_2_30");
                D.DeleteField("M03001_T_3_1_1");
                // This repeats the M01001 condition a third time, here guarding the M03000 to
                // M03001 copy.
                if (D.FileEdition == Program.OLDCHRISTIAN_ERA)
                {
                    // 別表１しか送信しない場合の対応
                    if (Convert.ToSingle(D.FileVersion) <= 1.02f || (Convert.ToSingle(D.FileVersion) > 1.02f && D["K01000_T_4_1_4"].C == 0m))
                    {
                        D["M03001_T_1_1_1"].SS = Convert.ToString(D["M03000_T_1_1_1"].C);
                    }
                }


                //Ｍ００３８１～３（ＡＮ付表付加情報）
                D.DeleteField("M00381_T_1_1_12");
                // For M00381, the _1_1_ keys ending in 12 to 15 and 17 to 20 go, leaving _1_1_16
                // out. The same eight endings are used for M00382 and M00391 below.
                D.DeleteField("M00381_T_1_1_13");
                D.DeleteField("M00381_T_1_1_14");
                D.DeleteField("M00381_T_1_1_15");
                D.DeleteField("M00381_T_1_1_17");
                D.DeleteField("M00381_T_1_1_18");
                D.DeleteField("M00381_T_1_1_19");
                D.DeleteField("M00381_T_1_1_20");
                // This clears C columns in every M003811 row: C2, C12 and C17 get String.Empty,
                // and C1, C3, C4, C13 to C15 and C18 to C20 get 0. C5 to C11 and C16 are not
                // written. No A_ column is written here, so the A_C5 to A_C7 values set earlier
                // are kept.
                foreach (DataRow r in D.T.Tables["M003811"].Rows)
                {
                    r.BeginEdit();
                    r["C2"] = String.Empty;
                    r["C1"] = 0;
                    r["C12"] = String.Empty;
                    r["C13"] = 0;
                    r["C14"] = 0;              //（不動）収入金額
                    r["C15"] = 0;              //（不動）必要経費
                    r["C17"] = String.Empty;
                    r["C18"] = 0;
                    r["C19"] = 0;              //（不動）収入金額
                    r["C20"] = 0;              //（不動）必要経費
                    r["C3"] = 0;
                    r["C4"] = 0;
                    r.EndEdit();
                }
                // M00381_T_2_1_8 and _9 close the M00381 group, and the M00382 keys follow with
                // the same eight _1_1_ endings.
                D.DeleteField("M00381_T_2_1_8");
                D.DeleteField("M00381_T_2_1_9");
                D.DeleteField("M00382_T_1_1_12");
                D.DeleteField("M00382_T_1_1_13");
                D.DeleteField("M00382_T_1_1_14");
                D.DeleteField("M00382_T_1_1_15");
                D.DeleteField("M00382_T_1_1_17");
                D.DeleteField("M00382_T_1_1_18");
                D.DeleteField("M00382_T_1_1_19");
                D.DeleteField("M00382_T_1_1_20");
                // In the M003821 rows, C10 becomes String.Empty and C1 to C3, C5 and C7 become 0.
                // C4, C6, C8 and C9 and the A_ columns set earlier are not written.
                foreach (DataRow r in D.T.Tables["M003821"].Rows)
                {
                    r.BeginEdit();
                    r["C10"] = String.Empty;
                    r["C1"] = 0;
                    r["C2"] = 0;
                    r["C3"] = 0;
                    r["C5"] = 0;
                    r["C7"] = 0;
                    r.EndEdit();
                }
                D.DeleteField("M00382_T_2_1_10");
                D.DeleteField("M00382_T_2_1_11");
                D.DeleteField("M00391_T_1_1_12");
                D.DeleteField("M00391_T_1_1_13");
                D.DeleteField("M00391_T_1_1_14");
                D.DeleteField("M00391_T_1_1_15");
                D.DeleteField("M00391_T_1_1_17");
                D.DeleteField("M00391_T_1_1_18");
                D.DeleteField("M00391_T_1_1_19");
                D.DeleteField("M00391_T_1_1_20");
                // In the M003911 rows, C10 becomes String.Empty and C1, C2, C4, C5, C7 and C8
                // become 0. C3, C6 and C9 are not written, and A_C3 keeps its attribute.
                foreach (DataRow r in D.T.Tables["M003911"].Rows)
                {
                    r.BeginEdit();
                    r["C10"] = String.Empty;
                    r["C1"] = 0;
                    r["C2"] = 0;
                    r["C4"] = 0;
                    r["C5"] = 0;
                    r["C7"] = 0;
                    r["C8"] = 0;
                    r.EndEdit();
                }
                // The M00391_T_2 deletions (_2_1_9 to _11, _2_1_15, _2_1_16, _2_2_11, _2_2_13,
                // _2_2_15 and _2_2_16) leave out _2_1_12, _2_2_12 and _2_2_14, the three keys
                // given an attribute earlier.
                D.DeleteField("M00391_T_2_1_9");
                D.DeleteField("M00391_T_2_1_10");
                D.DeleteField("M00391_T_2_1_11");
                D.DeleteField("M00391_T_2_2_11");
                D.DeleteField("M00391_T_2_2_13");
                D.DeleteField("M00391_T_2_1_15");
                D.DeleteField("M00391_T_2_2_15");
                D.DeleteField("M00391_T_2_1_16");
                D.DeleteField("M00391_T_2_2_16");

                //Ｍ０４００１（Ｍ０４）
                D.DeleteField("M04001_T_1_1_4");
                // After M04001_T_1_1_4 above, the M04001 deletions take the _2_12_, _2_4_, _2_5_,
                // _2_6_ and _2_7_ keys for last parts 1 to 10, 50 in all. M04001_T_1_1_1 to _3,
                // zeroed earlier, are not deleted.
                D.DeleteField("M04001_T_2_12_1");
                D.DeleteField("M04001_T_2_4_1");
                D.DeleteField("M04001_T_2_5_1");
                D.DeleteField("M04001_T_2_6_1");
                D.DeleteField("M04001_T_2_7_1");
                D.DeleteField("M04001_T_2_12_2");
                D.DeleteField("M04001_T_2_4_2");
                D.DeleteField("M04001_T_2_5_2");
                D.DeleteField("M04001_T_2_6_2");
                D.DeleteField("M04001_T_2_7_2");
                D.DeleteField("M04001_T_2_12_3");
                D.DeleteField("M04001_T_2_4_3");
                D.DeleteField("M04001_T_2_5_3");
                D.DeleteField("M04001_T_2_6_3");
                D.DeleteField("M04001_T_2_7_3");
                D.DeleteField("M04001_T_2_12_4");
                D.DeleteField("M04001_T_2_4_4");
                D.DeleteField("M04001_T_2_5_4");
                D.DeleteField("M04001_T_2_6_4");
                D.DeleteField("M04001_T_2_7_4");
                D.DeleteField("M04001_T_2_12_5");
                D.DeleteField("M04001_T_2_4_5");
                D.DeleteField("M04001_T_2_5_5");
                D.DeleteField("M04001_T_2_6_5");
                D.DeleteField("M04001_T_2_7_5");
                D.DeleteField("M04001_T_2_12_6");
                D.DeleteField("M04001_T_2_4_6");
                D.DeleteField("M04001_T_2_5_6");
                D.DeleteField("M04001_T_2_6_6");
                D.DeleteField("M04001_T_2_7_6");
                D.DeleteField("M04001_T_2_12_7");
                D.DeleteField("M04001_T_2_4_7");
                D.DeleteField("M04001_T_2_5_7");
                D.DeleteField("M04001_T_2_6_7");
                D.DeleteField("M04001_T_2_7_7");
                D.DeleteField("M04001_T_2_12_8");
                D.DeleteField("M04001_T_2_4_8");
                D.DeleteField("M04001_T_2_5_8");
                D.DeleteField("M04001_T_2_6_8");
                D.DeleteField("M04001_T_2_7_8");
                D.DeleteField("M04001_T_2_12_9");
                D.DeleteField("M04001_T_2_4_9");
                D.DeleteField("M04001_T_2_5_9");
                D.DeleteField("M04001_T_2_6_9");
                D.DeleteField("M04001_T_2_7_9");
                D.DeleteField("M04001_T_2_12_10");
                D.DeleteField("M04001_T_2_4_10");
                D.DeleteField("M04001_T_2_5_10");
                D.DeleteField("M04001_T_2_6_10");
                D.DeleteField("M04001_T_2_7_10");
                // This deletes M04001_T_3_3_1 to _10, all ten last parts of that one middle part.
                D.DeleteField("M04001_T_3_3_1");
                D.DeleteField("M04001_T_3_3_2");
                D.DeleteField("M04001_T_3_3_3");
                D.DeleteField("M04001_T_3_3_4");
                D.DeleteField("M04001_T_3_3_5");
                D.DeleteField("M04001_T_3_3_6");
                D.DeleteField("M04001_T_3_3_7");
                D.DeleteField("M04001_T_3_3_8");
                D.DeleteField("M04001_T_3_3_9");
                D.DeleteField("M04001_T_3_3_10");
                // These are the _4_2_ and _4_3_ keys for last parts 1 to 4 and 6 to 8, 14 keys,
                // then _4_4_10; last part 5 is not in the list.
                D.DeleteField("M04001_T_4_2_1");
                D.DeleteField("M04001_T_4_3_1");
                D.DeleteField("M04001_T_4_2_2");
                D.DeleteField("M04001_T_4_3_2");
                D.DeleteField("M04001_T_4_2_3");
                D.DeleteField("M04001_T_4_3_3");
                D.DeleteField("M04001_T_4_2_4");
                D.DeleteField("M04001_T_4_3_4");
                D.DeleteField("M04001_T_4_2_6");
                D.DeleteField("M04001_T_4_3_6");
                D.DeleteField("M04001_T_4_2_7");
                D.DeleteField("M04001_T_4_3_7");
                D.DeleteField("M04001_T_4_2_8");
                D.DeleteField("M04001_T_4_3_8");
                D.DeleteField("M04001_T_4_4_10");
                // The _5_ group runs only to last part 5: the _5_12_ and _5_4_ to _5_7_ keys for 1
                // to 5, 25 keys.
                D.DeleteField("M04001_T_5_12_1");
                D.DeleteField("M04001_T_5_4_1");
                D.DeleteField("M04001_T_5_5_1");
                D.DeleteField("M04001_T_5_6_1");
                D.DeleteField("M04001_T_5_7_1");
                D.DeleteField("M04001_T_5_12_2");
                D.DeleteField("M04001_T_5_4_2");
                D.DeleteField("M04001_T_5_5_2");
                D.DeleteField("M04001_T_5_6_2");
                D.DeleteField("M04001_T_5_7_2");
                D.DeleteField("M04001_T_5_12_3");
                D.DeleteField("M04001_T_5_4_3");
                D.DeleteField("M04001_T_5_5_3");
                D.DeleteField("M04001_T_5_6_3");
                D.DeleteField("M04001_T_5_7_3");
                D.DeleteField("M04001_T_5_12_4");
                D.DeleteField("M04001_T_5_4_4");
                D.DeleteField("M04001_T_5_5_4");
                D.DeleteField("M04001_T_5_6_4");
                D.DeleteField("M04001_T_5_7_4");
                D.DeleteField("M04001_T_5_12_5");
                D.DeleteField("M04001_T_5_4_5");
                D.DeleteField("M04001_T_5_5_5");
                D.DeleteField("M04001_T_5_6_5");
                D.DeleteField("M04001_T_5_7_5");
                // These cover eight middle parts (_6_2_, _6_10_ and _6_4_ to _6_9_) for last parts
                // 1 to 10, 80 keys.
                D.DeleteField("M04001_T_6_2_1");
                D.DeleteField("M04001_T_6_10_1");
                D.DeleteField("M04001_T_6_4_1");
                D.DeleteField("M04001_T_6_5_1");
                D.DeleteField("M04001_T_6_6_1");
                D.DeleteField("M04001_T_6_7_1");
                D.DeleteField("M04001_T_6_8_1");
                D.DeleteField("M04001_T_6_9_1");
                D.DeleteField("M04001_T_6_2_2");
                D.DeleteField("M04001_T_6_10_2");
                D.DeleteField("M04001_T_6_4_2");
                D.DeleteField("M04001_T_6_5_2");
                D.DeleteField("M04001_T_6_6_2");
                D.DeleteField("M04001_T_6_7_2");
                D.DeleteField("M04001_T_6_8_2");
                D.DeleteField("M04001_T_6_9_2");
                D.DeleteField("M04001_T_6_2_3");
                D.DeleteField("M04001_T_6_10_3");
                D.DeleteField("M04001_T_6_4_3");
                D.DeleteField("M04001_T_6_5_3");
                D.DeleteField("M04001_T_6_6_3");
                D.DeleteField("M04001_T_6_7_3");
                D.DeleteField("M04001_T_6_8_3");
                D.DeleteField("M04001_T_6_9_3");
                D.DeleteField("M04001_T_6_2_4");
                D.DeleteField("M04001_T_6_10_4");
                D.DeleteField("M04001_T_6_4_4");
                D.DeleteField("M04001_T_6_5_4");
                D.DeleteField("M04001_T_6_6_4");
                D.DeleteField("M04001_T_6_7_4");
                D.DeleteField("M04001_T_6_8_4");
                D.DeleteField("M04001_T_6_9_4");
                D.DeleteField("M04001_T_6_2_5");
                D.DeleteField("M04001_T_6_10_5");
                D.DeleteField("M04001_T_6_4_5");
                D.DeleteField("M04001_T_6_5_5");
                D.DeleteField("M04001_T_6_6_5");
                D.DeleteField("M04001_T_6_7_5");
                D.DeleteField("M04001_T_6_8_5");
                D.DeleteField("M04001_T_6_9_5");
                D.DeleteField("M04001_T_6_2_6");
                D.DeleteField("M04001_T_6_10_6");
                D.DeleteField("M04001_T_6_4_6");
                D.DeleteField("M04001_T_6_5_6");
                D.DeleteField("M04001_T_6_6_6");
                D.DeleteField("M04001_T_6_7_6");
                D.DeleteField("M04001_T_6_8_6");
                D.DeleteField("M04001_T_6_9_6");
                D.DeleteField("M04001_T_6_2_7");
                D.DeleteField("M04001_T_6_10_7");
                D.DeleteField("M04001_T_6_4_7");
                D.DeleteField("M04001_T_6_5_7");
                D.DeleteField("M04001_T_6_6_7");
                D.DeleteField("M04001_T_6_7_7");
                D.DeleteField("M04001_T_6_8_7");
                D.DeleteField("M04001_T_6_9_7");
                D.DeleteField("M04001_T_6_2_8");
                D.DeleteField("M04001_T_6_10_8");
                D.DeleteField("M04001_T_6_4_8");
                D.DeleteField("M04001_T_6_5_8");
                D.DeleteField("M04001_T_6_6_8");
                D.DeleteField("M04001_T_6_7_8");
                D.DeleteField("M04001_T_6_8_8");
                D.DeleteField("M04001_T_6_9_8");
                D.DeleteField("M04001_T_6_2_9");
                D.DeleteField("M04001_T_6_10_9");
                D.DeleteField("M04001_T_6_4_9");
                D.DeleteField("M04001_T_6_5_9");
                D.DeleteField("M04001_T_6_6_9");
                D.DeleteField("M04001_T_6_7_9");
                D.DeleteField("M04001_T_6_8_9");
                D.DeleteField("M04001_T_6_9_9");
                D.DeleteField("M04001_T_6_2_10");
                D.DeleteField("M04001_T_6_10_10");
                D.DeleteField("M04001_T_6_4_10");
                D.DeleteField("M04001_T_6_5_10");
                D.DeleteField("M04001_T_6_6_10");
                D.DeleteField("M04001_T_6_7_10");
                D.DeleteField("M04001_T_6_8_10");
                D.DeleteField("M04001_T_6_9_10");
                // M04001_T_7_1_1 is the only _7_ key deleted for M04001.
                D.DeleteField("M04001_T_7_1_1");

                //Ｍ０５００１（Ｍ０５）
                D.DeleteField("M05001_T_1_1_4");
                // M05001 mirrors the M04001 structure with shorter ranges: the _2_, _3_3_, _5_ and
                // _6_ groups all stop at last part 5 instead of 10.
                D.DeleteField("M05001_T_2_12_1");
                D.DeleteField("M05001_T_2_4_1");
                D.DeleteField("M05001_T_2_5_1");
                D.DeleteField("M05001_T_2_6_1");
                D.DeleteField("M05001_T_2_7_1");
                D.DeleteField("M05001_T_2_12_2");
                D.DeleteField("M05001_T_2_4_2");
                D.DeleteField("M05001_T_2_5_2");
                D.DeleteField("M05001_T_2_6_2");
                D.DeleteField("M05001_T_2_7_2");
                D.DeleteField("M05001_T_2_12_3");
                D.DeleteField("M05001_T_2_4_3");
                D.DeleteField("M05001_T_2_5_3");
                D.DeleteField("M05001_T_2_6_3");
                D.DeleteField("M05001_T_2_7_3");
                D.DeleteField("M05001_T_2_12_4");
                D.DeleteField("M05001_T_2_4_4");
                D.DeleteField("M05001_T_2_5_4");
                D.DeleteField("M05001_T_2_6_4");
                D.DeleteField("M05001_T_2_7_4");
                D.DeleteField("M05001_T_2_12_5");
                D.DeleteField("M05001_T_2_4_5");
                D.DeleteField("M05001_T_2_5_5");
                D.DeleteField("M05001_T_2_6_5");
                D.DeleteField("M05001_T_2_7_5");
                D.DeleteField("M05001_T_3_3_1");
                D.DeleteField("M05001_T_3_3_2");
                D.DeleteField("M05001_T_3_3_3");
                D.DeleteField("M05001_T_3_3_4");
                D.DeleteField("M05001_T_3_3_5");
                // The _4_2_ and _4_3_ pairs use last parts 1 to 3, 5, 6 and 8 to 10, skipping 4
                // and 7, and are followed by _4_4_13.
                D.DeleteField("M05001_T_4_2_1");
                D.DeleteField("M05001_T_4_3_1");
                D.DeleteField("M05001_T_4_2_2");
                D.DeleteField("M05001_T_4_3_2");
                D.DeleteField("M05001_T_4_2_3");
                D.DeleteField("M05001_T_4_3_3");
                D.DeleteField("M05001_T_4_2_5");
                D.DeleteField("M05001_T_4_3_5");
                D.DeleteField("M05001_T_4_2_6");
                D.DeleteField("M05001_T_4_3_6");
                D.DeleteField("M05001_T_4_2_8");
                D.DeleteField("M05001_T_4_3_8");
                D.DeleteField("M05001_T_4_2_9");
                D.DeleteField("M05001_T_4_3_9");
                D.DeleteField("M05001_T_4_2_10");
                D.DeleteField("M05001_T_4_3_10");
                D.DeleteField("M05001_T_4_4_13");
                D.DeleteField("M05001_T_5_12_1");
                D.DeleteField("M05001_T_5_4_1");
                D.DeleteField("M05001_T_5_5_1");
                D.DeleteField("M05001_T_5_6_1");
                D.DeleteField("M05001_T_5_7_1");
                D.DeleteField("M05001_T_5_12_2");
                D.DeleteField("M05001_T_5_4_2");
                D.DeleteField("M05001_T_5_5_2");
                D.DeleteField("M05001_T_5_6_2");
                D.DeleteField("M05001_T_5_7_2");
                D.DeleteField("M05001_T_5_12_3");
                D.DeleteField("M05001_T_5_4_3");
                D.DeleteField("M05001_T_5_5_3");
                D.DeleteField("M05001_T_5_6_3");
                D.DeleteField("M05001_T_5_7_3");
                D.DeleteField("M05001_T_5_12_4");
                D.DeleteField("M05001_T_5_4_4");
                D.DeleteField("M05001_T_5_5_4");
                D.DeleteField("M05001_T_5_6_4");
                D.DeleteField("M05001_T_5_7_4");
                D.DeleteField("M05001_T_5_12_5");
                D.DeleteField("M05001_T_5_4_5");
                D.DeleteField("M05001_T_5_5_5");
                D.DeleteField("M05001_T_5_6_5");
                D.DeleteField("M05001_T_5_7_5");
                // These are forty keys: eight middle parts for last parts 1 to 5.
                D.DeleteField("M05001_T_6_2_1");
                D.DeleteField("M05001_T_6_10_1");
                D.DeleteField("M05001_T_6_4_1");
                D.DeleteField("M05001_T_6_5_1");
                D.DeleteField("M05001_T_6_6_1");
                D.DeleteField("M05001_T_6_7_1");
                D.DeleteField("M05001_T_6_8_1");
                D.DeleteField("M05001_T_6_9_1");
                D.DeleteField("M05001_T_6_2_2");
                D.DeleteField("M05001_T_6_10_2");
                D.DeleteField("M05001_T_6_4_2");
                D.DeleteField("M05001_T_6_5_2");
                D.DeleteField("M05001_T_6_6_2");
                D.DeleteField("M05001_T_6_7_2");
                D.DeleteField("M05001_T_6_8_2");
                D.DeleteField("M05001_T_6_9_2");
                D.DeleteField("M05001_T_6_2_3");
                D.DeleteField("M05001_T_6_10_3");
                D.DeleteField("M05001_T_6_4_3");
                D.DeleteField("M05001_T_6_5_3");
                D.DeleteField("M05001_T_6_6_3");
                D.DeleteField("M05001_T_6_7_3");
                D.DeleteField("M05001_T_6_8_3");
                D.DeleteField("M05001_T_6_9_3");
                D.DeleteField("M05001_T_6_2_4");
                D.DeleteField("M05001_T_6_10_4");
                D.DeleteField("M05001_T_6_4_4");
                D.DeleteField("M05001_T_6_5_4");
                D.DeleteField("M05001_T_6_6_4");
                D.DeleteField("M05001_T_6_7_4");
                D.DeleteField("M05001_T_6_8_4");
                D.DeleteField("M05001_T_6_9_4");
                D.DeleteField("M05001_T_6_2_5");
                D.DeleteField("M05001_T_6_10_5");
                D.DeleteField("M05001_T_6_4_5");
                D.DeleteField("M05001_T_6_5_5");
                D.DeleteField("M05001_T_6_6_5");
                D.DeleteField("M05001_T_6_7_5");
                D.DeleteField("M05001_T_6_8_5");
                D.DeleteField("M05001_T_6_9_5");
                // M05001_T_7_1_3 takes the place M04001_T_7_1_1 has in the M04001 list.
                D.DeleteField("M05001_T_7_1_3");

                //Ｍ２１０００（Ｍ２１へ移行）
                D.DeleteField("M21000_T_1_2_1");
                // The M21000 deletions use only the middle parts 2, 4, 5 and 6, so the _1_3_ keys
                // given an attribute earlier and M21000_T_3_1_2 and _3 are not in this list. Not
                // every middle part appears for every last part: last part 1 has _2_, _4_, _5_ and
                // _6_, but last part 8 has no _5_.
                D.DeleteField("M21000_T_1_4_1");
                D.DeleteField("M21000_T_1_5_1");
                D.DeleteField("M21000_T_1_6_1");
                D.DeleteField("M21000_T_1_2_3");
                D.DeleteField("M21000_T_1_4_3");
                D.DeleteField("M21000_T_1_5_3");
                D.DeleteField("M21000_T_1_6_3");
                D.DeleteField("M21000_T_1_2_8");
                D.DeleteField("M21000_T_1_4_8");
                D.DeleteField("M21000_T_1_6_8");
                D.DeleteField("M21000_T_1_2_9");
                D.DeleteField("M21000_T_1_4_9");
                D.DeleteField("M21000_T_1_6_9");
                D.DeleteField("M21000_T_1_4_10");
                D.DeleteField("M21000_T_1_6_10");
                D.DeleteField("M21000_T_1_2_11");
                D.DeleteField("M21000_T_1_4_11");
                D.DeleteField("M21000_T_1_6_11");
                D.DeleteField("M21000_T_1_2_12");
                D.DeleteField("M21000_T_1_4_12");
                D.DeleteField("M21000_T_1_5_12");
                D.DeleteField("M21000_T_1_6_12");
                D.DeleteField("M21000_T_1_2_13");
                D.DeleteField("M21000_T_1_4_13");
                D.DeleteField("M21000_T_1_5_13");
                D.DeleteField("M21000_T_1_6_13");
                D.DeleteField("M21000_T_1_2_14");
                D.DeleteField("M21000_T_1_4_14");
                D.DeleteField("M21000_T_1_5_14");
                D.DeleteField("M21000_T_1_6_14");
                D.DeleteField("M21000_T_1_2_15");
                // Last part 15 has only _1_2_15, and 16 has only _1_4_16 and _1_6_16.
                D.DeleteField("M21000_T_1_4_16");
                D.DeleteField("M21000_T_1_6_16");
                D.DeleteField("M21000_T_1_4_17");
                D.DeleteField("M21000_T_1_5_17");
                D.DeleteField("M21000_T_1_6_17");
                D.DeleteField("M21000_T_1_2_18");
                D.DeleteField("M21000_T_1_2_19");
                D.DeleteField("M21000_T_1_4_19");
                D.DeleteField("M21000_T_1_5_19");
                D.DeleteField("M21000_T_1_6_19");
                D.DeleteField("M21000_T_1_2_20");
                D.DeleteField("M21000_T_1_4_20");
                D.DeleteField("M21000_T_1_6_20");
                D.DeleteField("M21000_T_1_2_21");
                D.DeleteField("M21000_T_1_4_21");
                D.DeleteField("M21000_T_1_6_21");
                D.DeleteField("M21000_T_1_2_22");
                D.DeleteField("M21000_T_1_2_23");
                D.DeleteField("M21000_T_1_4_23");
                D.DeleteField("M21000_T_1_6_23");
                D.DeleteField("M21000_T_1_2_24");
                D.DeleteField("M21000_T_1_2_25");
                D.DeleteField("M21000_T_1_4_25");
                D.DeleteField("M21000_T_1_5_25");
                D.DeleteField("M21000_T_1_6_25");
                D.DeleteField("M21000_T_1_2_26");
                D.DeleteField("M21000_T_1_4_26");
                D.DeleteField("M21000_T_1_5_26");
                D.DeleteField("M21000_T_1_6_26");
                D.DeleteField("M21000_T_1_2_27");
                D.DeleteField("M21000_T_1_4_27");
                D.DeleteField("M21000_T_1_5_27");
                D.DeleteField("M21000_T_1_6_27");
                D.DeleteField("M21000_T_1_2_28");
                D.DeleteField("M21000_T_1_4_28");
                D.DeleteField("M21000_T_1_5_28");
                D.DeleteField("M21000_T_1_6_28");
                D.DeleteField("M21000_T_1_2_29");
                D.DeleteField("M21000_T_1_4_29");
                D.DeleteField("M21000_T_1_5_29");
                D.DeleteField("M21000_T_1_6_29");
                D.DeleteField("M21000_T_1_2_30");
                D.DeleteField("M21000_T_1_4_30");
                D.DeleteField("M21000_T_1_5_30");
                D.DeleteField("M21000_T_1_6_30");
                D.DeleteField("M21000_T_1_2_31");
                D.DeleteField("M21000_T_1_4_31");
                D.DeleteField("M21000_T_1_5_31");
                D.DeleteField("M21000_T_1_6_31");

                //Ｍ２２０００（Ｍ２２へ移行）
                D.DeleteField("M22000_T_1_2_1");
                // These are the M22000 deletions, again only in middle parts 2, 4, 5 and 6; the
                // _1_3_ keys with an attribute are not named.
                D.DeleteField("M22000_T_1_4_1");
                D.DeleteField("M22000_T_1_6_1");
                D.DeleteField("M22000_T_1_2_2");
                D.DeleteField("M22000_T_1_4_2");
                D.DeleteField("M22000_T_1_6_2");
                D.DeleteField("M22000_T_1_2_3");
                D.DeleteField("M22000_T_1_4_3");
                D.DeleteField("M22000_T_1_5_3");
                D.DeleteField("M22000_T_1_6_3");
                D.DeleteField("M22000_T_1_2_5");
                D.DeleteField("M22000_T_1_4_5");
                D.DeleteField("M22000_T_1_6_5");
                D.DeleteField("M22000_T_1_2_6");
                D.DeleteField("M22000_T_1_4_7");
                D.DeleteField("M22000_T_1_6_7");
                D.DeleteField("M22000_T_1_2_8");
                D.DeleteField("M22000_T_1_2_9");
                D.DeleteField("M22000_T_1_2_10");
                D.DeleteField("M22000_T_1_4_10");
                D.DeleteField("M22000_T_1_6_10");
                D.DeleteField("M22000_T_1_2_11");
                D.DeleteField("M22000_T_1_4_11");
                D.DeleteField("M22000_T_1_6_11");
                D.DeleteField("M22000_T_1_2_12");
                D.DeleteField("M22000_T_1_4_12");
                D.DeleteField("M22000_T_1_5_12");
                D.DeleteField("M22000_T_1_6_12");
                D.DeleteField("M22000_T_1_2_13");
                D.DeleteField("M22000_T_1_4_13");
                D.DeleteField("M22000_T_1_5_13");
                D.DeleteField("M22000_T_1_6_13");

                //Ｍ２３０００（Ｍ２３へ移行）
                D.DeleteField("M23000_T_1_2_1");
                // M23000 uses the same middle parts as M21000, including the extra last parts 37
                // and 38, which have no _1_2_ key here.
                D.DeleteField("M23000_T_1_4_1");
                D.DeleteField("M23000_T_1_5_1");
                D.DeleteField("M23000_T_1_6_1");
                D.DeleteField("M23000_T_1_4_37");
                D.DeleteField("M23000_T_1_5_37");
                D.DeleteField("M23000_T_1_6_37");
                D.DeleteField("M23000_T_1_2_2");
                D.DeleteField("M23000_T_1_4_2");
                D.DeleteField("M23000_T_1_5_2");
                D.DeleteField("M23000_T_1_6_2");
                D.DeleteField("M23000_T_1_2_3");
                D.DeleteField("M23000_T_1_4_3");
                D.DeleteField("M23000_T_1_5_3");
                D.DeleteField("M23000_T_1_6_3");
                D.DeleteField("M23000_T_1_4_38");
                D.DeleteField("M23000_T_1_5_38");
                D.DeleteField("M23000_T_1_6_38");
                D.DeleteField("M23000_T_1_2_8");
                D.DeleteField("M23000_T_1_4_8");
                D.DeleteField("M23000_T_1_6_8");
                D.DeleteField("M23000_T_1_2_9");
                D.DeleteField("M23000_T_1_4_9");
                D.DeleteField("M23000_T_1_5_9");
                D.DeleteField("M23000_T_1_6_9");
                D.DeleteField("M23000_T_1_2_10");
                D.DeleteField("M23000_T_1_4_10");
                D.DeleteField("M23000_T_1_6_10");
                D.DeleteField("M23000_T_1_2_11");
                D.DeleteField("M23000_T_1_4_11");
                D.DeleteField("M23000_T_1_5_11");
                D.DeleteField("M23000_T_1_6_11");
                D.DeleteField("M23000_T_1_2_12");
                D.DeleteField("M23000_T_1_4_12");
                D.DeleteField("M23000_T_1_5_12");
                D.DeleteField("M23000_T_1_6_12");
                D.DeleteField("M23000_T_1_4_13");
                D.DeleteField("M23000_T_1_6_13");
                D.DeleteField("M23000_T_1_4_14");
                D.DeleteField("M23000_T_1_6_14");
                D.DeleteField("M23000_T_1_4_15");
                D.DeleteField("M23000_T_1_6_15");
                D.DeleteField("M23000_T_1_4_16");
                D.DeleteField("M23000_T_1_6_16");
                D.DeleteField("M23000_T_1_2_17");
                D.DeleteField("M23000_T_1_4_17");
                D.DeleteField("M23000_T_1_6_17");
                D.DeleteField("M23000_T_1_4_18");
                D.DeleteField("M23000_T_1_6_18");
                D.DeleteField("M23000_T_1_2_19");
                D.DeleteField("M23000_T_1_2_20");
                D.DeleteField("M23000_T_1_2_21");
                D.DeleteField("M23000_T_1_4_21");
                D.DeleteField("M23000_T_1_6_21");
                D.DeleteField("M23000_T_1_2_22");
                D.DeleteField("M23000_T_1_4_22");
                D.DeleteField("M23000_T_1_6_22");
                D.DeleteField("M23000_T_1_2_23");
                D.DeleteField("M23000_T_1_2_24");
                D.DeleteField("M23000_T_1_4_24");
                D.DeleteField("M23000_T_1_6_24");
                D.DeleteField("M23000_T_1_2_25");
                D.DeleteField("M23000_T_1_4_25");
                D.DeleteField("M23000_T_1_6_25");
                D.DeleteField("M23000_T_1_2_26");
                D.DeleteField("M23000_T_1_2_27");
                D.DeleteField("M23000_T_1_4_27");
                D.DeleteField("M23000_T_1_5_27");
                D.DeleteField("M23000_T_1_6_27");
                D.DeleteField("M23000_T_1_2_28");
                D.DeleteField("M23000_T_1_4_28");
                D.DeleteField("M23000_T_1_5_28");
                D.DeleteField("M23000_T_1_6_28");
                D.DeleteField("M23000_T_1_2_29");
                D.DeleteField("M23000_T_1_4_29");
                D.DeleteField("M23000_T_1_5_29");
                D.DeleteField("M23000_T_1_6_29");
                D.DeleteField("M23000_T_1_2_30");
                D.DeleteField("M23000_T_1_4_30");
                D.DeleteField("M23000_T_1_5_30");
                D.DeleteField("M23000_T_1_6_30");
                // M23000_T_1_1_34 is the one _1_1_ key deleted for M23000.
                D.DeleteField("M23000_T_1_1_34");

                //Ｍ２４０００
                D.DeleteField("M24000_T_1_2_4");
                // For M24000, middle parts 2 to 4 are deleted for last parts 4, 5, 7 and 8,
                // followed by _1_1_11 to _13, 15 keys in all.
                D.DeleteField("M24000_T_1_3_4");
                D.DeleteField("M24000_T_1_4_4");
                D.DeleteField("M24000_T_1_2_5");
                D.DeleteField("M24000_T_1_3_5");
                D.DeleteField("M24000_T_1_4_5");
                D.DeleteField("M24000_T_1_2_7");
                D.DeleteField("M24000_T_1_3_7");
                D.DeleteField("M24000_T_1_4_7");
                D.DeleteField("M24000_T_1_2_8");
                D.DeleteField("M24000_T_1_3_8");
                D.DeleteField("M24000_T_1_4_8");
                D.DeleteField("M24000_T_1_1_11");
                D.DeleteField("M24000_T_1_1_12");
                D.DeleteField("M24000_T_1_1_13");

                //Ｍ２５０００
                D.DeleteField("M25000_T_1_2_4");
                // M25000 uses the same fifteen-key pattern.
                D.DeleteField("M25000_T_1_3_4");
                D.DeleteField("M25000_T_1_4_4");
                D.DeleteField("M25000_T_1_2_5");
                D.DeleteField("M25000_T_1_3_5");
                D.DeleteField("M25000_T_1_4_5");
                D.DeleteField("M25000_T_1_2_7");
                D.DeleteField("M25000_T_1_3_7");
                D.DeleteField("M25000_T_1_4_7");
                D.DeleteField("M25000_T_1_2_8");
                D.DeleteField("M25000_T_1_3_8");
                D.DeleteField("M25000_T_1_4_8");
                D.DeleteField("M25000_T_1_1_11");
                D.DeleteField("M25000_T_1_1_12");
                D.DeleteField("M25000_T_1_1_13");

                //Ｈ０６０００
                D.DeleteField("H06000_T_1_1_9");
                // These are the H06000 deletions. H06000_T_2_3_6, stamped "0" near the top, is not
                // here, nor is _2_3_1, while _2_3_2 to _5 and _2_3_7 are. Among the _1_1_ keys, _1
                // and _5 are left out.
                D.DeleteField("H06000_T_1_1_2");
                D.DeleteField("H06000_T_1_1_3");
                D.DeleteField("H06000_T_1_1_4");
                D.DeleteField("H06000_T_1_1_10");
                D.DeleteField("H06000_T_1_1_6");
                D.DeleteField("H06000_T_1_1_7");
                D.DeleteField("H06000_T_1_1_8");
                D.DeleteField("H06000_T_2_1_1");
                D.DeleteField("H06000_T_2_2_1");
                D.DeleteField("H06000_T_2_2_2");
                D.DeleteField("H06000_T_2_3_7");
                D.DeleteField("H06000_T_2_3_2");
                D.DeleteField("H06000_T_2_3_3");
                D.DeleteField("H06000_T_2_3_4");
                D.DeleteField("H06000_T_4_1_1");
                D.DeleteField("H06000_T_4_1_3");
                D.DeleteField("H06000_T_4_1_4");
                D.DeleteField("H06000_T_4_1_5");
                D.DeleteField("H06000_T_4_1_6");
                D.DeleteField("H06000_T_4_1_7");
                D.DeleteField("H06000_T_4_1_8");
                D.DeleteField("H06000_T_4_1_9");
                D.DeleteField("H06000_T_2_3_5");
                D.DeleteField("H06000_T_3_1_2");
                D.DeleteField("H06000_T_3_1_3");
                D.DeleteField("H06000_T_3_2_2");
                D.DeleteField("H06000_T_3_2_3");

                //源泉徴収関係明細書（ＡＮ２２）
                foreach (DataRow r in D.T.Tables["H060001"].Rows)
                {
                    // This is the third and last pass over the H060001 rows. C6, C18 to C20, C23,
                    // C24, C27, C30, C32 and C37 are not written. C24 and C37 therefore keep the
                    // first pass's values, and A_C18 and A_C19 keep the second pass's.
                    r.BeginEdit();
                    r["C1"] = String.Empty;
                    r["C2"] = String.Empty;    //（源泉）氏名
                    r["C3"] = String.Empty;
                    r["C4"] = String.Empty;
                    r["C5"] = String.Empty;
                    r["C7"] = String.Empty;
                    r["C8"] = 0;
                    r["C9"] = 0;
                    r["C10"] = 0;
                    r["C11"] = String.Empty;
                    r["C12"] = String.Empty;
                    r["C13"] = String.Empty;
                    r["C14"] = String.Empty;
                    r["C15"] = 0;
                    r["C16"] = 0;
                    r["C17"] = 0;
                    r["C21"] = 0;
                    r["C22"] = 0;
                    r["C25"] = String.Empty;   //（源泉）住所１
                    r["C26"] = String.Empty;   //（源泉）住所２
                    r["C28"] = String.Empty;
                    r["C29"] = String.Empty;   //（源泉）氏名
                    r["C31"] = String.Empty;
                    r["C33"] = String.Empty;   //摘要
                    r["C34"] = String.Empty;
                    r["C35"] = String.Empty;
                    r["C36"] = String.Empty;
                    r.EndEdit();
                }

                //ＴＳ０１０１
                D.DeleteField("TS0101_T_1_1_2");
                // These are eighteen TS0101 keys, none of which was stamped "0" earlier.
                D.DeleteField("TS0101_T_1_1_3");
                D.DeleteField("TS0101_T_1_1_4");
                D.DeleteField("TS0101_T_1_1_7");
                D.DeleteField("TS0101_T_1_1_11");
                D.DeleteField("TS0101_T_1_1_12");
                D.DeleteField("TS0101_T_1_1_13");
                D.DeleteField("TS0101_T_1_1_14");
                D.DeleteField("TS0101_T_1_1_15");
                D.DeleteField("TS0101_T_1_1_16");
                D.DeleteField("TS0101_T_1_1_17");
                D.DeleteField("TS0101_T_1_1_18");
                D.DeleteField("TS0101_T_1_1_19");
                D.DeleteField("TS0101_T_1_1_20");
                D.DeleteField("TS0101_T_1_1_22");
                D.DeleteField("TS0101_T_1_1_23");
                D.DeleteField("TS0101_T_1_1_24");
                D.DeleteField("TS0101_T_1_1_31");

                //ＴＳ０２０１
                D.DeleteField("TS0201_T_1_1_2");
                // These are thirteen TS0201 keys, including _37 to _40, far past the zeroed _9 to
                // _11.
                D.DeleteField("TS0201_T_1_1_3");
                D.DeleteField("TS0201_T_1_1_4");
                D.DeleteField("TS0201_T_1_1_6");
                D.DeleteField("TS0201_T_1_1_7");
                D.DeleteField("TS0201_T_1_1_8");
                D.DeleteField("TS0201_T_1_1_37");
                D.DeleteField("TS0201_T_1_1_12");
                D.DeleteField("TS0201_T_1_1_38");
                D.DeleteField("TS0201_T_1_1_13");
                D.DeleteField("TS0201_T_1_1_14");
                D.DeleteField("TS0201_T_1_1_39");
                D.DeleteField("TS0201_T_1_1_40");

                //ＴＳ０３００
                D.DeleteField("TS0300_T_1_1_2");
                // TS0300 keys appear nowhere else in the method: _2 to _4, _6 to _8 and _10 to _13
                // are deleted, and _5 and _9 are not named.
                D.DeleteField("TS0300_T_1_1_3");
                D.DeleteField("TS0300_T_1_1_4");
                D.DeleteField("TS0300_T_1_1_6");
                D.DeleteField("TS0300_T_1_1_7");
                D.DeleteField("TS0300_T_1_1_8");
                D.DeleteField("TS0300_T_1_1_10");
                D.DeleteField("TS0300_T_1_1_11");
                D.DeleteField("TS0300_T_1_1_12");
                D.DeleteField("TS0300_T_1_1_13");

                //ＴＳ０４００
                D.DeleteField("TS0400_T_1_1_2");
                D.DeleteField("TS0400_T_1_1_3");
                D.DeleteField("TS0400_T_1_1_4");
                D.DeleteField("TS0400_T_1_1_22");
                D.DeleteField("TS0400_T_1_1_23");
                D.DeleteField("TS0400_T_1_1_24");
                D.DeleteField("TS0400_T_1_1_25");
                D.DeleteField("TS0400_T_1_1_26");
                D.DeleteField("TS0400_T_1_1_27");
                D.DeleteField("TS0400_T_1_1_28");
                D.DeleteField("TS0400_T_1_1_29");
                D.DeleteField("TS0400_T_1_1_30");
                D.DeleteField("TS0400_T_1_1_6");
                D.DeleteField("TS0400_T_1_1_7");
                D.DeleteField("TS0400_T_1_1_8");
                D.DeleteField("TS0400_T_1_1_16");
                D.DeleteField("TS0400_T_1_1_17");
                D.DeleteField("TS0400_T_1_1_18");

                //ＴＳ９９９９（特例等の内容２）
                D.DeleteField("TS9999_T_1_1_51");
                D.DeleteField("TS9999_T_1_1_2");
                D.DeleteField("TS9999_T_1_1_3");
                D.DeleteField("TS9999_T_1_1_4");
                D.DeleteField("TS9999_T_1_1_6");
                D.DeleteField("TS9999_T_1_1_7");
                D.DeleteField("TS9999_T_1_1_9");
                D.DeleteField("TS9999_T_1_1_10");
                D.DeleteField("TS9999_T_1_1_15");
                D.DeleteField("TS9999_T_1_1_16");
                D.DeleteField("TS9999_T_1_1_18");
                D.DeleteField("TS9999_T_1_1_19");
                D.DeleteField("TS9999_T_1_1_21");
                D.DeleteField("TS9999_T_1_1_22");
                D.DeleteField("TS9999_T_1_1_23");
                D.DeleteField("TS9999_T_1_1_31");
                D.DeleteField("TS9999_T_1_1_32");
                D.DeleteField("TS9999_T_1_1_33");
                D.DeleteField("TS9999_T_1_1_34");
                D.DeleteField("TS9999_T_1_1_35");
                D.DeleteField("TS9999_T_1_1_39");
                D.DeleteField("TS9999_T_1_1_40");
                D.DeleteField("TS9999_T_1_1_41");
                D.DeleteField("TS9999_T_1_1_42");
                D.DeleteField("TS9999_T_1_1_43");
                D.DeleteField("TS9999_T_1_1_44");

                //Ｔ０１０００
                D.DeleteField("T01000_T_1_1_2");
                // T01000 takes _2 to _4, _6 to _8, _10 to _12, _14 to _16, _18 to _22, _24 to _34,
                // _36 and _42 to _45; _5, _9, _13, _17, _23 and _35 are not named. T03000 below
                // uses exactly this list.
                D.DeleteField("T01000_T_1_1_3");
                D.DeleteField("T01000_T_1_1_4");
                D.DeleteField("T01000_T_1_1_42");
                D.DeleteField("T01000_T_1_1_6");
                D.DeleteField("T01000_T_1_1_7");
                D.DeleteField("T01000_T_1_1_8");
                D.DeleteField("T01000_T_1_1_43");
                D.DeleteField("T01000_T_1_1_10");
                D.DeleteField("T01000_T_1_1_11");
                D.DeleteField("T01000_T_1_1_12");
                D.DeleteField("T01000_T_1_1_44");
                D.DeleteField("T01000_T_1_1_14");
                D.DeleteField("T01000_T_1_1_15");
                D.DeleteField("T01000_T_1_1_16");
                D.DeleteField("T01000_T_1_1_45");
                D.DeleteField("T01000_T_1_1_18");
                D.DeleteField("T01000_T_1_1_19");
                D.DeleteField("T01000_T_1_1_20");
                D.DeleteField("T01000_T_1_1_21");
                D.DeleteField("T01000_T_1_1_22");
                D.DeleteField("T01000_T_1_1_24");
                D.DeleteField("T01000_T_1_1_25");
                D.DeleteField("T01000_T_1_1_26");
                D.DeleteField("T01000_T_1_1_27");
                D.DeleteField("T01000_T_1_1_28");
                D.DeleteField("T01000_T_1_1_29");
                D.DeleteField("T01000_T_1_1_30");
                D.DeleteField("T01000_T_1_1_31");
                D.DeleteField("T01000_T_1_1_32");
                D.DeleteField("T01000_T_1_1_33");
                D.DeleteField("T01000_T_1_1_34");
                D.DeleteField("T01000_T_1_1_36");

                //Ｔ０２０００（退職所得の源泉徴収簿）
                D.DeleteField("T02000_T_1_1_2");
                // T02000 takes _2 to _4, _6 to _8, _10 to _12, _14 to _16, _18 to _21, _23 to _25,
                // _27 to _30 and _42 to _47. _31, stamped "0" earlier, is not named, and neither
                // are _5, _9, _13, _17, _22 and _26.
                D.DeleteField("T02000_T_1_1_3");
                D.DeleteField("T02000_T_1_1_4");
                D.DeleteField("T02000_T_1_1_42");
                D.DeleteField("T02000_T_1_1_6");
                D.DeleteField("T02000_T_1_1_7");
                D.DeleteField("T02000_T_1_1_8");
                D.DeleteField("T02000_T_1_1_43");
                D.DeleteField("T02000_T_1_1_10");
                D.DeleteField("T02000_T_1_1_11");
                D.DeleteField("T02000_T_1_1_12");
                D.DeleteField("T02000_T_1_1_44");
                D.DeleteField("T02000_T_1_1_14");
                D.DeleteField("T02000_T_1_1_15");
                D.DeleteField("T02000_T_1_1_16");
                D.DeleteField("T02000_T_1_1_45");
                D.DeleteField("T02000_T_1_1_18");
                D.DeleteField("T02000_T_1_1_19");
                D.DeleteField("T02000_T_1_1_20");
                D.DeleteField("T02000_T_1_1_21");
                D.DeleteField("T02000_T_1_1_46");
                D.DeleteField("T02000_T_1_1_23");
                D.DeleteField("T02000_T_1_1_24");
                D.DeleteField("T02000_T_1_1_25");
                D.DeleteField("T02000_T_1_1_47");
                D.DeleteField("T02000_T_1_1_27");
                D.DeleteField("T02000_T_1_1_28");
                D.DeleteField("T02000_T_1_1_29");
                D.DeleteField("T02000_T_1_1_30");

                //Ｔ０３０００
                D.DeleteField("T03000_T_1_1_2");
                // T03000 uses the same key list as T01000 above.
                D.DeleteField("T03000_T_1_1_3");
                D.DeleteField("T03000_T_1_1_4");
                D.DeleteField("T03000_T_1_1_42");
                D.DeleteField("T03000_T_1_1_6");
                D.DeleteField("T03000_T_1_1_7");
                D.DeleteField("T03000_T_1_1_8");
                D.DeleteField("T03000_T_1_1_43");
                D.DeleteField("T03000_T_1_1_10");
                D.DeleteField("T03000_T_1_1_11");
                D.DeleteField("T03000_T_1_1_12");
                D.DeleteField("T03000_T_1_1_44");
                D.DeleteField("T03000_T_1_1_14");
                D.DeleteField("T03000_T_1_1_15");
                D.DeleteField("T03000_T_1_1_16");
                D.DeleteField("T03000_T_1_1_45");
                D.DeleteField("T03000_T_1_1_18");
                D.DeleteField("T03000_T_1_1_19");
                D.DeleteField("T03000_T_1_1_20");
                D.DeleteField("T03000_T_1_1_21");
                D.DeleteField("T03000_T_1_1_22");
                D.DeleteField("T03000_T_1_1_24");
                D.DeleteField("T03000_T_1_1_25");
                D.DeleteField("T03000_T_1_1_26");
                D.DeleteField("T03000_T_1_1_27");
                D.DeleteField("T03000_T_1_1_28");
                D.DeleteField("T03000_T_1_1_29");
                D.DeleteField("T03000_T_1_1_30");
                D.DeleteField("T03000_T_1_1_31");
                D.DeleteField("T03000_T_1_1_32");
                D.DeleteField("T03000_T_1_1_33");
                D.DeleteField("T03000_T_1_1_34");
                D.DeleteField("T03000_T_1_1_36");

                //Ｔ０３００２
                D.DeleteField("T03002_T_1_1_2");
                // T03002 differs from T03000 by deleting _37 and not naming _34.
                D.DeleteField("T03002_T_1_1_3");
                D.DeleteField("T03002_T_1_1_4");
                D.DeleteField("T03002_T_1_1_42");
                D.DeleteField("T03002_T_1_1_6");
                D.DeleteField("T03002_T_1_1_7");
                D.DeleteField("T03002_T_1_1_8");
                D.DeleteField("T03002_T_1_1_43");
                D.DeleteField("T03002_T_1_1_10");
                D.DeleteField("T03002_T_1_1_11");
                D.DeleteField("T03002_T_1_1_12");
                D.DeleteField("T03002_T_1_1_44");
                D.DeleteField("T03002_T_1_1_14");
                D.DeleteField("T03002_T_1_1_15");
                D.DeleteField("T03002_T_1_1_16");
                D.DeleteField("T03002_T_1_1_45");
                D.DeleteField("T03002_T_1_1_18");
                D.DeleteField("T03002_T_1_1_19");
                D.DeleteField("T03002_T_1_1_20");
                D.DeleteField("T03002_T_1_1_21");
                D.DeleteField("T03002_T_1_1_22");
                D.DeleteField("T03002_T_1_1_37");
                D.DeleteField("T03002_T_1_1_24");
                D.DeleteField("T03002_T_1_1_25");
                D.DeleteField("T03002_T_1_1_26");
                D.DeleteField("T03002_T_1_1_27");
                D.DeleteField("T03002_T_1_1_28");
                D.DeleteField("T03002_T_1_1_29");
                D.DeleteField("T03002_T_1_1_30");
                D.DeleteField("T03002_T_1_1_31");
                D.DeleteField("T03002_T_1_1_32");
                D.DeleteField("T03002_T_1_1_33");
                D.DeleteField("T03002_T_1_1_36");

                //Ｔ０４０００（公的年金等の源泉徴収簿）
                D.DeleteField("T04000_T_1_1_1");
                // T04000 deletes _1_1_, _2_1_ and _3_1_ keys but skips last part 2 in each: _1_1_
                // runs over 1 and 3 to 6, and the other two over 1 and 3 to 10. _4_1_ takes 2 to 4
                // and 6 to 13, skipping 1 and 5.
                D.DeleteField("T04000_T_1_1_3");
                D.DeleteField("T04000_T_1_1_4");
                D.DeleteField("T04000_T_1_1_5");
                D.DeleteField("T04000_T_1_1_6");
                D.DeleteField("T04000_T_2_1_1");
                D.DeleteField("T04000_T_2_1_3");
                D.DeleteField("T04000_T_2_1_4");
                D.DeleteField("T04000_T_2_1_5");
                D.DeleteField("T04000_T_2_1_6");
                D.DeleteField("T04000_T_2_1_7");
                D.DeleteField("T04000_T_2_1_8");
                D.DeleteField("T04000_T_2_1_9");
                D.DeleteField("T04000_T_2_1_10");
                D.DeleteField("T04000_T_3_1_1");
                D.DeleteField("T04000_T_3_1_3");
                D.DeleteField("T04000_T_3_1_4");
                D.DeleteField("T04000_T_3_1_5");
                D.DeleteField("T04000_T_3_1_6");
                D.DeleteField("T04000_T_3_1_7");
                D.DeleteField("T04000_T_3_1_8");
                D.DeleteField("T04000_T_3_1_9");
                D.DeleteField("T04000_T_3_1_10");
                D.DeleteField("T04000_T_4_1_12");
                D.DeleteField("T04000_T_4_1_2");
                D.DeleteField("T04000_T_4_1_3");
                D.DeleteField("T04000_T_4_1_4");
                D.DeleteField("T04000_T_4_1_13");
                D.DeleteField("T04000_T_4_1_6");
                D.DeleteField("T04000_T_4_1_7");
                D.DeleteField("T04000_T_4_1_8");
                D.DeleteField("T04000_T_4_1_9");
                D.DeleteField("T04000_T_4_1_10");
                D.DeleteField("T04000_T_4_1_11");

                //Ｔ０５０００
                D.DeleteField("T05000_T_1_1_2");
                // T05000 takes _2 to _4, _6 to _8, _10 to _12, _14 to _16, _18 to _21, _23 to _26
                // and _32 to _36.
                D.DeleteField("T05000_T_1_1_3");
                D.DeleteField("T05000_T_1_1_4");
                D.DeleteField("T05000_T_1_1_32");
                D.DeleteField("T05000_T_1_1_6");
                D.DeleteField("T05000_T_1_1_7");
                D.DeleteField("T05000_T_1_1_8");
                D.DeleteField("T05000_T_1_1_33");
                D.DeleteField("T05000_T_1_1_10");
                D.DeleteField("T05000_T_1_1_11");
                D.DeleteField("T05000_T_1_1_12");
                D.DeleteField("T05000_T_1_1_34");
                D.DeleteField("T05000_T_1_1_14");
                D.DeleteField("T05000_T_1_1_15");
                D.DeleteField("T05000_T_1_1_16");
                D.DeleteField("T05000_T_1_1_35");
                D.DeleteField("T05000_T_1_1_18");
                D.DeleteField("T05000_T_1_1_19");
                D.DeleteField("T05000_T_1_1_20");
                D.DeleteField("T05000_T_1_1_21");
                D.DeleteField("T05000_T_1_1_36");
                D.DeleteField("T05000_T_1_1_23");
                D.DeleteField("T05000_T_1_1_24");
                D.DeleteField("T05000_T_1_1_25");
                D.DeleteField("T05000_T_1_1_26");

                //Ｔ０６０００
                D.DeleteField("T06000_T_1_1_2");
                // T06000 takes _2 to _4, _6 to _8, _10 to _13, _22 and _23.
                D.DeleteField("T06000_T_1_1_3");
                D.DeleteField("T06000_T_1_1_4");
                D.DeleteField("T06000_T_1_1_22");
                D.DeleteField("T06000_T_1_1_6");
                D.DeleteField("T06000_T_1_1_7");
                D.DeleteField("T06000_T_1_1_8");
                D.DeleteField("T06000_T_1_1_23");
                D.DeleteField("T06000_T_1_1_10");
                D.DeleteField("T06000_T_1_1_11");
                D.DeleteField("T06000_T_1_1_12");
                D.DeleteField("T06000_T_1_1_13");

                //Ｔ０７０００
                D.DeleteField("T07000_T_1_1_2");
                // T07000 takes _2 to _4, _6 to _12, _14 to _29 and _32. _5 was passed to
                // DeleteField separately earlier, and _13, _30 and _31 are not named.
                D.DeleteField("T07000_T_1_1_3");
                D.DeleteField("T07000_T_1_1_4");
                D.DeleteField("T07000_T_1_1_20");
                D.DeleteField("T07000_T_1_1_21");
                D.DeleteField("T07000_T_1_1_22");
                D.DeleteField("T07000_T_1_1_23");
                D.DeleteField("T07000_T_1_1_24");
                D.DeleteField("T07000_T_1_1_25");
                D.DeleteField("T07000_T_1_1_26");
                D.DeleteField("T07000_T_1_1_27");
                D.DeleteField("T07000_T_1_1_28");
                D.DeleteField("T07000_T_1_1_29");
                D.DeleteField("T07000_T_1_1_32");
                D.DeleteField("T07000_T_1_1_6");
                D.DeleteField("T07000_T_1_1_7");
                D.DeleteField("T07000_T_1_1_8");
                D.DeleteField("T07000_T_1_1_9");
                D.DeleteField("T07000_T_1_1_10");
                D.DeleteField("T07000_T_1_1_11");
                D.DeleteField("T07000_T_1_1_12");
                D.DeleteField("T07000_T_1_1_14");
                D.DeleteField("T07000_T_1_1_15");
                D.DeleteField("T07000_T_1_1_16");
                D.DeleteField("T07000_T_1_1_17");
                D.DeleteField("T07000_T_1_1_18");
                D.DeleteField("T07000_T_1_1_19");

                //Ｔ０８０００
                D.DeleteField("T08000_T_1_1_2");
                // T08000 takes _2 to _4, _6 to _12, _14 and _22.
                D.DeleteField("T08000_T_1_1_3");
                D.DeleteField("T08000_T_1_1_4");
                D.DeleteField("T08000_T_1_1_22");
                D.DeleteField("T08000_T_1_1_6");
                D.DeleteField("T08000_T_1_1_7");
                D.DeleteField("T08000_T_1_1_8");
                D.DeleteField("T08000_T_1_1_9");
                D.DeleteField("T08000_T_1_1_10");
                D.DeleteField("T08000_T_1_1_11");
                D.DeleteField("T08000_T_1_1_12");
                D.DeleteField("T08000_T_1_1_14");

                //Ｔ１０２００
                D.DeleteField("T10200_T_1_1_2");
                // T10200 takes _2 to _4, _6 to _9, _11 to _19, _22 to _25 and _32 to _34.
                D.DeleteField("T10200_T_1_1_3");
                D.DeleteField("T10200_T_1_1_4");
                D.DeleteField("T10200_T_1_1_32");
                D.DeleteField("T10200_T_1_1_6");
                D.DeleteField("T10200_T_1_1_7");
                D.DeleteField("T10200_T_1_1_8");
                D.DeleteField("T10200_T_1_1_9");
                D.DeleteField("T10200_T_1_1_33");
                D.DeleteField("T10200_T_1_1_11");
                D.DeleteField("T10200_T_1_1_12");
                D.DeleteField("T10200_T_1_1_13");
                D.DeleteField("T10200_T_1_1_14");
                D.DeleteField("T10200_T_1_1_15");
                D.DeleteField("T10200_T_1_1_16");
                D.DeleteField("T10200_T_1_1_17");
                D.DeleteField("T10200_T_1_1_18");
                D.DeleteField("T10200_T_1_1_19");
                D.DeleteField("T10200_T_1_1_34");
                D.DeleteField("T10200_T_1_1_22");
                D.DeleteField("T10200_T_1_1_23");
                D.DeleteField("T10200_T_1_1_24");
                D.DeleteField("T10200_T_1_1_25");

                //Ｔ１０３００
                D.DeleteField("T10300_T_1_1_2");
                // T10300 takes _2 to _4, _6 to _8, _10 to _32, _42, _43, _45 and _47.
                D.DeleteField("T10300_T_1_1_3");
                D.DeleteField("T10300_T_1_1_4");
                D.DeleteField("T10300_T_1_1_42");
                D.DeleteField("T10300_T_1_1_6");
                D.DeleteField("T10300_T_1_1_7");
                D.DeleteField("T10300_T_1_1_8");
                D.DeleteField("T10300_T_1_1_43");
                D.DeleteField("T10300_T_1_1_10");
                D.DeleteField("T10300_T_1_1_11");
                D.DeleteField("T10300_T_1_1_12");
                D.DeleteField("T10300_T_1_1_13");
                D.DeleteField("T10300_T_1_1_14");
                D.DeleteField("T10300_T_1_1_15");
                D.DeleteField("T10300_T_1_1_16");
                D.DeleteField("T10300_T_1_1_17");
                D.DeleteField("T10300_T_1_1_18");
                D.DeleteField("T10300_T_1_1_19");
                D.DeleteField("T10300_T_1_1_20");
                D.DeleteField("T10300_T_1_1_21");
                D.DeleteField("T10300_T_1_1_22");
                D.DeleteField("T10300_T_1_1_23");
                D.DeleteField("T10300_T_1_1_24");
                D.DeleteField("T10300_T_1_1_45");
                D.DeleteField("T10300_T_1_1_25");
                D.DeleteField("T10300_T_1_1_26");
                D.DeleteField("T10300_T_1_1_27");
                D.DeleteField("T10300_T_1_1_47");
                D.DeleteField("T10300_T_1_1_28");
                D.DeleteField("T10300_T_1_1_29");
                D.DeleteField("T10300_T_1_1_30");
                D.DeleteField("T10300_T_1_1_31");
                D.DeleteField("T10300_T_1_1_32");

                //Ｔ１１０００
                D.DeleteField("T11000_T_1_1_2");
                // T11000 takes _2 to _4, _6 to _24 and _32.
                D.DeleteField("T11000_T_1_1_3");
                D.DeleteField("T11000_T_1_1_4");
                D.DeleteField("T11000_T_1_1_32");
                D.DeleteField("T11000_T_1_1_6");
                D.DeleteField("T11000_T_1_1_7");
                D.DeleteField("T11000_T_1_1_8");
                D.DeleteField("T11000_T_1_1_9");
                D.DeleteField("T11000_T_1_1_10");
                D.DeleteField("T11000_T_1_1_11");
                D.DeleteField("T11000_T_1_1_12");
                D.DeleteField("T11000_T_1_1_13");
                D.DeleteField("T11000_T_1_1_14");
                D.DeleteField("T11000_T_1_1_15");
                D.DeleteField("T11000_T_1_1_16");
                D.DeleteField("T11000_T_1_1_17");
                D.DeleteField("T11000_T_1_1_18");
                D.DeleteField("T11000_T_1_1_19");
                D.DeleteField("T11000_T_1_1_20");
                D.DeleteField("T11000_T_1_1_21");
                D.DeleteField("T11000_T_1_1_22");
                D.DeleteField("T11000_T_1_1_23");
                D.DeleteField("T11000_T_1_1_24");

                //Ｔ１２０００
                D.DeleteField("T12000_T_1_1_2");
                // T12000 takes _2 to _8, _10 to _13, _15 to _19 and _22.
                D.DeleteField("T12000_T_1_1_3");
                D.DeleteField("T12000_T_1_1_4");
                D.DeleteField("T12000_T_1_1_5");
                D.DeleteField("T12000_T_1_1_6");
                D.DeleteField("T12000_T_1_1_7");
                D.DeleteField("T12000_T_1_1_8");
                D.DeleteField("T12000_T_1_1_10");
                D.DeleteField("T12000_T_1_1_11");
                D.DeleteField("T12000_T_1_1_12");
                D.DeleteField("T12000_T_1_1_13");
                D.DeleteField("T12000_T_1_1_22");
                D.DeleteField("T12000_T_1_1_15");
                D.DeleteField("T12000_T_1_1_16");
                D.DeleteField("T12000_T_1_1_17");
                D.DeleteField("T12000_T_1_1_18");
                D.DeleteField("T12000_T_1_1_19");

                //Ｔ１３０００
                D.DeleteField("T13000_T_1_1_2");
                // T13000 begins with _1_1_2 to _8, _10 to _12 and _22, then runs two loops and
                // finishes with the _4_1_ keys.
                D.DeleteField("T13000_T_1_1_3");
                D.DeleteField("T13000_T_1_1_4");
                D.DeleteField("T13000_T_1_1_5");
                D.DeleteField("T13000_T_1_1_6");
                D.DeleteField("T13000_T_1_1_7");
                D.DeleteField("T13000_T_1_1_8");
                D.DeleteField("T13000_T_1_1_22");
                D.DeleteField("T13000_T_1_1_10");
                D.DeleteField("T13000_T_1_1_11");
                D.DeleteField("T13000_T_1_1_12");
                for (int item = 1; item <= 4; item++)
                {
                    for (int line = 1; line <= 4; line++)
                    {
                        D.DeleteField("T13000_T_2_" + line + "_" + item);
                    }
                }
                for (int item = 1; item <= 12; item++)
                {
                    for (int line = 1; line <= 4; line++)
                    {
                        D.DeleteField("T13000_T_3_" + line + "_" + item);
                    }
                }
                // These are the T13000_T_4_1_ keys 2 to 4, 6 to 9, 11 and 12; last parts 1, 5 and
                // 10 are not named.
                D.DeleteField("T13000_T_4_1_11");
                D.DeleteField("T13000_T_4_1_2");
                D.DeleteField("T13000_T_4_1_3");
                D.DeleteField("T13000_T_4_1_4");
                D.DeleteField("T13000_T_4_1_12");
                D.DeleteField("T13000_T_4_1_6");
                D.DeleteField("T13000_T_4_1_7");
                D.DeleteField("T13000_T_4_1_8");
                D.DeleteField("T13000_T_4_1_9");

                //Ｔ１４０００
                D.DeleteField("T14000_T_1_1_2");
                D.DeleteField("T14000_T_1_1_3");
                D.DeleteField("T14000_T_1_1_4");
                D.DeleteField("T14000_T_1_1_5");
                D.DeleteField("T14000_T_1_1_6");
                D.DeleteField("T14000_T_1_1_7");
                D.DeleteField("T14000_T_1_1_8");
                D.DeleteField("T14000_T_1_1_22");
                D.DeleteField("T14000_T_1_1_10");
                D.DeleteField("T14000_T_1_1_11");
                D.DeleteField("T14000_T_1_1_12");
                // T14000 uses the same two loops as T13000, 16 and 48 keys, with T14000 as the
                // prefix.
                for (int item = 1; item <= 4; item++)
                {
                    for (int line = 1; line <= 4; line++)
                    {
                        D.DeleteField("T14000_T_2_" + line + "_" + item);
                    }
                }
                for (int item = 1; item <= 12; item++)
                {
                    for (int line = 1; line <= 4; line++)
                    {
                        D.DeleteField("T14000_T_3_" + line + "_" + item);
                    }
                }
                // These are the T14000_T_4_1_ keys 2 to 4, 6 to 8, 10 to 13 and 21 to 23; 1, 5 and
                // 9 are not named.
                D.DeleteField("T14000_T_4_1_21");
                D.DeleteField("T14000_T_4_1_2");
                D.DeleteField("T14000_T_4_1_3");
                D.DeleteField("T14000_T_4_1_4");
                D.DeleteField("T14000_T_4_1_22");
                D.DeleteField("T14000_T_4_1_6");
                D.DeleteField("T14000_T_4_1_7");
                D.DeleteField("T14000_T_4_1_8");
                D.DeleteField("T14000_T_4_1_23");
                D.DeleteField("T14000_T_4_1_10");
                D.DeleteField("T14000_T_4_1_11");
                D.DeleteField("T14000_T_4_1_12");
                D.DeleteField("T14000_T_4_1_13");

                //Ｔ２２０００
                D.DeleteField("T22000_T_1_1_2");
                // T22000 takes _2 to _8, _10 to _12, _14 to _17, _22, _23, _32 to _34 and _36 to
                // _38. _71, stamped "0" earlier, is not named.
                D.DeleteField("T22000_T_1_1_3");
                D.DeleteField("T22000_T_1_1_4");
                D.DeleteField("T22000_T_1_1_5");
                D.DeleteField("T22000_T_1_1_6");
                D.DeleteField("T22000_T_1_1_7");
                D.DeleteField("T22000_T_1_1_8");
                D.DeleteField("T22000_T_1_1_22");
                D.DeleteField("T22000_T_1_1_10");
                D.DeleteField("T22000_T_1_1_11");
                D.DeleteField("T22000_T_1_1_12");
                D.DeleteField("T22000_T_1_1_23");
                D.DeleteField("T22000_T_1_1_14");
                D.DeleteField("T22000_T_1_1_15");
                D.DeleteField("T22000_T_1_1_16");
                D.DeleteField("T22000_T_1_1_17");
                D.DeleteField("T22000_T_1_1_32");
                D.DeleteField("T22000_T_1_1_33");
                D.DeleteField("T22000_T_1_1_34");
                D.DeleteField("T22000_T_1_1_36");
                D.DeleteField("T22000_T_1_1_37");
                D.DeleteField("T22000_T_1_1_38");

                //Ｔ２３０００
                D.DeleteField("T23000_T_1_1_2");
                // T23000 takes _2 to _5, _7 to _9, _11 to _14, _22 and _23.
                D.DeleteField("T23000_T_1_1_3");
                D.DeleteField("T23000_T_1_1_4");
                D.DeleteField("T23000_T_1_1_5");
                D.DeleteField("T23000_T_1_1_22");
                D.DeleteField("T23000_T_1_1_7");
                D.DeleteField("T23000_T_1_1_8");
                D.DeleteField("T23000_T_1_1_9");
                D.DeleteField("T23000_T_1_1_23");
                D.DeleteField("T23000_T_1_1_11");
                D.DeleteField("T23000_T_1_1_12");
                D.DeleteField("T23000_T_1_1_13");
                D.DeleteField("T23000_T_1_1_14");

                //Ｔ２４０００
                D.DeleteField("T24000_T_1_1_2");
                // T24000 first deletes _2 to _4, _6 to _8, _10 to _12, _14 to _16, _18 to _22, _52
                // and _62 to _65. The statements after that interleave further deletions with
                // stamped values.
                D.DeleteField("T24000_T_1_1_3");
                D.DeleteField("T24000_T_1_1_4");
                D.DeleteField("T24000_T_1_1_62");
                D.DeleteField("T24000_T_1_1_6");
                D.DeleteField("T24000_T_1_1_7");
                D.DeleteField("T24000_T_1_1_8");
                D.DeleteField("T24000_T_1_1_63");
                D.DeleteField("T24000_T_1_1_10");
                D.DeleteField("T24000_T_1_1_11");
                D.DeleteField("T24000_T_1_1_12");
                D.DeleteField("T24000_T_1_1_64");
                D.DeleteField("T24000_T_1_1_14");
                D.DeleteField("T24000_T_1_1_15");
                D.DeleteField("T24000_T_1_1_16");
                D.DeleteField("T24000_T_1_1_65");
                D.DeleteField("T24000_T_1_1_18");
                D.DeleteField("T24000_T_1_1_19");
                D.DeleteField("T24000_T_1_1_20");
                D.DeleteField("T24000_T_1_1_21");
                D.DeleteField("T24000_T_1_1_22");
                D.DeleteField("T24000_T_1_1_52");
                // _25 and _26 become "0". After that, each run of deletions ends in a key stamped
                // "0": _66 and _28 to _30 are followed by _31, _67 and _33 to _35 by _36, and _68
                // and _38 to _40 by _41.
                D["T24000_T_1_1_25"].SS = "0";
                D["T24000_T_1_1_26"].SS = "0";
                D.DeleteField("T24000_T_1_1_66");
                D.DeleteField("T24000_T_1_1_28");
                D.DeleteField("T24000_T_1_1_29");
                D.DeleteField("T24000_T_1_1_30");
                D["T24000_T_1_1_31"].SS = "0";
                D.DeleteField("T24000_T_1_1_67");
                D.DeleteField("T24000_T_1_1_33");
                D.DeleteField("T24000_T_1_1_34");
                D.DeleteField("T24000_T_1_1_35");
                D["T24000_T_1_1_36"].SS = "0";
                D.DeleteField("T24000_T_1_1_68");
                D.DeleteField("T24000_T_1_1_38");
                D.DeleteField("T24000_T_1_1_39");
                D.DeleteField("T24000_T_1_1_40");
                D["T24000_T_1_1_41"].SS = "0";
                D.DeleteField("T24000_T_1_1_69");
                D.DeleteField("T24000_T_1_1_43");
                D.DeleteField("T24000_T_1_1_44");
                D.DeleteField("T24000_T_1_1_45");
                D.DeleteField("T24000_T_1_1_70");
                D.DeleteField("T24000_T_1_1_47");
                D.DeleteField("T24000_T_1_1_48");
                D.DeleteField("T24000_T_1_1_49");
                // After _69 with _43 to _45 and _70 with _47 to _49 are deleted, _50 becomes "0",
                // and _76 and _24 follow as deletions. _5, _9, _13, _17, _23, _27, _32, _37, _42,
                // _46 and _51 are never named in this block.
                D["T24000_T_1_1_50"].SS = "0";
                D.DeleteField("T24000_T_1_1_76");
                D.DeleteField("T24000_T_1_1_24");
                // _71 is the only T24000 key set to "1"; _72 to _74 follow as "0", and _75 is
                // deleted last.
                D["T24000_T_1_1_71"].SS = "1";
                D["T24000_T_1_1_72"].SS = "0";
                D["T24000_T_1_1_73"].SS = "0";
                D["T24000_T_1_1_74"].SS = "0";
                D.DeleteField("T24000_T_1_1_75");

                //Ｔ２５０００
                D.DeleteField("T25000_T_1_1_2");
                // T25000 takes _2 to _4, _6 to _8, _10 to _12, _14 to _16, _18 to _21, _23 to _25,
                // _27 to _30 and _32 to _37.
                D.DeleteField("T25000_T_1_1_3");
                D.DeleteField("T25000_T_1_1_4");
                D.DeleteField("T25000_T_1_1_32");
                D.DeleteField("T25000_T_1_1_6");
                D.DeleteField("T25000_T_1_1_7");
                D.DeleteField("T25000_T_1_1_8");
                D.DeleteField("T25000_T_1_1_33");
                D.DeleteField("T25000_T_1_1_10");
                D.DeleteField("T25000_T_1_1_11");
                D.DeleteField("T25000_T_1_1_12");
                D.DeleteField("T25000_T_1_1_34");
                D.DeleteField("T25000_T_1_1_14");
                D.DeleteField("T25000_T_1_1_15");
                D.DeleteField("T25000_T_1_1_16");
                D.DeleteField("T25000_T_1_1_35");
                D.DeleteField("T25000_T_1_1_18");
                D.DeleteField("T25000_T_1_1_19");
                D.DeleteField("T25000_T_1_1_20");
                D.DeleteField("T25000_T_1_1_21");
                D.DeleteField("T25000_T_1_1_36");
                D.DeleteField("T25000_T_1_1_23");
                D.DeleteField("T25000_T_1_1_24");
                D.DeleteField("T25000_T_1_1_25");
                D.DeleteField("T25000_T_1_1_37");
                D.DeleteField("T25000_T_1_1_27");
                D.DeleteField("T25000_T_1_1_28");
                D.DeleteField("T25000_T_1_1_29");
                D.DeleteField("T25000_T_1_1_30");

                //Ｔ２６００２
                D.DeleteField("T26002_T_1_1_2");
                // T26002 takes _2 to _4, _6 to _8, _10 to _12, _14 to _16, _18 to _20, _22 to _24,
                // _26 to _31 and _42 to _47.
                D.DeleteField("T26002_T_1_1_3");
                D.DeleteField("T26002_T_1_1_4");
                D.DeleteField("T26002_T_1_1_42");
                D.DeleteField("T26002_T_1_1_6");
                D.DeleteField("T26002_T_1_1_7");
                D.DeleteField("T26002_T_1_1_8");
                D.DeleteField("T26002_T_1_1_43");
                D.DeleteField("T26002_T_1_1_10");
                D.DeleteField("T26002_T_1_1_11");
                D.DeleteField("T26002_T_1_1_12");
                D.DeleteField("T26002_T_1_1_44");
                D.DeleteField("T26002_T_1_1_14");
                D.DeleteField("T26002_T_1_1_15");
                D.DeleteField("T26002_T_1_1_16");
                D.DeleteField("T26002_T_1_1_45");
                D.DeleteField("T26002_T_1_1_18");
                D.DeleteField("T26002_T_1_1_19");
                D.DeleteField("T26002_T_1_1_20");
                D.DeleteField("T26002_T_1_1_46");
                D.DeleteField("T26002_T_1_1_22");
                D.DeleteField("T26002_T_1_1_23");
                D.DeleteField("T26002_T_1_1_24");
                D.DeleteField("T26002_T_1_1_47");
                D.DeleteField("T26002_T_1_1_26");
                D.DeleteField("T26002_T_1_1_27");
                D.DeleteField("T26002_T_1_1_28");
                D.DeleteField("T26002_T_1_1_29");
                D.DeleteField("T26002_T_1_1_30");
                D.DeleteField("T26002_T_1_1_31");

                //Ｔ２６００３
                D.DeleteField("T26003_T_1_1_2");
                // T26003 takes _2 to _4, _6 to _8, _10 to _12, _14 to _16, _18 to _20, _22 to _24,
                // _26 to _28, _30 to _32, _34 to _37 and _42 to _49.
                D.DeleteField("T26003_T_1_1_3");
                D.DeleteField("T26003_T_1_1_4");
                D.DeleteField("T26003_T_1_1_42");
                D.DeleteField("T26003_T_1_1_6");
                D.DeleteField("T26003_T_1_1_7");
                D.DeleteField("T26003_T_1_1_8");
                D.DeleteField("T26003_T_1_1_43");
                D.DeleteField("T26003_T_1_1_10");
                D.DeleteField("T26003_T_1_1_11");
                D.DeleteField("T26003_T_1_1_12");
                D.DeleteField("T26003_T_1_1_44");
                D.DeleteField("T26003_T_1_1_14");
                D.DeleteField("T26003_T_1_1_15");
                D.DeleteField("T26003_T_1_1_16");
                D.DeleteField("T26003_T_1_1_45");
                D.DeleteField("T26003_T_1_1_18");
                D.DeleteField("T26003_T_1_1_19");
                D.DeleteField("T26003_T_1_1_20");
                D.DeleteField("T26003_T_1_1_46");
                D.DeleteField("T26003_T_1_1_22");
                D.DeleteField("T26003_T_1_1_23");
                D.DeleteField("T26003_T_1_1_24");
                D.DeleteField("T26003_T_1_1_47");
                D.DeleteField("T26003_T_1_1_26");
                D.DeleteField("T26003_T_1_1_27");
                D.DeleteField("T26003_T_1_1_28");
                D.DeleteField("T26003_T_1_1_48");
                D.DeleteField("T26003_T_1_1_30");
                D.DeleteField("T26003_T_1_1_31");
                D.DeleteField("T26003_T_1_1_32");
                D.DeleteField("T26003_T_1_1_49");
                D.DeleteField("T26003_T_1_1_34");
                D.DeleteField("T26003_T_1_1_35");
                D.DeleteField("T26003_T_1_1_36");
                D.DeleteField("T26003_T_1_1_37");

                //Ｔ２８０１４
                D.DeleteField("T28014_T_1_1_2");
                // T28014 takes _2 to _11, _13 to _15 and _17 to _22.
                D.DeleteField("T28014_T_1_1_3");
                D.DeleteField("T28014_T_1_1_4");
                D.DeleteField("T28014_T_1_1_5");
                D.DeleteField("T28014_T_1_1_6");
                D.DeleteField("T28014_T_1_1_7");
                D.DeleteField("T28014_T_1_1_8");
                D.DeleteField("T28014_T_1_1_9");
                D.DeleteField("T28014_T_1_1_10");
                D.DeleteField("T28014_T_1_1_11");
                D.DeleteField("T28014_T_1_1_13");
                D.DeleteField("T28014_T_1_1_14");
                D.DeleteField("T28014_T_1_1_15");
                D.DeleteField("T28014_T_1_1_17");
                D.DeleteField("T28014_T_1_1_18");
                D.DeleteField("T28014_T_1_1_19");
                D.DeleteField("T28014_T_1_1_20");
                D.DeleteField("T28014_T_1_1_21");
                D.DeleteField("T28014_T_1_1_22");

                //Ｔ２８０１５
                D.DeleteField("T28015_T_1_1_1");
                // T28015 starts at _1: it takes _1 to _4, _6 to _8, _10 to _16, _18 to _20, _22 to
                // _24 and _26 to _29.
                D.DeleteField("T28015_T_1_1_2");
                D.DeleteField("T28015_T_1_1_3");
                D.DeleteField("T28015_T_1_1_4");
                D.DeleteField("T28015_T_1_1_6");
                D.DeleteField("T28015_T_1_1_7");
                D.DeleteField("T28015_T_1_1_8");
                D.DeleteField("T28015_T_1_1_10");
                D.DeleteField("T28015_T_1_1_11");
                D.DeleteField("T28015_T_1_1_12");
                D.DeleteField("T28015_T_1_1_13");
                D.DeleteField("T28015_T_1_1_14");
                D.DeleteField("T28015_T_1_1_15");
                D.DeleteField("T28015_T_1_1_16");
                D.DeleteField("T28015_T_1_1_18");
                D.DeleteField("T28015_T_1_1_19");
                D.DeleteField("T28015_T_1_1_20");
                D.DeleteField("T28015_T_1_1_22");
                D.DeleteField("T28015_T_1_1_23");
                D.DeleteField("T28015_T_1_1_24");
                D.DeleteField("T28015_T_1_1_26");
                D.DeleteField("T28015_T_1_1_27");
                D.DeleteField("T28015_T_1_1_28");
                D.DeleteField("T28015_T_1_1_29");

                //Ｔ２９０００
                D.DeleteField("T29000_T_1_1_2");
                // T29000 takes _2 to _7, _9 to _11, _13 to _17, _22 and _23.
                D.DeleteField("T29000_T_1_1_3");
                D.DeleteField("T29000_T_1_1_4");
                D.DeleteField("T29000_T_1_1_5");
                D.DeleteField("T29000_T_1_1_6");
                D.DeleteField("T29000_T_1_1_7");
                D.DeleteField("T29000_T_1_1_22");
                D.DeleteField("T29000_T_1_1_9");
                D.DeleteField("T29000_T_1_1_10");
                D.DeleteField("T29000_T_1_1_11");
                D.DeleteField("T29000_T_1_1_23");
                D.DeleteField("T29000_T_1_1_13");
                D.DeleteField("T29000_T_1_1_14");
                D.DeleteField("T29000_T_1_1_15");
                D.DeleteField("T29000_T_1_1_16");
                D.DeleteField("T29000_T_1_1_17");

                //Ｔ３００００
                D.DeleteField("T30000_T_1_1_2");
                // T30000 takes _2 to _6, _8 to _10, _12 to _14, _16 to _19 and _22 to _24; T32000
                // below uses the same list.
                D.DeleteField("T30000_T_1_1_3");
                D.DeleteField("T30000_T_1_1_4");
                D.DeleteField("T30000_T_1_1_5");
                D.DeleteField("T30000_T_1_1_6");
                D.DeleteField("T30000_T_1_1_22");
                D.DeleteField("T30000_T_1_1_8");
                D.DeleteField("T30000_T_1_1_9");
                D.DeleteField("T30000_T_1_1_10");
                D.DeleteField("T30000_T_1_1_23");
                D.DeleteField("T30000_T_1_1_12");
                D.DeleteField("T30000_T_1_1_13");
                D.DeleteField("T30000_T_1_1_14");
                D.DeleteField("T30000_T_1_1_24");
                D.DeleteField("T30000_T_1_1_16");
                D.DeleteField("T30000_T_1_1_17");
                D.DeleteField("T30000_T_1_1_18");
                D.DeleteField("T30000_T_1_1_19");

                //Ｔ３１０００
                D.DeleteField("T31000_T_1_1_2");
                // T31000 takes _2 to _7, _9 to _11, _13 to _16, _18 to _20, _22 to _26 and _32 to
                // _35.
                D.DeleteField("T31000_T_1_1_3");
                D.DeleteField("T31000_T_1_1_4");
                D.DeleteField("T31000_T_1_1_5");
                D.DeleteField("T31000_T_1_1_6");
                D.DeleteField("T31000_T_1_1_7");
                D.DeleteField("T31000_T_1_1_32");
                D.DeleteField("T31000_T_1_1_9");
                D.DeleteField("T31000_T_1_1_10");
                D.DeleteField("T31000_T_1_1_11");
                D.DeleteField("T31000_T_1_1_33");
                D.DeleteField("T31000_T_1_1_13");
                D.DeleteField("T31000_T_1_1_14");
                D.DeleteField("T31000_T_1_1_15");
                D.DeleteField("T31000_T_1_1_16");
                D.DeleteField("T31000_T_1_1_34");
                D.DeleteField("T31000_T_1_1_18");
                D.DeleteField("T31000_T_1_1_19");
                D.DeleteField("T31000_T_1_1_20");
                D.DeleteField("T31000_T_1_1_35");
                D.DeleteField("T31000_T_1_1_22");
                D.DeleteField("T31000_T_1_1_23");
                D.DeleteField("T31000_T_1_1_24");
                D.DeleteField("T31000_T_1_1_25");
                D.DeleteField("T31000_T_1_1_26");

                //Ｔ３１００２
                D.DeleteField("T31002_T_1_1_2");
                // T31002 uses the T31000 list plus _27.
                D.DeleteField("T31002_T_1_1_3");
                D.DeleteField("T31002_T_1_1_4");
                D.DeleteField("T31002_T_1_1_5");
                D.DeleteField("T31002_T_1_1_6");
                D.DeleteField("T31002_T_1_1_7");
                D.DeleteField("T31002_T_1_1_32");
                D.DeleteField("T31002_T_1_1_9");
                D.DeleteField("T31002_T_1_1_10");
                D.DeleteField("T31002_T_1_1_11");
                D.DeleteField("T31002_T_1_1_33");
                D.DeleteField("T31002_T_1_1_13");
                D.DeleteField("T31002_T_1_1_14");
                D.DeleteField("T31002_T_1_1_15");
                D.DeleteField("T31002_T_1_1_16");
                D.DeleteField("T31002_T_1_1_27");
                D.DeleteField("T31002_T_1_1_34");
                D.DeleteField("T31002_T_1_1_18");
                D.DeleteField("T31002_T_1_1_19");
                D.DeleteField("T31002_T_1_1_20");
                D.DeleteField("T31002_T_1_1_35");
                D.DeleteField("T31002_T_1_1_22");
                D.DeleteField("T31002_T_1_1_23");
                D.DeleteField("T31002_T_1_1_24");
                D.DeleteField("T31002_T_1_1_25");
                D.DeleteField("T31002_T_1_1_26");

                //Ｔ３２０００
                D.DeleteField("T32000_T_1_1_2");
                // T32000 uses the same list as T30000.
                D.DeleteField("T32000_T_1_1_3");
                D.DeleteField("T32000_T_1_1_4");
                D.DeleteField("T32000_T_1_1_5");
                D.DeleteField("T32000_T_1_1_6");
                D.DeleteField("T32000_T_1_1_22");
                D.DeleteField("T32000_T_1_1_8");
                D.DeleteField("T32000_T_1_1_9");
                D.DeleteField("T32000_T_1_1_10");
                D.DeleteField("T32000_T_1_1_23");
                D.DeleteField("T32000_T_1_1_12");
                D.DeleteField("T32000_T_1_1_13");
                D.DeleteField("T32000_T_1_1_14");
                D.DeleteField("T32000_T_1_1_24");
                D.DeleteField("T32000_T_1_1_16");
                D.DeleteField("T32000_T_1_1_17");
                D.DeleteField("T32000_T_1_1_18");
                D.DeleteField("T32000_T_1_1_19");

                //Ｔ３３０００
                D.DeleteField("T33000_T_1_1_2");
                D.DeleteField("T33000_T_1_1_3");
                D.DeleteField("T33000_T_1_1_4");
                D.DeleteField("T33000_T_1_1_32");
                D.DeleteField("T33000_T_1_1_8");
                D.DeleteField("T33000_T_1_1_9");
                D.DeleteField("T33000_T_1_1_10");
                D.DeleteField("T33000_T_1_1_33");
                D.DeleteField("T33000_T_1_1_12");
                D.DeleteField("T33000_T_1_1_13");
                D.DeleteField("T33000_T_1_1_14");
                D.DeleteField("T33000_T_1_1_34");
                D.DeleteField("T33000_T_1_1_16");
                D.DeleteField("T33000_T_1_1_17");
                D.DeleteField("T33000_T_1_1_18");
                D.DeleteField("T33000_T_1_1_19");
                D.DeleteField("T33000_T_1_1_20");
                D.DeleteField("T33000_T_1_1_21");
                D.DeleteField("T33000_T_1_1_22");

                //Ｔ３４０００
                D.DeleteField("T34000_T_1_1_2");
                D.DeleteField("T34000_T_1_1_3");
                D.DeleteField("T34000_T_1_1_4");
                D.DeleteField("T34000_T_1_1_32");
                D.DeleteField("T34000_T_1_1_8");
                D.DeleteField("T34000_T_1_1_9");
                D.DeleteField("T34000_T_1_1_10");
                D.DeleteField("T34000_T_1_1_33");
                D.DeleteField("T34000_T_1_1_12");
                D.DeleteField("T34000_T_1_1_13");
                D.DeleteField("T34000_T_1_1_14");
                D.DeleteField("T34000_T_1_1_34");
                D.DeleteField("T34000_T_1_1_16");
                D.DeleteField("T34000_T_1_1_17");
                D.DeleteField("T34000_T_1_1_18");
                D.DeleteField("T34000_T_1_1_19");
                D.DeleteField("T34000_T_1_1_20");
                D.DeleteField("T34000_T_1_1_21");
                D.DeleteField("T34000_T_1_1_22");

                //設定情報
                D.DeleteField("NSHOHI_T_1_1_1");
                // NSHOHI loses _1, _4, _6 to _9 and _11. _3, stamped "2", and _5, given an
                // attribute, are not named.
                D.DeleteField("NSHOHI_T_1_1_4");
                D.DeleteField("NSHOHI_T_1_1_6");
                D.DeleteField("NSHOHI_T_1_1_11");
                D.DeleteField("NSHOHI_T_1_1_7");
                D.DeleteField("NSHOHI_T_1_1_8");
                D.DeleteField("NSHOHI_T_1_1_9");

                //消費税申告
                D.DeleteField("SITRAN_T_1_4_1");
                // Only SITRAN_T_1_4_1 and _1_4_2 are deleted; the _1_6_ to _1_8_ keys given an
                // attribute are not named.
                D.DeleteField("SITRAN_T_1_4_2");

                //他所得有明細書
                D.DeleteField("KZDAIR_T_1_1_2");
                // The KZDAIR deletions cover _1_1_2 to _4 and _2_1_3 to _5, then the _3_ keys for
                // middle parts 1 to 3 with last parts 3, 5 to 7 and 9 to 11.
                D.DeleteField("KZDAIR_T_1_1_3");
                D.DeleteField("KZDAIR_T_1_1_4");
                D.DeleteField("KZDAIR_T_2_1_3");
                D.DeleteField("KZDAIR_T_2_1_4");
                D.DeleteField("KZDAIR_T_2_1_5");
                D.DeleteField("KZDAIR_T_3_1_3");
                D.DeleteField("KZDAIR_T_3_1_5");
                D.DeleteField("KZDAIR_T_3_1_6");
                D.DeleteField("KZDAIR_T_3_1_7");
                D.DeleteField("KZDAIR_T_3_1_9");
                D.DeleteField("KZDAIR_T_3_1_10");
                D.DeleteField("KZDAIR_T_3_1_11");
                D.DeleteField("KZDAIR_T_3_2_3");
                D.DeleteField("KZDAIR_T_3_2_5");
                D.DeleteField("KZDAIR_T_3_2_6");
                D.DeleteField("KZDAIR_T_3_2_7");
                D.DeleteField("KZDAIR_T_3_2_9");
                D.DeleteField("KZDAIR_T_3_2_10");
                D.DeleteField("KZDAIR_T_3_2_11");
                D.DeleteField("KZDAIR_T_3_3_3");
                D.DeleteField("KZDAIR_T_3_3_5");
                D.DeleteField("KZDAIR_T_3_3_6");
                D.DeleteField("KZDAIR_T_3_3_7");
                D.DeleteField("KZDAIR_T_3_3_9");
                D.DeleteField("KZDAIR_T_3_3_10");
                D.DeleteField("KZDAIR_T_3_3_11");
                // In the _5_ group, _102 appears for middle parts 1 to 4 and _106 for 2 to 4. The
                // _5_2_ and _5_4_ keys also lose 3 to 5 and 7 to 9, and _5_1_ loses 3. _5_3_ has
                // only _102 and _106 named, and _5_5_ to _5_8_ lose only _3.
                D.DeleteField("KZDAIR_T_5_1_102");
                D.DeleteField("KZDAIR_T_5_1_3");
                D.DeleteField("KZDAIR_T_5_2_102");
                D.DeleteField("KZDAIR_T_5_2_3");
                D.DeleteField("KZDAIR_T_5_2_4");
                D.DeleteField("KZDAIR_T_5_2_5");
                D.DeleteField("KZDAIR_T_5_2_106");
                D.DeleteField("KZDAIR_T_5_2_7");
                D.DeleteField("KZDAIR_T_5_2_8");
                D.DeleteField("KZDAIR_T_5_2_9");
                D.DeleteField("KZDAIR_T_5_3_102");
                D.DeleteField("KZDAIR_T_5_3_106");
                D.DeleteField("KZDAIR_T_5_4_102");
                D.DeleteField("KZDAIR_T_5_4_3");
                D.DeleteField("KZDAIR_T_5_4_4");
                D.DeleteField("KZDAIR_T_5_4_5");
                D.DeleteField("KZDAIR_T_5_4_106");
                D.DeleteField("KZDAIR_T_5_4_7");
                D.DeleteField("KZDAIR_T_5_4_8");
                D.DeleteField("KZDAIR_T_5_4_9");
                D.DeleteField("KZDAIR_T_5_5_3");
                D.DeleteField("KZDAIR_T_5_6_3");
                D.DeleteField("KZDAIR_T_5_7_3");
                D.DeleteField("KZDAIR_T_5_8_3");

                //所得申告書Ａ（ＫＺＴＭＰ１）
                D.DeleteField("KZTMP1_T_1_1_103");
                // For KZTMP1, the _1_1_ deletions are _4, _6 to _8, _10 to _13, _36 to _38 and the
                // three-digit _103, _105, _109 and _135. Keys in the _3_ to _7_ groups follow.
                D.DeleteField("KZTMP1_T_1_1_4");
                D.DeleteField("KZTMP1_T_1_1_105");
                D.DeleteField("KZTMP1_T_1_1_6");
                D.DeleteField("KZTMP1_T_1_1_7");
                D.DeleteField("KZTMP1_T_1_1_8");
                D.DeleteField("KZTMP1_T_1_1_109");
                D.DeleteField("KZTMP1_T_1_1_10");
                D.DeleteField("KZTMP1_T_1_1_11");
                D.DeleteField("KZTMP1_T_1_1_12");
                D.DeleteField("KZTMP1_T_1_1_13");
                D.DeleteField("KZTMP1_T_1_1_135");
                D.DeleteField("KZTMP1_T_1_1_36");
                D.DeleteField("KZTMP1_T_1_1_37");
                D.DeleteField("KZTMP1_T_1_1_38");
                // These are _3_1_2, _3_2_2, _3_1_3 and _3_2_3, then _4_1_1, _4_1_2 and _5_1_1.
                D.DeleteField("KZTMP1_T_3_1_2");
                D.DeleteField("KZTMP1_T_3_2_2");
                D.DeleteField("KZTMP1_T_3_1_3");
                D.DeleteField("KZTMP1_T_3_2_3");
                D.DeleteField("KZTMP1_T_4_1_1");
                D.DeleteField("KZTMP1_T_4_1_2");
                D.DeleteField("KZTMP1_T_5_1_1");
                // For both _6_ and _7_, the deleted keys are _1_1 plus the _3 keys of middle parts
                // 1 to 3.
                D.DeleteField("KZTMP1_T_6_1_1");
                D.DeleteField("KZTMP1_T_6_1_3");
                D.DeleteField("KZTMP1_T_6_2_3");
                D.DeleteField("KZTMP1_T_6_3_3");
                D.DeleteField("KZTMP1_T_7_1_1");
                D.DeleteField("KZTMP1_T_7_1_3");
                D.DeleteField("KZTMP1_T_7_2_3");
                D.DeleteField("KZTMP1_T_7_3_3");

                //所得申告書Ａ（ＫＺＴＭＰ２）
                D.DeleteField("KZTMP2_T_1_1_103");
                // KZTMP2 shares the _1_1_ list with KZTMP1 but adds a _2_ group and the _3_n_1
                // keys, and has only _4_1_1 in the _4_ group.
                D.DeleteField("KZTMP2_T_1_1_4");
                D.DeleteField("KZTMP2_T_1_1_105");
                D.DeleteField("KZTMP2_T_1_1_6");
                D.DeleteField("KZTMP2_T_1_1_7");
                D.DeleteField("KZTMP2_T_1_1_8");
                D.DeleteField("KZTMP2_T_1_1_109");
                D.DeleteField("KZTMP2_T_1_1_10");
                D.DeleteField("KZTMP2_T_1_1_11");
                D.DeleteField("KZTMP2_T_1_1_12");
                D.DeleteField("KZTMP2_T_1_1_13");
                D.DeleteField("KZTMP2_T_1_1_135");
                D.DeleteField("KZTMP2_T_1_1_36");
                D.DeleteField("KZTMP2_T_1_1_37");
                D.DeleteField("KZTMP2_T_1_1_38");
                D.DeleteField("KZTMP2_T_2_1_1");
                D.DeleteField("KZTMP2_T_2_2_1");
                D.DeleteField("KZTMP2_T_2_1_2");
                D.DeleteField("KZTMP2_T_2_2_2");
                D.DeleteField("KZTMP2_T_3_1_1");
                D.DeleteField("KZTMP2_T_3_2_1");
                D.DeleteField("KZTMP2_T_3_3_1");
                D.DeleteField("KZTMP2_T_3_1_2");
                D.DeleteField("KZTMP2_T_3_2_2");
                D.DeleteField("KZTMP2_T_3_1_3");
                D.DeleteField("KZTMP2_T_3_2_3");
                D.DeleteField("KZTMP2_T_4_1_1");
                D.DeleteField("KZTMP2_T_5_1_1");
                D.DeleteField("KZTMP2_T_6_1_1");
                D.DeleteField("KZTMP2_T_6_1_3");
                D.DeleteField("KZTMP2_T_6_2_3");
                D.DeleteField("KZTMP2_T_6_3_3");
                D.DeleteField("KZTMP2_T_7_1_1");
                D.DeleteField("KZTMP2_T_7_1_3");
                D.DeleteField("KZTMP2_T_7_2_3");
                D.DeleteField("KZTMP2_T_7_3_3");

                //当課税期間の納税額
                D.DeleteField("DSOUFU_T_1_1_6");
                // DSOUFU_T_1_1_6 and _7 are the last keys handed to DeleteField; _2 to _5 and _18
                // got an attribute earlier.
                D.DeleteField("DSOUFU_T_1_1_7");
            }
            catch
            {
                // A bare throw rethrows the caught exception with its original stack trace.
                // Callers therefore see exactly what the failing step raised, and the DataManager
                // keeps every write made before it.
                throw;
            }
        }
    }
}
