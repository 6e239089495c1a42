using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32
{
    /// <summary>
    /// 計算式クラス（M02001）
    /// </summary>
    internal class CalculateM02001 : ICalculate
    {
        /// <summary>
        /// FormIDを取得します。
        /// </summary>
        public string FormName
        {
            get
            {
                // Constant identifier that matches the M02001_ prefix of the keys this class
                // writes.
                return "M02001";
            }
        }

        /// <summary>
        /// 計算を行います。
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // データシートの項目使用制御
            if (D[ "K01000_T_1_1_27" ].C == 1)
            {
                // When K01000_T_1_1_27 is 1, every listed T_2 item becomes InputNormal, including
                // the _4_ totals and columns 6, 7 and 8, so none of them is zeroed by the clearing
                // loop; the formulas further down still overwrite the totals and those three
                // columns.
                SetFieldAttribute(D[ "M02001_T_2_1_1" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_2_2_1" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_2_3_1" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_2_4_1" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_2_1_6" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_2_2_6" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_2_3_6" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_2_4_6" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_2_1_14" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_2_2_14" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_2_3_14" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_2_4_14" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_2_1_2" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_2_2_2" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_2_3_2" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_2_4_2" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_2_1_7" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_2_2_7" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_2_3_7" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_2_4_7" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_2_1_15" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_2_2_15" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_2_3_15" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_2_4_15" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_2_1_3" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_2_2_3" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_2_3_3" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_2_4_3" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_2_1_8" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_2_2_8" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_2_3_8" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_2_4_8" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_2_1_11" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_2_2_11" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_2_3_11" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_2_4_11" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_2_1_16" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_2_2_16" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_2_3_16" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_2_4_16" ] , FieldAttribute.InputNormal );
            }
            else
            {
                SetFieldAttribute(D[ "M02001_T_2_1_1" ] , FieldAttribute.InputNotNull );
                SetFieldAttribute(D[ "M02001_T_2_2_1" ] , FieldAttribute.InputNotNull );
                SetFieldAttribute(D[ "M02001_T_2_3_1" ] , FieldAttribute.InputNotNull );
                SetFieldAttribute(D[ "M02001_T_2_1_14" ] , FieldAttribute.InputNotNull );
                SetFieldAttribute(D[ "M02001_T_2_2_14" ] , FieldAttribute.InputNotNull );
                SetFieldAttribute(D[ "M02001_T_2_3_14" ] , FieldAttribute.InputNotNull );
                SetFieldAttribute(D[ "M02001_T_2_1_2" ] , FieldAttribute.InputNotNull );
                SetFieldAttribute(D[ "M02001_T_2_2_2" ] , FieldAttribute.InputNotNull );
                SetFieldAttribute(D[ "M02001_T_2_3_2" ] , FieldAttribute.InputNotNull );
                SetFieldAttribute(D[ "M02001_T_2_1_15" ] , FieldAttribute.InputNotNull );
                SetFieldAttribute(D[ "M02001_T_2_2_15" ] , FieldAttribute.InputNotNull );
                SetFieldAttribute(D[ "M02001_T_2_3_15" ] , FieldAttribute.InputNotNull );
                SetFieldAttribute(D[ "M02001_T_2_1_3" ] , FieldAttribute.InputNotNull );
                SetFieldAttribute(D[ "M02001_T_2_2_3" ] , FieldAttribute.InputNotNull );
                SetFieldAttribute(D[ "M02001_T_2_3_3" ] , FieldAttribute.InputNotNull );
                SetFieldAttribute(D[ "M02001_T_2_1_11" ] , FieldAttribute.InputNotNull );
                SetFieldAttribute(D[ "M02001_T_2_2_11" ] , FieldAttribute.InputNotNull );
                SetFieldAttribute(D[ "M02001_T_2_3_11" ] , FieldAttribute.InputNotNull );
                SetFieldAttribute(D[ "M02001_T_2_1_16" ] , FieldAttribute.InputNotNull );
                SetFieldAttribute(D[ "M02001_T_2_2_16" ] , FieldAttribute.InputNotNull );
                SetFieldAttribute(D[ "M02001_T_2_3_16" ] , FieldAttribute.InputNotNull );
                // None of these InputNull items is in the clearing list, so their values are not
                // zeroed there; each one is recomputed by the formulas below instead.
                SetFieldAttribute(D[ "M02001_T_2_4_1" ] , FieldAttribute.InputNull );
                SetFieldAttribute(D[ "M02001_T_2_1_6" ] , FieldAttribute.InputNull );
                SetFieldAttribute(D[ "M02001_T_2_2_6" ] , FieldAttribute.InputNull );
                SetFieldAttribute(D[ "M02001_T_2_3_6" ] , FieldAttribute.InputNull );
                SetFieldAttribute(D[ "M02001_T_2_4_6" ] , FieldAttribute.InputNull );
                SetFieldAttribute(D[ "M02001_T_2_4_14" ] , FieldAttribute.InputNull );
                SetFieldAttribute(D[ "M02001_T_2_4_2" ] , FieldAttribute.InputNull );
                SetFieldAttribute(D[ "M02001_T_2_1_7" ] , FieldAttribute.InputNull );
                SetFieldAttribute(D[ "M02001_T_2_2_7" ] , FieldAttribute.InputNull );
                SetFieldAttribute(D[ "M02001_T_2_3_7" ] , FieldAttribute.InputNull );
                SetFieldAttribute(D[ "M02001_T_2_4_7" ] , FieldAttribute.InputNull );
                SetFieldAttribute(D[ "M02001_T_2_4_15" ] , FieldAttribute.InputNull );
                SetFieldAttribute(D[ "M02001_T_2_4_3" ] , FieldAttribute.InputNull );
                SetFieldAttribute(D[ "M02001_T_2_1_8" ] , FieldAttribute.InputNull );
                SetFieldAttribute(D[ "M02001_T_2_2_8" ] , FieldAttribute.InputNull );
                SetFieldAttribute(D[ "M02001_T_2_3_8" ] , FieldAttribute.InputNull );
                SetFieldAttribute(D[ "M02001_T_2_4_8" ] , FieldAttribute.InputNull );
                SetFieldAttribute(D[ "M02001_T_2_4_11" ] , FieldAttribute.InputNull );
                SetFieldAttribute(D[ "M02001_T_2_4_16" ] , FieldAttribute.InputNull );
            }

            // The T_5 layout depends on two switches: K01000_T_1_1_39 of 0 makes all sixteen T_5
            // items InputNormal, and any other value lets K01000_T_1_1_27 choose between the two
            // layouts below.
            if (D[ "K01000_T_1_1_39" ].C == 0)
            {
                SetFieldAttribute(D[ "M02001_T_5_1_1" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_5_2_1" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_5_3_1" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_5_4_1" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_5_1_3" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_5_2_3" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_5_3_3" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_5_4_3" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_5_1_2" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_5_2_2" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_5_3_2" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_5_4_2" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_5_1_4" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_5_2_4" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_5_3_4" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_5_4_4" ] , FieldAttribute.InputNormal );
            }
            else if (D[ "K01000_T_1_1_27" ].C == 0)
            {
                SetFieldAttribute(D[ "M02001_T_5_1_1" ] , FieldAttribute.InputNotNull );
                SetFieldAttribute(D[ "M02001_T_5_2_1" ] , FieldAttribute.InputNotNull );
                SetFieldAttribute(D[ "M02001_T_5_3_1" ] , FieldAttribute.InputNotNull );
                SetFieldAttribute(D[ "M02001_T_5_1_2" ] , FieldAttribute.InputNotNull );
                SetFieldAttribute(D[ "M02001_T_5_2_2" ] , FieldAttribute.InputNotNull );
                SetFieldAttribute(D[ "M02001_T_5_3_2" ] , FieldAttribute.InputNotNull );
                SetFieldAttribute(D[ "M02001_T_5_4_1" ] , FieldAttribute.InputNull );
                SetFieldAttribute(D[ "M02001_T_5_1_3" ] , FieldAttribute.InputNull );
                SetFieldAttribute(D[ "M02001_T_5_2_3" ] , FieldAttribute.InputNull );
                SetFieldAttribute(D[ "M02001_T_5_3_3" ] , FieldAttribute.InputNull );
                SetFieldAttribute(D[ "M02001_T_5_4_3" ] , FieldAttribute.InputNull );
                SetFieldAttribute(D[ "M02001_T_5_4_2" ] , FieldAttribute.InputNull );
                SetFieldAttribute(D[ "M02001_T_5_1_4" ] , FieldAttribute.InputNull );
                SetFieldAttribute(D[ "M02001_T_5_2_4" ] , FieldAttribute.InputNull );
                SetFieldAttribute(D[ "M02001_T_5_3_4" ] , FieldAttribute.InputNull );
                SetFieldAttribute(D[ "M02001_T_5_4_4" ] , FieldAttribute.InputNull );
            }
            else
            {
                SetFieldAttribute(D[ "M02001_T_5_1_1" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_5_2_1" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_5_3_1" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_5_4_1" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_5_1_3" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_5_2_3" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_5_3_3" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_5_4_3" ] , FieldAttribute.InputNormal );
                SetFieldAttribute(D[ "M02001_T_5_1_2" ] , FieldAttribute.InputNotNull );
                SetFieldAttribute(D[ "M02001_T_5_2_2" ] , FieldAttribute.InputNotNull );
                SetFieldAttribute(D[ "M02001_T_5_3_2" ] , FieldAttribute.InputNotNull );
                SetFieldAttribute(D[ "M02001_T_5_4_2" ] , FieldAttribute.InputNull );
                SetFieldAttribute(D[ "M02001_T_5_1_4" ] , FieldAttribute.InputNull );
                SetFieldAttribute(D[ "M02001_T_5_2_4" ] , FieldAttribute.InputNull );
                SetFieldAttribute(D[ "M02001_T_5_3_4" ] , FieldAttribute.InputNull );
                SetFieldAttribute(D[ "M02001_T_5_4_4" ] , FieldAttribute.InputNull );
            }

            // M02001_T_1_1_1 of 1 hides T_4_1_1 and forces its value to 0; any other value makes
            // it required. These assignments write A directly, so unlike SetFieldAttribute they
            // also replace an InputFixed attribute.
            if(D["M02001_T_1_1_1"].C == 1)
            {
                D["M02001_T_4_1_1"].A = FieldAttribute.ControlHidden;
                D["M02001_T_4_1_1"].C = 0;
            }
            else
            {
                D["M02001_T_4_1_1"].A = FieldAttribute.InputNotNull;
            }

            // Reads T_4_1_1 after the block above, so a hidden item always counts as 0 here and
            // leaves T_4_1_2 and T_4_1_3 optional; a non-zero value makes both required.
            if(D["M02001_T_4_1_1"].C == 0)
            {
                D[ "M02001_T_4_1_2" ].A = FieldAttribute.InputNormal;
                D[ "M02001_T_4_1_3" ].A = FieldAttribute.InputNormal;

            }
            else
            {
                D[ "M02001_T_4_1_2" ].A = FieldAttribute.InputNotNull;
                D[ "M02001_T_4_1_3" ].A = FieldAttribute.InputNotNull;

            }

            // 入力不可の項目のクリア
            string[] fields = {"M02001_T_2_1_1","M02001_T_2_2_1","M02001_T_2_3_1","M02001_T_2_1_14","M02001_T_2_2_14","M02001_T_2_3_14","M02001_T_2_1_2","M02001_T_2_2_2","M02001_T_2_3_2","M02001_T_2_1_15","M02001_T_2_2_15","M02001_T_2_3_15","M02001_T_2_1_3","M02001_T_2_2_3","M02001_T_2_3_3","M02001_T_2_1_11","M02001_T_2_2_11","M02001_T_2_3_11","M02001_T_2_1_16","M02001_T_2_2_16","M02001_T_2_3_16","M02001_T_5_1_1","M02001_T_5_2_1","M02001_T_5_3_1","M02001_T_5_1_2","M02001_T_5_2_2","M02001_T_5_3_2","M02001_T_4_1_2","M02001_T_4_1_3"};
			
			// Runs only after every attribute above is settled, so the sums and shares below read
			// 0 from any listed item switched to InputNull rather than a value left over. Items
			// kept InputFixed by SetFieldAttribute never match here and keep their values.
			foreach (string strField in fields)
			{
				if (D[strField].A == FieldAttribute.InputNull) D[strField].C = 0;
			}

			// Each _4_ item holds the sum of the matching _1_, _2_ and _3_ items, taken after
			// clearing; for example 1000, 2000 and 0 give 3000. Columns 4 and 5 are never given
			// attributes in this method, so they enter as stored.
			D["M02001_T_2_4_1"].C = D["M02001_T_2_1_1"].C + D["M02001_T_2_2_1"].C + D["M02001_T_2_3_1"].C;
			D["M02001_T_2_4_2"].C = D["M02001_T_2_1_2"].C + D["M02001_T_2_2_2"].C + D["M02001_T_2_3_2"].C;
			D["M02001_T_2_4_3"].C = D["M02001_T_2_1_3"].C + D["M02001_T_2_2_3"].C + D["M02001_T_2_3_3"].C;
			D["M02001_T_2_4_4"].C = D["M02001_T_2_1_4"].C + D["M02001_T_2_2_4"].C + D["M02001_T_2_3_4"].C;
			D["M02001_T_2_4_5"].C = D["M02001_T_2_1_5"].C + D["M02001_T_2_2_5"].C + D["M02001_T_2_3_5"].C;
			// Column 6 is 3/103 of column 1 passed through Utility.RoundDown with 0 digits; 10300
			// gives exactly 300. The _4_ share is taken from the summed base, not by adding the
			// three rounded shares, so after rounding it can differ from their sum.
			D["M02001_T_2_1_6"].C = Utility.RoundDown(D["M02001_T_2_1_1"].C * 3 / 103,0);
			D["M02001_T_2_2_6"].C = Utility.RoundDown(D["M02001_T_2_2_1"].C * 3 / 103,0);
			D["M02001_T_2_3_6"].C = Utility.RoundDown(D["M02001_T_2_3_1"].C * 3 / 103,0);
			D["M02001_T_2_4_6"].C = Utility.RoundDown(D["M02001_T_2_4_1"].C * 3 / 103,0);
			// Column 7 is 4/105 of column 2; 10500 gives 400.
			D["M02001_T_2_1_7"].C = Utility.RoundDown(D["M02001_T_2_1_2"].C * 4 / 105,0);
			D["M02001_T_2_2_7"].C = Utility.RoundDown(D["M02001_T_2_2_2"].C * 4 / 105,0);
			D["M02001_T_2_3_7"].C = Utility.RoundDown(D["M02001_T_2_3_2"].C * 4 / 105,0);
			D["M02001_T_2_4_7"].C = Utility.RoundDown(D["M02001_T_2_4_2"].C * 4 / 105,0);
			// Column 8 is 6.3/108 of column 3, using a decimal literal so the fraction is kept
			// until rounding; 10800 gives 630.
			D["M02001_T_2_1_8"].C = Utility.RoundDown(D["M02001_T_2_1_3"].C * 6.3M / 108,0);
			D["M02001_T_2_2_8"].C = Utility.RoundDown(D["M02001_T_2_2_3"].C * 6.3M / 108,0);
			D["M02001_T_2_3_8"].C = Utility.RoundDown(D["M02001_T_2_3_3"].C * 6.3M / 108,0);
			D["M02001_T_2_4_8"].C = Utility.RoundDown(D["M02001_T_2_4_3"].C * 6.3M / 108,0);
			// Column 9 is 6.24/108 of column 4; 10800 gives 624.
			D["M02001_T_2_1_9"].C = Utility.RoundDown(D["M02001_T_2_1_4"].C * 6.24M / 108,0);
			D["M02001_T_2_2_9"].C = Utility.RoundDown(D["M02001_T_2_2_4"].C * 6.24M / 108,0);
			D["M02001_T_2_3_9"].C = Utility.RoundDown(D["M02001_T_2_3_4"].C * 6.24M / 108,0);
			D["M02001_T_2_4_9"].C = Utility.RoundDown(D["M02001_T_2_4_4"].C * 6.24M / 108,0);
			// Column 10 is 7.8/110 of column 5; 11000 gives 780.
			D["M02001_T_2_1_10"].C = Utility.RoundDown(D["M02001_T_2_1_5"].C * 7.8M / 110,0);
			D["M02001_T_2_2_10"].C = Utility.RoundDown(D["M02001_T_2_2_5"].C * 7.8M / 110,0);
			D["M02001_T_2_3_10"].C = Utility.RoundDown(D["M02001_T_2_3_5"].C * 7.8M / 110,0);
			D["M02001_T_2_4_10"].C = Utility.RoundDown(D["M02001_T_2_4_5"].C * 7.8M / 110,0);
			D["M02001_T_2_4_11"].C = D["M02001_T_2_1_11"].C + D["M02001_T_2_2_11"].C + D["M02001_T_2_3_11"].C;
			D["M02001_T_2_4_12"].C = D["M02001_T_2_1_12"].C + D["M02001_T_2_2_12"].C + D["M02001_T_2_3_12"].C;
			D["M02001_T_2_4_13"].C = D["M02001_T_2_1_13"].C + D["M02001_T_2_2_13"].C + D["M02001_T_2_3_13"].C;
			D["M02001_T_2_4_14"].C = D["M02001_T_2_1_14"].C + D["M02001_T_2_2_14"].C + D["M02001_T_2_3_14"].C;
			D["M02001_T_2_4_15"].C = D["M02001_T_2_1_15"].C + D["M02001_T_2_2_15"].C + D["M02001_T_2_3_15"].C;
			D["M02001_T_2_4_16"].C = D["M02001_T_2_1_16"].C + D["M02001_T_2_2_16"].C + D["M02001_T_2_3_16"].C;
			D["M02001_T_2_4_17"].C = D["M02001_T_2_1_17"].C + D["M02001_T_2_2_17"].C + D["M02001_T_2_3_17"].C;
			D["M02001_T_2_4_18"].C = D["M02001_T_2_1_18"].C + D["M02001_T_2_2_18"].C + D["M02001_T_2_3_18"].C;
			// The T_5_4_1 and T_5_4_2 totals must be summed before the total-line shares below,
			// which read them.
			D["M02001_T_5_4_1"].C = D["M02001_T_5_1_1"].C + D["M02001_T_5_2_1"].C + D["M02001_T_5_3_1"].C;
			D["M02001_T_5_4_2"].C = D["M02001_T_5_1_2"].C + D["M02001_T_5_2_2"].C + D["M02001_T_5_3_2"].C;
			// Column 3 of each T_5 line is 6.3% of its column 1 and column 4 is 7.8% of its column
			// 2; 1000 in both gives 63 and 78. The total line is taken from the summed base, so it
			// can differ from adding the three rounded lines.
			D["M02001_T_5_1_3"].C = Utility.RoundDown(D["M02001_T_5_1_1"].C * 6.3M / 100,0);
			D["M02001_T_5_1_4"].C = Utility.RoundDown(D["M02001_T_5_1_2"].C * 7.8M / 100,0);
			D["M02001_T_5_2_3"].C = Utility.RoundDown(D["M02001_T_5_2_1"].C * 6.3M / 100,0);
			D["M02001_T_5_2_4"].C = Utility.RoundDown(D["M02001_T_5_2_2"].C * 7.8M / 100,0);
			D["M02001_T_5_3_3"].C = Utility.RoundDown(D["M02001_T_5_3_1"].C * 6.3M / 100,0);
			D["M02001_T_5_3_4"].C = Utility.RoundDown(D["M02001_T_5_3_2"].C * 7.8M / 100,0);
			D["M02001_T_5_4_3"].C = Utility.RoundDown(D["M02001_T_5_4_1"].C * 6.3M / 100,0);
			D["M02001_T_5_4_4"].C = Utility.RoundDown(D["M02001_T_5_4_2"].C * 7.8M / 100,0);

			// Both sales figures are read from H02100 items; the only guard applied to them is the
			// check for a zero total below.
			decimal 課税売上高 = D["H02100_T_1_4_4"].C;
			decimal 総売上高 = D["H02100_T_1_4_7"].C;

			// Ratio of taxable to total sales, or 0 when total sales is 0, which keeps decimal
			// division by zero from throwing. The amounts below recompute the ratio from the raw
			// figures instead of reading this stored value.
			D["M02001_T_3_1_1"].C = (総売上高 == 0 ? 0 : Utility.RoundDown(課税売上高 / 総売上高, -11));

			decimal 控除額 = D["M02001_T_2_1_6"].C + D["M02001_T_2_1_7"].C + D["M02001_T_2_1_8"].C + D["M02001_T_2_1_9"].C +
				D["M02001_T_2_1_10"].C + D["M02001_T_2_1_11"].C + D["M02001_T_2_1_12"].C + D["M02001_T_2_1_13"].C +
				D["M02001_T_2_1_14"].C + D["M02001_T_2_1_15"].C + D["M02001_T_2_1_16"].C + D["M02001_T_2_1_17"].C +
				D["M02001_T_2_1_18"].C + D["M02001_T_5_1_3"].C + D["M02001_T_5_1_4"].C;

			decimal 税率3適用分 = (総売上高 == 0 ? 0 :
				Utility.RoundDown((D["M02001_T_2_2_6"].C + D["M02001_T_2_2_14"].C) * 課税売上高 / 総売上高, 0));

			decimal 税率4適用分 = (総売上高 == 0 ? 0 :
				Utility.RoundDown((D["M02001_T_2_2_7"].C + D["M02001_T_2_2_15"].C) * 課税売上高 / 総売上高, 0));

			decimal 税率6_3適用分 = (総売上高 == 0 ? 0 :
				Utility.RoundDown((D["M02001_T_2_2_8"].C + D["M02001_T_2_2_11"].C +
				D["M02001_T_2_2_16"].C + D["M02001_T_5_2_3"].C) * 課税売上高 / 総売上高, 0));

			decimal 税率6_24適用分 = (総売上高 == 0 ? 0 :
				Utility.RoundDown((D["M02001_T_2_2_9"].C + D["M02001_T_2_2_12"].C +
				D["M02001_T_2_2_17"].C) * 課税売上高 / 総売上高, 0));

			decimal 税率7_8適用分 = (総売上高 == 0 ? 0 :
				Utility.RoundDown((D["M02001_T_2_2_10"].C + D["M02001_T_2_2_13"].C + D["M02001_T_2_2_18"].C +
				D["M02001_T_5_2_4"].C) * 課税売上高 / 総売上高, 0));

			D["M02001_T_3_1_2"].C = 控除額 + 税率3適用分 + 税率4適用分 + 税率6_3適用分 + 税率6_24適用分 + 税率7_8適用分;

			税率3適用分 = (総売上高 == 0 ? 0 :
				Utility.RoundDown((D["M02001_T_2_4_6"].C + D["M02001_T_2_4_14"].C) * 課税売上高 / 総売上高, 0));

			税率4適用分 = (総売上高 == 0 ? 0 :
				Utility.RoundDown((D["M02001_T_2_4_7"].C + D["M02001_T_2_4_15"].C) * 課税売上高 / 総売上高, 0));

			税率6_3適用分 = (総売上高 == 0 ? 0 :
				Utility.RoundDown((D["M02001_T_2_4_8"].C + D["M02001_T_2_4_11"].C +
				D["M02001_T_2_4_16"].C + D["M02001_T_5_4_3"].C) * 課税売上高 / 総売上高, 0));

			税率6_24適用分 = (総売上高 == 0 ? 0 :
				Utility.RoundDown((D["M02001_T_2_4_9"].C + D["M02001_T_2_4_12"].C +
				D["M02001_T_2_4_17"].C) * 課税売上高 / 総売上高, 0));

			税率7_8適用分 = (総売上高 == 0 ? 0 :
				Utility.RoundDown((D["M02001_T_2_4_10"].C + D["M02001_T_2_4_13"].C +
				D["M02001_T_2_4_18"].C + D["M02001_T_5_4_4"].C) * 課税売上高 / 総売上高, 0));

			// Unlike T_3_1_2, this result holds only the scaled totals, with no full-amount part.
			D["M02001_T_3_1_3"].C = 税率3適用分 + 税率4適用分 + 税率6_3適用分 + 税率6_24適用分 + 税率7_8適用分;

			// The product is non-zero only when both T_4_1_2 and T_4_1_3 are non-zero. The block
			// then repeats the T_3_1_2 make-up with T_4_1_2 / T_4_1_3 in place of the sales ratio;
			// for example 2 and 3 on a group of 900 give 900 * 2 / 3 = 600.
			if ((D["M02001_T_4_1_2"].C  * D["M02001_T_4_1_3"].C) != 0)
			{
				控除額 =  D["M02001_T_2_1_6"].C + D["M02001_T_2_1_7"].C + D["M02001_T_2_1_8"].C + D["M02001_T_2_1_9"].C +
					D["M02001_T_2_1_10"].C + D["M02001_T_2_1_11"].C + D["M02001_T_2_1_12"].C + D["M02001_T_2_1_13"].C +
					D["M02001_T_2_1_14"].C + D["M02001_T_2_1_15"].C + D["M02001_T_2_1_16"].C + D["M02001_T_2_1_17"].C +
					D["M02001_T_2_1_18"].C + D["M02001_T_5_1_3"].C + D["M02001_T_5_1_4"].C;

				税率3適用分 = (D["M02001_T_4_1_3"].C == 0 ? 0 :
					Utility.RoundDown((D["M02001_T_2_2_6"].C + D["M02001_T_2_2_14"].C) *  D["M02001_T_4_1_2"].C / D["M02001_T_4_1_3"].C, 0));

				税率4適用分 = (D["M02001_T_4_1_3"].C == 0 ? 0 :
					Utility.RoundDown((D["M02001_T_2_2_7"].C + D["M02001_T_2_2_15"].C) *  D["M02001_T_4_1_2"].C / D["M02001_T_4_1_3"].C, 0));

				税率6_3適用分 = (D["M02001_T_4_1_3"].C == 0 ? 0 :
					Utility.RoundDown((D["M02001_T_2_2_8"].C + D["M02001_T_2_2_11"].C +
					D["M02001_T_2_2_16"].C + D["M02001_T_5_2_3"].C) *  D["M02001_T_4_1_2"].C / D["M02001_T_4_1_3"].C, 0));

				税率6_24適用分 = (D["M02001_T_4_1_3"].C == 0 ? 0 :
					Utility.RoundDown((D["M02001_T_2_2_9"].C + D["M02001_T_2_2_12"].C +
					D["M02001_T_2_2_17"].C) *  D["M02001_T_4_1_2"].C / D["M02001_T_4_1_3"].C, 0));

				税率7_8適用分 = (D["M02001_T_4_1_3"].C == 0 ? 0 :
					Utility.RoundDown((D["M02001_T_2_2_10"].C + D["M02001_T_2_2_13"].C +
					D["M02001_T_2_2_18"].C + D["M02001_T_5_2_4"].C) *  D["M02001_T_4_1_2"].C / D["M02001_T_4_1_3"].C, 0));

				D["M02001_T_4_1_4"].C = 控除額 + 税率3適用分 + 税率4適用分 + 税率6_3適用分 + 税率6_24適用分 + 税率7_8適用分;
			}
			else
			{
				// With either input at 0, the result is set to 0 rather than left at a value from
				// an earlier call.
				D["M02001_T_4_1_4"].C = 0;
			}


        }

        /// <summary>
        /// 指定された入力属性を項目に設定します。
        /// </summary>
        /// <remarks>
        /// 固定表記の項目には入力不可の属性を設定しません。
        /// </remarks>
        void SetFieldAttribute(DataItem Item_, FieldAttribute Value_)
        {
			// Only the InputFixed to InputNull change is refused; an InputFixed item still accepts
			// InputNormal or InputNotNull, and any other item takes every value. Keeping
			// InputFixed matters because the clearing loop in Calculate zeroes only items whose
			// attribute is exactly InputNull.
			if (Item_.A == FieldAttribute.InputFixed &&
					Value_ == FieldAttribute.InputNull)
				return;

            Item_.A = Value_;
        }

    }
}
