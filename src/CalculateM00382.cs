/*
 * Fills in the rows of table M003821, taken in VIEWIDX order, and then the M00382 form fields. For
 * each row it derives C4, C6, C8 and C9 from the row's other values, but only where
 * DataFieldInputCheck accepts that field's A_ attribute; a field that is not recalculated keeps
 * its stored value. C8 and C9 are summed across all rows, whether recalculated or not, into
 * T_2_1_8 and T_2_1_9. The method then copies period date parts from other forms and adds those
 * two totals to T_2_1_10 and T_2_1_11.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32
{
    /// <summary>
    /// 福祉施設等売上高の計算クラスです
    /// </summary>
    internal class CalculateM00382 : ICalculate
    {

        /// <summary>
        /// 福祉施設等売上高のフォームです
        /// </summary>
        public string FormName { get { return "M00382"; } }

        /// <summary>
		/// 福祉施設等売上高計算メソッドです
		/// </summary>
		/// <param name="D">各帳票情報を管理するクラスです</param>
		/// <param name="eventArgs_">EventArgs クラスです</param>
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
            try
            {
                // An empty filter selects every row; an empty table leaves both totals at zero.
                DataRow[] rows = D.T.Tables["M003821"].Select("", "VIEWIDX");
                DataRow Row;

                decimal total2 = 0;     //合計2
                decimal total3 = 0;     //合計3

                for (int i = 0; i < rows.Length; i++)
                {
                    Row = rows[i];
                    Row.BeginEdit();

                    // ◆計算式◆
                    //
                    // （４）＝（１）＋（２）＋（３）
                    // （６）＝INT[（５）÷（４）×100]
                    // Ａ＝（７）×５０／１００
                    // Ｂ＝（７）－Ａ　　　　　　　    ※ 課税標準額の計算に使用
                    // 【（６）が50%ルールの場合】
                    // （８）＝INT[Ａ×１００／１０８]
                    // 【（６）が50%ルールでない場合】
                    // （８）＝INT[（７）×（５）÷（４）×１００／１０８]
                    // （９）＝INT[Ｂ×１００／１１０]
                    //

                    // （４）＝（１）＋（２）＋（３）
                    if (Utility.DataFieldInputCheck((byte)Row["A_C4"]))
                    {
                        // C4 is computed first because the C6, C8 and C9 steps below all read it.
                        Row["C4"] = (decimal)Row["C1"] + (decimal)Row["C2"] + (decimal)Row["C3"];
                    }

                    // （６）＝INT[（５）÷（４）×100]
                    if (Utility.DataFieldInputCheck((byte)Row["A_C6"]))
                    {
                        // A zero C4 yields 0 rather than dividing by zero. For example, C5=30 and
                        // C4=100 give 30.
                        Row["C6"] = (decimal)Row["C4"] == 0 ? 0 : Utility.RoundDown((decimal)Row["C5"] / (decimal)Row["C4"] * 100, 0);
                    }

                    // （８）
                    if (Utility.DataFieldInputCheck((byte)Row["A_C8"]))
                    {
                        // For C7=10800, C5=30 and C4=100, the second branch gives
                        // INT(3240×100/108)=3000.
                        decimal bun=0;      //内税税額計算用の分子数
                        
                        // 　【（６）が50%ルールの場合】（８）＝INT[Ａ×１００／１０８]
                        // 算式：（７）×（５）÷（４）×$50ルール$÷２ ⇒ INT[Ａ×１００／１０８]
                        if ((decimal)Row["C4"] * (decimal)Row["C5"] == 0 && (byte)Row["A_C6"] == 3 && (decimal)Row["C6"] == 50)
                        {
                            // This branch needs C4×C5 to be 0, A_C6 to be 3 and C6 to be 50. It
                            // takes half of C7, so C7=10800 gives INT(5400×100/108)=5000.
                            bun = Utility.RoundDown((decimal)Row["C7"] * 0.5m * 100 / 108, 0);
                        }
                        else
                        {
                            // 　【（６）が50%ルールでない場合】
                            // 算式：（８）＝INT[（７）×（５）÷（４）×１００／１０８]
                            bun = (decimal)Row["C4"] == 0 ? 0 : Utility.RoundDown((decimal)Row["C7"] * (decimal)Row["C5"] / (decimal)Row["C4"] * 100 / 108, 0);
                        }
                        Row["C8"] = bun;
                        total2 = total2 + bun;
                    }
                    else
                    {
                        // A C8 that is not recalculated still counts toward the total.
                        total2 = total2 + (decimal)Row["C8"];
                    }

                    //（９）
                    if (Utility.DataFieldInputCheck((byte)Row["A_C9"]))
                    {
                        // With the same inputs as C8 (C7=10800, C5=30, C4=100), the second branch
                        // gives INT(7560×100/110)=6872. C9 uses the part of C7 not taken by C8 and
                        // divides by 110 instead of 108.
                        decimal btmn=0;   //内税税額計算用の分母数
                        // ０．計算式変更
                        // ｂ）（１）×（５）÷（４）≧５０％ の場合には、（７）×５０％
                        // ｃ）（１）×（５）÷（４）＜５０％ の場合には、上記に定める算式と同様
                        if ((decimal)Row["C4"] * (decimal)Row["C5"] == 0 && (byte)Row["A_C6"] == 3 && (decimal)Row["C6"] == 50)
                        {
                            // The remaining half of C7 is used here, so C7=10800 gives
                            // INT(5400×100/110)=4909.
                            btmn = Utility.RoundDown(((decimal)Row["C7"] - (decimal)Row["C7"] * 0.5m) * 100 / 110, 0);
                        }
                        else
                        {
                            btmn = (decimal)Row["C4"] == 0 ? 0 : Utility.RoundDown(((decimal)Row["C7"] - (decimal)Row["C7"] * (decimal)Row["C5"] / (decimal)Row["C4"]) * 100 / 110, 0);
                        }
                        Row["C9"] = btmn;
                        total3 = total3 + btmn;
                    }
                    else 
                    {
                        // A stored C9 is added the same way when C9 is not recalculated.
                        total3 = total3 + (decimal)Row["C9"];
                    }

                    // EndEdit commits all field changes made to the row since BeginEdit.
                    Row.EndEdit();
                }

                // 控除対象仕入税額等の計算より取得する
                D["M00382_T_1_1_1"].I = D["X_KAZEIKIKANFROMera"].I;
                D["M00382_T_1_1_2"].S = D["K01000_T_1_1_60"].S;
                D["M00382_T_1_1_3"].I = D["X_KAZEIKIKANFROMyy"].I;
                D["M00382_T_1_1_4"].I = D["X_KAZEIKIKANFROMmm"].I;
                D["M00382_T_1_1_5"].I = D["X_KAZEIKIKANFROMdd"].I;
                D["M00382_T_1_1_6"].I = D["X_KAZEIKIKANTOera"].I;
                D["M00382_T_1_1_7"].S = D["K01000_T_1_1_61"].S;
                D["M00382_T_1_1_8"].I = D["X_KAZEIKIKANTOyy"].I;
                D["M00382_T_1_1_9"].I = D["X_KAZEIKIKANTOmm"].I;
                D["M00382_T_1_1_10"].I = D["X_KAZEIKIKANTOdd"].I;
                // The era numbers are derived from strings already held in fields 12 and 17. They
                // are not copied from another form.
                D["M00382_T_1_1_11"].I = Utility.GengoNo(D["M00382_T_1_1_12"].S);
                D["M00382_T_1_1_16"].I = Utility.GengoNo(D["M00382_T_1_1_17"].S);

                // Both totals are written only after every row has been processed.
                D["M00382_T_2_1_8"].C = total2;
                D["M00382_T_2_1_9"].C = total3;

                // 控除対象仕入税額の合計（6面①）を計算する 更正時考慮
                D["M00382_T_2_1_12"].C = D["M00382_T_2_1_8"].C + D["M00382_T_2_1_10"].C;

                // 控除対象仕入税額の合計（6面②）を計算する 更正時考慮
                D["M00382_T_2_1_13"].C = D["M00382_T_2_1_9"].C + D["M00382_T_2_1_11"].C;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// コントロールの入力を設定するメソッドです
        /// </summary>
        /// <param name="Row_">テーブル情報を取得する</param>
        /// <param name="ItemID_">入力属性を取得する</param>
        /// <param name="Value_">入力属性を設定する</param>
        private void SetFieldAttribute(DataRow Row_, string ItemID_, FieldAttribute Value_)
        {
            // An attribute of Nyuryokumodorushi is never replaced by Skip. Any other combination
            // overwrites the stored attribute.
            if ((FieldAttribute)Row_["A_" + ItemID_] == FieldAttribute.Nyuryokumodorushi &&
                Value_ == FieldAttribute.Skip)
                return;
            Row_["A_" + ItemID_] = Value_;
        }

    }

}
