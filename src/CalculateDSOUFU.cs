/*
 * Builds the submission-letter fields from filing data on each run. Era and date come from the X_
 * submission-date fields, or from the S03000 screen for filing code 27. The text fields come from
 * S31000 or S33000. Statement order matters because later fields are built from ones set earlier
 * in the same run.
 */
using System;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Shared32;

namespace Hand.Fendevio.Shohi32
{
    /// <summary>
    /// 送付情報画面
    /// </summary>
    public class CalculateDSOUFU : ICalculate
    {
        #region ICalculate メンバ

        /// <summary>
        /// 送付情報画面
        /// </summary>
        public string FormName
        {
            get { return "DSOUFU"; }
        }

        /// <summary>
        /// 計算処理
        /// </summary>
        /// <param name="D"></param>
        /// <param name="eventArgs_"></param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {

            // Every filing code except 27 gets the short era name of 令和; code 27 copies the era
            // text from S03000.
            D["DSOUFU_T_1_1_10"].S = D["X_SHINKOKUKBNkubunCD"].C != (int)ShinkokuKubunCD.Yotei
                ? Utility.GengoShortString(5)
                : D["S03000_T_1_1_34"].S;

            D["DSOUFU_T_1_1_2"].C = D["X_SHINKOKUKBNkubunCD"].C != (int)ShinkokuKubunCD.Yotei
                ? D["X_TEISYUTSUDAYyy"].C
                : D["S03000_T_1_1_2"].C;

            // The era code is 5 (令和) when the year just set is not 0.
            D["DSOUFU_T_1_1_1"].C = D["DSOUFU_T_1_1_2"].C != 0 ? 5 : 0;

            D["DSOUFU_T_1_1_3"].C = D["X_SHINKOKUKBNkubunCD"].C != (int)ShinkokuKubunCD.Yotei
                ? D["X_TEISYUTSUDAYmm"].C
                : D["S03000_T_1_1_3"].C;

            D["DSOUFU_T_1_1_4"].C = D["X_SHINKOKUKBNkubunCD"].C != (int)ShinkokuKubunCD.Yotei
                ? D["X_TEISYUTSUDAYdd"].C
                : D["S03000_T_1_1_4"].C;

            D["DSOUFU_T_1_1_5"].S = D["X_ZEIMUSHOzeimushoNM"].S + "税務署長";

            if (UtilityShohi.GetShinkokuKubun(D) != ShinkokuKubunCD.Yotei)
            {
                // K01000_T_1_1_26 chooses the source screen: S31000 when 0 and S33000 otherwise.
                // In either case the text is copied only when that screen's T_7_1_9 is 0 and
                // DSOUFU_T_1_1_8 is 1, and it is cleared in every other case.
                if (D["K01000_T_1_1_26"].C == 0)
                {
                    if (D["S31000_T_7_1_9"].C == 0 && D["DSOUFU_T_1_1_8"].C == 1)
                    {
                        D["DSOUFU_T_1_1_18"].S = D["S31000_T_7_1_8"].S;
                    }
                    else
                    {
                        D["DSOUFU_T_1_1_18"].S = "";
                    }
                }
                else
                {
                    if (D["S33000_T_7_1_9"].C == 0 && D["DSOUFU_T_1_1_8"].C == 1)
                    {
                        D["DSOUFU_T_1_1_18"].S = D["S33000_T_7_1_8"].S;
                    }
                    else
                    {
                        D["DSOUFU_T_1_1_18"].S = "";
                    }
                }
            }
            else
            {
                // For code 27 the field is locked and emptied, so it adds nothing to the joined
                // text below.
                SetFieldAttribute(D["DSOUFU_T_1_1_18"], FieldAttribute.Protect);
                D["DSOUFU_T_1_1_18"].S = "";
            }

            // This must run after DSOUFU_T_1_1_18 is settled above, because the joined text starts
            // with it.
            D["DSOUFU_T_1_1_9"].S = D["DSOUFU_T_1_1_18"].S + D["DSOUFU_T_1_1_6"].S;
        }

        /// <summary>
        /// A Modify request never unlocks a PreConfiguredProtect field; here the helper is only
        /// called with Protect, which always overwrites the attribute.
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
