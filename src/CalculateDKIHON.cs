/*
 * Supplies the DKIHON screen's calculation step, which copies X_NOZEISHANM from the shared
 * DataManager into DKIHON_T_1_1_1.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Shared32;

namespace Hand.Fendevio.Shohi32
{
    /// <summary>
    /// 基本情報画面
    /// </summary>
    public class CalculateDKIHON : ICalculate
    {

        #region ICalculate メンバ

        /// <summary>
        /// 基本情報画面
        /// </summary>
        public string FormName
        {
            get { return "DKIHON"; }
        }

        /// <summary>
        /// 計算処理
        /// </summary>
        /// <param name="D"></param>
        /// <param name="eventArgs_"></param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // The field is overwritten on every run, so anything typed into DKIHON_T_1_1_1 is
            // replaced by the current X_NOZEISHANM value.
            D["DKIHON_T_1_1_1"].S = D["X_NOZEISHANM"].S;
        }



        #endregion
    }
}
