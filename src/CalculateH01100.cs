/*
 * Fills the first table in one top-down pass over the shared DataManager, reading amounts that
 * other screens (H01200, M01001, H02100, K01000, S31000) have already set. It first decides which
 * amount fields are editable. It then fills each row in columns 1 to 3 and totals them in column
 * 4, running from taxable base and tax through adjustments, returned-sales tax and the deduction
 * to refund and payable amounts and the 22/78 local-tax figures. K01000_T_1_1_27 decides
 * throughout whether column 1 is copied from H01200 or zeroed, and it switches several totals from
 * column sums to netted totals. Later rows read earlier ones, so statement order matters.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Shared32;

namespace Hand.Fendevio.Shohi32
{
    /// <summary>
    /// 第一表
    /// </summary>
    class CalculateH01100 : ICalculate
    {
        #region ICalculate メンバ

        /// <summary>
        /// 第一表
        /// </summary>
        public string FormName
        {
            get { return "H01100"; }
        }

        /// <summary>
        /// 計算処理
        /// </summary>
        /// <param name="D"></param>
        /// <param name="eventArgs_"></param>
        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            #region 計算前処理

            // When S31000_T_3_1_5 equals 1 the two tax-on-base amounts become editable; otherwise
            // they are marked Calculate. Either way, both are still assigned further down in this
            // method. SetFieldAttribute leaves a PreConfiguredProtect field unchanged when Modify
            // is requested.
            if (D["S31000_T_3_1_5"].C == 1)
            {
                this.SetFieldAttribute(D["H01100_T_1_2_2"], FieldAttribute.Modify);
                this.SetFieldAttribute(D["H01100_T_1_3_2"], FieldAttribute.Modify);
            }
            else
            {
                this.SetFieldAttribute(D["H01100_T_1_2_2"], FieldAttribute.Calculate);
                this.SetFieldAttribute(D["H01100_T_1_3_2"], FieldAttribute.Calculate);
            }

            // This is the same switch for the two amounts fed from M01001 row 4, except that the
            // alternative is Protect rather than Calculate; both are still assigned below.
            if (D["K01000_T_1_1_39"].C == 1)
            {
                this.SetFieldAttribute(D["H01100_T_1_3_16"], FieldAttribute.Modify);
                this.SetFieldAttribute(D["H01100_T_1_3_18"], FieldAttribute.Modify);
            }
            else
            {
                this.SetFieldAttribute(D["H01100_T_1_3_16"], FieldAttribute.Protect);
                this.SetFieldAttribute(D["H01100_T_1_3_18"], FieldAttribute.Protect);
            }
            #endregion

            // Every row below has the same shape. Column 1 copies the matching H01200 column-4
            // value when K01000_T_1_1_27 is 0 and is 0 otherwise. Columns 2 and 3 are worked out
            // here, and column 4 adds the three.
            if (D["K01000_T_1_1_27"].C == 0)
            {
                //経由事業者分
                D["H01100_T_1_1_10"].C = D["H01200_T_1_4_10"].C;
            }
            else
            {
                D["H01100_T_1_1_10"].C = 0;
            }

            //※次の※の間の金額は、第二表の「当課期において控除を受ける仕入に係る消費税額」の「④2／10の旧税率分の課税仕入れに係る消費税額」および「⑤8／10の旧税率分の課税仕入れに係る消費税額」の①欄の各金額を加算した金額
            //「(23) 課税標準額に対する消費税額（①＋②＋③）」の「①旧税率分（イ＋ロ＋ハ）」の「ロ」：合計行
            D["H01100_T_1_2_10"].C = D["M01001_T_2_1_9"].C;
            //「(23) 課税標準額に対する消費税額（①＋②＋③）」の「①旧税率分（イ＋ロ＋ハ）」の「ハ」
            D["H01100_T_1_3_10"].C = D["M01001_T_2_1_10"].C;
            //「(23) 課税標準額に対する消費税額（①＋②＋③）」の「①旧税率分（イ＋ロ＋ハ）」
            D["H01100_T_1_4_17"].C = D["H01100_T_1_1_10"].C + D["H01100_T_1_2_10"].C + D["H01100_T_1_3_10"].C;

            if (D["K01000_T_1_1_27"].C == 0)
            {
                //経由事業者分
                D["H01100_T_1_1_16"].C = D["H01200_T_1_4_16"].C;
            }
            else
            {
                D["H01100_T_1_1_16"].C = 0;
            }

            //「(23) 課税標準額に対する消費税額（①＋②＋③）」の「②旧税率分」（ハ）
            D["H01100_T_1_3_16"].C = D["M01001_T_4_1_2"].C;
            //「(23) 課税標準額に対する消費税額（①＋②＋③）」の「②旧税率分」
            D["H01100_T_1_4_18"].C = D["H01100_T_1_1_16"].C + D["H01100_T_1_3_16"].C;


            if (D["K01000_T_1_1_27"].C == 0)
            {
                //経由事業者分
                D["H01100_T_1_1_1"].C = D["H01200_T_1_4_1"].C;
            }
            else
            {
                D["H01100_T_1_1_1"].C = 0;
            }
            //「(23) 課税標準額に対する消費税額（①＋②＋③）」の「③　課税標準額（千円未満切り捨て）」の「①旧税率分」（イ）
            if (D["H01100_T_1_2_1"].A == FieldAttribute.PreConfiguredProtect)
            {
                // A PreConfiguredProtect base keeps its own amount instead of being derived from
                // T_1_2_10; only the truncated form of that amount is written back through SS.
                D["H01100_T_1_2_1"].SS = Convert.ToString(Utility.RoundDown(D["H01100_T_1_2_1"].C, 3));
            }
            else
            {
                // Digits 3 matches the heading's truncation below 1,000 yen, so 1,234,567 becomes
                // 1,234,000.
                D["H01100_T_1_2_1"].C = Utility.RoundDown(D["H01100_T_1_2_10"].C, 3);
            }

            //「(23) 課税標準額に対する消費税額（①＋②＋③）」の「③　課税標準額（千円未満切り捨て）」の「②旧税率分」（ハ）
            if (D["H01100_T_1_3_1"].A == FieldAttribute.PreConfiguredProtect)
            {
                D["H01100_T_1_3_1"].SS = Convert.ToString(Utility.RoundDown(D["H01100_T_1_3_1"].C, 3));
            }
            else
            {
                // Column 3 adds both new-rate sources, M01001 row 2 and row 4, before truncating,
                // so truncation is applied once to the sum.
                D["H01100_T_1_3_1"].C = Utility.RoundDown(D["H01100_T_1_3_10"].C + D["H01100_T_1_3_16"].C, 3);
            }

            //「(23) 課税標準額に対する消費税額（①＋②＋③）」の「③　課税標準額（千円未満切り捨て）」
            D["H01100_T_1_4_1"].C = D["H01100_T_1_1_1"].C + D["H01100_T_1_2_1"].C + D["H01100_T_1_3_1"].C;

            // The 6.24% tax below is cut to whole yen: 1,234,000 × 0.0624 = 77,001.6, stored as
            // 77,001. The 7.8% tax has no rounding call; a base of whole thousands already gives
            // whole yen, since 1,000 × 0.078 = 78 (2,000,000 gives 156,000).
            if (D["K01000_T_1_1_27"].C == 0)
            {
                //経由事業者分
                D["H01100_T_1_1_2"].C = D["H01200_T_1_4_2"].C;
            }
            else
            {
                D["H01100_T_1_1_2"].C = 0;
            }

            //「(23) 課税標準額に対する消費税額（①＋②＋③）」の「①旧税率分」（ニ）（注）6.24%
            D["H01100_T_1_2_2"].C = Utility.RoundDown(D["H01100_T_1_2_1"].C * 0.0624M, 0);

            //「(23) 課税標準額に対する消費税額（①＋②＋③）」の「②旧税率分」（ホ）（注）7.8%
            D["H01100_T_1_3_2"].C = D["H01100_T_1_3_1"].C * 0.078M;

            //「(23) 課税標準額に対する消費税額（①＋②＋③）」の「③　課税標準額に対する消費税額」
            D["H01100_T_1_4_2"].C = D["H01100_T_1_1_2"].C + D["H01100_T_1_2_2"].C + D["H01100_T_1_3_2"].C;


            // The over-deduction adjustment for each column adds H02100 rows 24 and 25 of that
            // column, and the shortfall row that follows takes row 23. Both feed the netting into
            // refund and payable amounts.
            if (D["K01000_T_1_1_27"].C == 0)
            {
                //経由事業者分
                D["H01100_T_1_1_3"].C = D["H01200_T_1_4_3"].C;
            }
            else
            {
                D["H01100_T_1_1_3"].C = 0;
            }
            //※次の※間の①欄の各金額は、第二表の「２　控除対象仕入税額等の計算」の各⑯欄の金額

            //「(24) 控除過大調整額、控除不足額及び返還等消費税額」の「①　控除過大調整額」の「①旧税率分」
            D["H01100_T_1_2_3"].C = D["H02100_T_1_2_24"].C + D["H02100_T_1_2_25"].C;
            //「(24) 控除過大調整額、控除不足額及び返還等消費税額」の「①　控除過大調整額」の「②旧税率分」
            D["H01100_T_1_3_3"].C = D["H02100_T_1_3_24"].C + D["H02100_T_1_3_25"].C;
            //「(24) 控除過大調整額、控除不足額及び返還等消費税額」の「①　控除過大調整額」
            D["H01100_T_1_4_3"].C = D["H01100_T_1_1_3"].C + D["H01100_T_1_2_3"].C + D["H01100_T_1_3_3"].C;


            if (D["K01000_T_1_1_27"].C == 0)
            {
                //経由事業者分
                D["H01100_T_1_1_4"].C = D["H01200_T_1_4_4"].C;
            }
            else
            {
                D["H01100_T_1_1_4"].C = 0;
            }
            //※次の※間の①欄の各金額は、第二表の「２　控除対象仕入税額等の計算」の各⑰欄の金額

            //「(24) 控除過大調整額、控除不足額及び返還等消費税額」の「②　控除不足額」の「①旧税率分」
            D["H01100_T_1_2_4"].C = D["H02100_T_1_2_23"].C;
            //「(24) 控除過大調整額、控除不足額及び返還等消費税額」の「②　控除不足額」の「②旧税率分」
            D["H01100_T_1_3_4"].C = D["H02100_T_1_3_23"].C;
            //「(24) 控除過大調整額、控除不足額及び返還等消費税額」の「②　控除不足額」
            D["H01100_T_1_4_4"].C = D["H01100_T_1_1_4"].C + D["H01100_T_1_2_4"].C + D["H01100_T_1_3_4"].C;

            // Tax on returned sales is recomputed from the M01001 amounts at each rate and cut to
            // yen: 10,000 gives 624 at 6.24% and 780 at 7.8%.
            if (D["K01000_T_1_1_27"].C == 0)
            {
                //経由事業者分
                D["H01100_T_1_1_17"].C = D["H01200_T_1_4_17"].C;
            }
            else
            {
                D["H01100_T_1_1_17"].C = 0;
            }
            //「(24) 控除過大調整額、控除不足額及び返還等消費税額」の「③　返還等対価に係る税額」の「①旧税率分」「（注）6.24%」 
            D["H01100_T_1_2_11"].C = Utility.RoundDown(D["M01001_T_2_2_9"].C * 0.0624M, 0);

            //「(24) 控除過大調整額、控除不足額及び返還等消費税額」の「③　返還等対価に係る税額」の「②旧税率分」「（注）7.8%」 
            D["H01100_T_1_3_17"].C = Utility.RoundDown(D["M01001_T_2_2_10"].C * 0.078M, 0);

            //「(24) 控除過大調整額、控除不足額及び返還等消費税額」の「③　返還等対価に係る税額」
            D["H01100_T_1_4_19"].C = D["H01100_T_1_1_17"].C + D["H01100_T_1_2_11"].C + D["H01100_T_1_3_17"].C;


            // M01001 row 4 gives a second 7.8% amount, kept apart from T_1_3_17; the two are
            // combined only in the deductible row that follows.
            if (D["K01000_T_1_1_27"].C == 0)
            {
                //経由事業者分
                D["H01100_T_1_1_18"].C = D["H01200_T_1_4_18"].C;
            }
            else
            {
                D["H01100_T_1_1_18"].C = 0;
            }

            //「(24) 控除過大調整額、控除不足額及び返還等消費税額」の「③　返還等対価に係る税額」の「②旧税率分」の消費税額
            D["H01100_T_1_3_18"].C = Utility.RoundDown(D["M01001_T_4_2_2"].C * 0.078M, 0);

            //「(24) 控除過大調整額、控除不足額及び返還等消費税額」の「③　返還等対価に係る税額」の「②旧税率分」
            D["H01100_T_1_4_20"].C = D["H01100_T_1_1_18"].C + D["H01100_T_1_3_18"].C;

            // Column 2 of the deductible row takes only the 6.24% returned-sales tax, while column
            // 3 adds both 7.8% amounts.
            if (D["K01000_T_1_1_27"].C == 0)
            {
                //経由事業者分
                D["H01100_T_1_1_5"].C = D["H01200_T_1_4_5"].C;
            }
            else
            {
                D["H01100_T_1_1_5"].C = 0;
            }

            //「(24) 控除過大調整額、控除不足額及び返還等消費税額」の「④　返還等対価に係る税額（控除の対象）」の「①旧税率分」
            D["H01100_T_1_2_5"].C = D["H01100_T_1_2_11"].C;
            //「(24) 控除過大調整額、控除不足額及び返還等消費税額」の「④　返還等対価に係る税額（控除の対象）」の「②旧税率分」
            D["H01100_T_1_3_5"].C = D["H01100_T_1_3_17"].C + D["H01100_T_1_3_18"].C;
            //「(24) 控除過大調整額、控除不足額及び返還等消費税額」の「④　返還等対価に係る税額（控除の対象）」
            D["H01100_T_1_4_5"].C = D["H01100_T_1_1_5"].C + D["H01100_T_1_2_5"].C + D["H01100_T_1_3_5"].C;


            // Columns 2 and 3 of row 6 are read as they stand; this method never assigns T_1_2_6
            // or T_1_3_6.
            if (D["K01000_T_1_1_27"].C == 0)
            {
                //経由事業者分
                D["H01100_T_1_1_6"].C = D["H01200_T_1_4_6"].C;
            }
            else
            {
                D["H01100_T_1_1_6"].C = 0;
            }

            //「(24) 控除過大調整額、控除不足額及び返還等消費税額」の「⑤返還等対価に係る税額（合計）④＋⑤」
            D["H01100_T_1_4_6"].C = D["H01100_T_1_1_6"].C + D["H01100_T_1_2_6"].C + D["H01100_T_1_3_6"].C;

            // Row 7, the deduction, adds rows 4, 5 and 6 in each column and is the amount the
            // refund and payable rows are netted against.
            if (D["K01000_T_1_1_27"].C == 0)
            {
                //経由事業者分
                D["H01100_T_1_1_7"].C = D["H01200_T_1_4_7"].C;
            }
            else
            {
                D["H01100_T_1_1_7"].C = 0;
            }

            //「(25) 当課税期間の控除税額」の「①旧税率分」ハ
            D["H01100_T_1_2_7"].C = D["H01100_T_1_2_4"].C + D["H01100_T_1_2_5"].C + D["H01100_T_1_2_6"].C;
            //「(25) 当課税期間の控除税額」の「②旧税率分」
            D["H01100_T_1_3_7"].C = D["H01100_T_1_3_4"].C + D["H01100_T_1_3_5"].C + D["H01100_T_1_3_6"].C;
            //「(25) 当課税期間の控除税額」ホ
            D["H01100_T_1_4_7"].C = D["H01100_T_1_1_7"].C + D["H01100_T_1_2_7"].C + D["H01100_T_1_3_7"].C;

            // Row 8 is the refund side: deduction minus tax minus over-deduction adjustment,
            // floored at 0. With deduction 100, tax 80 and adjustment 0 it is 20 while row 9 gives
            // 0; in any one column at most one of the two is positive.
            if (D["K01000_T_1_1_27"].C == 0)
            {
                //経由事業者分
                D["H01100_T_1_1_8"].C = D["H01200_T_1_4_8"].C;
            }
            else
            {
                D["H01100_T_1_1_8"].C = 0;
            }

            //「(25) 当課税期間の控除税額」の「①旧税率分」
            D["H01100_T_1_2_8"].C = Utility.NegativeToZero(D["H01100_T_1_2_7"].C - D["H01100_T_1_2_2"].C - D["H01100_T_1_2_3"].C);
            //「(25) 当課税期間の控除税額」の「②旧税率分」
            D["H01100_T_1_3_8"].C = Utility.NegativeToZero(D["H01100_T_1_3_7"].C - D["H01100_T_1_3_2"].C - D["H01100_T_1_3_3"].C);

            // When column 1 comes from H01200 the total is a column sum. Otherwise it is netted
            // again from the column-4 totals, so a refund in one column offsets tax due in the
            // other. For example, a column 2 refund of 20 and column 3 tax due of 5,050 give
            // refund 20 and due 5,050 as sums, but refund 0 and due 5,030 when netted.
            if (D["K01000_T_1_1_27"].C == 0)
            {
                //経由事業者分
                D["H01100_T_1_4_8"].C = D["H01100_T_1_1_8"].C + D["H01100_T_1_2_8"].C + D["H01100_T_1_3_8"].C;
            }
            else
            {
                D["H01100_T_1_4_8"].C = Utility.NegativeToZero(D["H01100_T_1_4_7"].C - D["H01100_T_1_4_2"].C - D["H01100_T_1_4_3"].C);
            }

            // Row 9 is the payable side and mirrors row 8: tax plus adjustment minus deduction,
            // floored at 0.
            if (D["K01000_T_1_1_27"].C == 0)
            {
                //経由事業者分
                D["H01100_T_1_1_9"].C = D["H01200_T_1_4_9"].C;
            }
            else
            {
                D["H01100_T_1_1_9"].C = 0;
            }

            //「(25)当課税期間の控除税額」の「①旧税率分」ニ
            D["H01100_T_1_2_9"].C = Utility.NegativeToZero(D["H01100_T_1_2_2"].C + D["H01100_T_1_2_3"].C - D["H01100_T_1_2_7"].C);
            //「(25)当課税期間の控除税額」の「②旧税率分」へ
            D["H01100_T_1_3_9"].C = Utility.NegativeToZero(D["H01100_T_1_3_2"].C + D["H01100_T_1_3_3"].C - D["H01100_T_1_3_7"].C);

            // Only the netted total is truncated, with digits 2 for the 100-yen cut the headings
            // name, so the 5,030 above becomes 5,000. Row 10 then subtracts row 8 from row 9: a
            // positive result means tax payable and a negative result means a refund.
            if (D["K01000_T_1_1_27"].C == 0)
            {
                //経由事業者分
                D["H01100_T_1_4_9"].C = D["H01100_T_1_1_9"].C + D["H01100_T_1_2_9"].C + D["H01100_T_1_3_9"].C;
            }
            else
            {
                D["H01100_T_1_4_9"].C = Utility.RoundDown(Utility.NegativeToZero(D["H01100_T_1_4_2"].C + D["H01100_T_1_4_3"].C - D["H01100_T_1_4_7"].C), 2);
            }

            //「(25)当課税期間の控除税額」の「納付税額又は還付の対象（「④、「⑤が正の場合）」
            D["H01100_T_1_4_10"].C = D["H01100_T_1_4_9"].C - D["H01100_T_1_4_8"].C;

            // Row 11 collects the row-8 refund amounts of both rate columns into column 3, and row
            // 12 collects the row-9 payable amounts; the local-tax rows work from these two.
            if (D["K01000_T_1_1_27"].C == 0)
            {
                //経由事業者分
                D["H01100_T_1_1_11"].C = D["H01200_T_1_4_11"].C;
            }
            else
            {
                D["H01100_T_1_1_11"].C = 0;
            }
            //「(26) 地方消費税の課税標準となる消費税額」の「④からへの合計額（注）100円未満切り捨て」の「①旧税率分」
            D["H01100_T_1_3_11"].C = D["H01100_T_1_2_8"].C + D["H01100_T_1_3_8"].C;

            if (D["K01000_T_1_1_27"].C == 0)
            {
                //経由事業者分
                D["H01100_T_1_4_11"].C = D["H01100_T_1_1_11"].C + D["H01100_T_1_3_11"].C;
            }
            else
            {
                // In the netted case, rows 11 and 12 simply take the row-8 and row-9 totals and
                // skip column 3.
                D["H01100_T_1_4_11"].C = D["H01100_T_1_4_8"].C;
            }

            if (D["K01000_T_1_1_27"].C == 0)
            {
                //経由事業者分
                D["H01100_T_1_1_12"].C = D["H01200_T_1_4_12"].C;
            }
            else
            {
                D["H01100_T_1_1_12"].C = 0;
            }
            //「(26) 地方消費税の課税標準となる消費税額」の「④からへの合計額（注）100円未満切り捨て」の「①旧税率分」
            D["H01100_T_1_3_12"].C = D["H01100_T_1_2_9"].C + D["H01100_T_1_3_9"].C;

            if (D["K01000_T_1_1_27"].C == 0)
            {
                //経由事業者分
                D["H01100_T_1_4_12"].C = D["H01100_T_1_1_12"].C + D["H01100_T_1_3_12"].C;
            }
            else
            {
                D["H01100_T_1_4_12"].C = D["H01100_T_1_4_9"].C;
            }

            if (D["K01000_T_1_1_27"].C == 0)
            {
                //経由事業者分
                D["H01100_T_1_1_13"].C = D["H01200_T_1_4_13"].C;
            }
            else
            {
                D["H01100_T_1_1_13"].C = 0;
            }

            // Column 3 of row 13 is payable minus refund in both branches. Only when column 1 is 0
            // is a positive result also cut with digits 2; a negative result keeps its full value.
            // Column 1 can be non-zero only when K01000_T_1_1_27 is 0.
            if (D["H01100_T_1_1_13"].C != 0)
            {
                //「(26) 地方消費税の課税標準となる消費税額」の「④からへの合計額（注）100円未満切り捨て」の「①旧税率分」
                D["H01100_T_1_3_13"].C = D["H01100_T_1_3_12"].C - D["H01100_T_1_3_11"].C;
            }
            else
            {
                //「(26) 地方消費税の課税標準となる消費税額」の「④からへの合計額（注）100円未満切り捨て」の「①旧税率分」
                D["H01100_T_1_3_13"].C = D["H01100_T_1_3_12"].C - D["H01100_T_1_3_11"].C;
                if (D["H01100_T_1_3_13"].C > 0)
                {
                    D["H01100_T_1_3_13"].C = Utility.RoundDown(D["H01100_T_1_3_13"].C, 2);
                }
            }

            D["H01100_T_1_4_13"].C = D["H01100_T_1_1_13"].C + D["H01100_T_1_3_13"].C;

            if (D["K01000_T_1_1_27"].C == 0)
            {
                //経由事業者分
                D["H01100_T_1_1_14"].C = D["H01200_T_1_4_14"].C;
            }
            else
            {
                D["H01100_T_1_1_14"].C = 0;
            }

            // This is the refund-side local tax, cut to yen. When column 1 of row 13 is non-zero
            // it is 22/78 of row 11. Otherwise it is 0 if row 13 is positive, and 22/78 of row 11
            // minus row 12 if not; for example, 7,800 against 0 gives 7,800 × 22 / 78 = 2,200.
            if (D["H01100_T_1_1_13"].C != 0)
            {
                //「(28) 納付税額又は譲渡割額の計算」の「ロ地方消費税額) (ト＋チ)×22／78(100円未満切り捨て)」の「①旧税率分」
                D["H01100_T_1_3_14"].C = Utility.RoundDown(D["H01100_T_1_3_11"].C * 22 / 78, 0);
            }
            else
            {
                if (D["H01100_T_1_3_13"].C > 0)
                {
                    D["H01100_T_1_3_14"].C = 0;
                }
                else
                {
                    D["H01100_T_1_3_14"].C = Utility.RoundDown((D["H01100_T_1_3_11"].C - D["H01100_T_1_3_12"].C) * 22 / 78, 0);
                }
            }

            // When column 1 comes from H01200, the total is protected and a plain sum. Otherwise
            // an Unlock or Protect field becomes editable, while any other attribute is kept.
            if (D["K01000_T_1_1_27"].C == 0)
            {
                D["H01100_T_1_4_14"].A = FieldAttribute.Protect;
                //ハト＋ヌ
                D["H01100_T_1_4_14"].C = D["H01100_T_1_1_14"].C + D["H01100_T_1_3_14"].C;
            }
            else
            {
                if (D["H01100_T_1_4_14"].A == FieldAttribute.Unlock || D["H01100_T_1_4_14"].A == FieldAttribute.Protect)
                {
                    D["H01100_T_1_4_14"].A = FieldAttribute.Modify;
                }
                // Only these two filing codes get 22/78 of the row-11 total; every other code
                // leaves the refund-side total at 0.
                if (D["X_SHINKOKUKBNkubunCD"].C == 1 || D["X_SHINKOKUKBNkubunCD"].C == 3)//減額更正or合併
                {
                    D["H01100_T_1_4_14"].C = Utility.RoundDown(D["H01100_T_1_4_11"].C * 22 / 78, 0);
                }
                else
                {
                    D["H01100_T_1_4_14"].C = 0;
                }
            }

            if (D["K01000_T_1_1_27"].C == 0)
            {
                //経由事業者分
                D["H01100_T_1_1_15"].C = D["H01200_T_1_4_15"].C;
            }
            else
            {
                D["H01100_T_1_1_15"].C = 0;
            }

            // The payable-side local tax uses row 12 when column 1 of row 13 is non-zero, and
            // otherwise a positive row 13, cut to yen: 5,000 × 22 / 78 is about 1,410.26 and is
            // stored as 1,410.
            if (D["H01100_T_1_1_13"].C != 0)
            {
                //「(28) 納付税額又は譲渡割額の計算」の「ヌ還付額）(ニ＋ト)×22／78」の「①旧税率分」
                D["H01100_T_1_3_15"].C = Utility.RoundDown(D["H01100_T_1_3_12"].C * 22 / 78, 0);
            }
            else if (D["H01100_T_1_3_13"].C > 0)
            {
                D["H01100_T_1_3_15"].C = Utility.RoundDown(D["H01100_T_1_3_13"].C * 22 / 78, 0);
            }
            else
            {
                D["H01100_T_1_3_15"].C = 0;
            }

            if (D["K01000_T_1_1_27"].C == 0)
            {
                D["H01100_T_1_4_15"].A = FieldAttribute.Protect;
                //ヌト＋ヌ
                D["H01100_T_1_4_15"].C = D["H01100_T_1_1_15"].C + D["H01100_T_1_3_15"].C;
            }
            else
            {
                if (D["H01100_T_1_4_15"].A == FieldAttribute.Unlock || D["H01100_T_1_4_15"].A == FieldAttribute.Protect)
                {
                    D["H01100_T_1_4_15"].A = FieldAttribute.Modify;
                }
                // The netted total is cut with digits 2 instead, so 5,000 gives about 1,410.26 and
                // is stored as 1,400.
                D["H01100_T_1_4_15"].C = Utility.RoundDown(D["H01100_T_1_4_12"].C * 22 / 78, 2);
            }

            // Row 16 is payable-side minus refund-side local tax. For the two codes named here it
            // may go negative; for all other codes it is floored at 0.
            if (D["X_SHINKOKUKBNkubunCD"].C == 1 || D["X_SHINKOKUKBNkubunCD"].C == 3)//減額更正or合併
            {
                D["H01100_T_1_4_16"].C = D["H01100_T_1_4_15"].C - D["H01100_T_1_4_14"].C;
            }
            else
            {
                D["H01100_T_1_4_16"].C = Utility.NegativeToZero(D["H01100_T_1_4_15"].C - D["H01100_T_1_4_14"].C);
            }
        }


        /// <summary>
        /// A PreConfiguredProtect field stays locked when Modify is requested; any other request,
        /// including Protect or Calculate, overwrites the attribute.
        /// </summary>
        private void SetFieldAttribute(DataItem Item_, FieldAttribute Value_)
        {
            if (Item_.A == FieldAttribute.PreConfiguredProtect && Value_ == FieldAttribute.Modify)
            {
                return;
            }

            Item_.A = Value_;
        }
        #endregion
    }
}
