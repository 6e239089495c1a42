/*
 * Keeps paired check-box fields on this sheet mutually exclusive and opens PDF help on F1. Init
 * builds a map from each field number to its partner, and the BeforeCalculate override looks a
 * field up in it whenever that field is set to "1".
 */
using System;
using System.Collections.Generic;

namespace Hand.Fendevio.Shohi32
{
    public partial class Table_TS0101 : Hand.Fendevio.Lambda.FormMDIBase
    {
        /// <summary>
        /// Every pair is entered in both directions, so either box of a pair can clear the other.
        /// </summary>
        private Dictionary<String, String> dic;

        public Table_TS0101()
        {
            InitializeComponent();
        }

        public Table_TS0101(Hand.Fendevio.Lambda.DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
            Init();
        }

        private void Init()
        {
            this.dic = new Dictionary<string, string>();

            this.dic.Add("TS0101_T_1_1_5", "TS0101_T_1_1_6");
            this.dic.Add("TS0101_T_1_1_6", "TS0101_T_1_1_5");
            this.dic.Add("TS0101_T_1_1_8", "TS0101_T_1_1_9");
            this.dic.Add("TS0101_T_1_1_9", "TS0101_T_1_1_8");
            this.dic.Add("TS0101_T_1_1_25", "TS0101_T_1_1_26");
            this.dic.Add("TS0101_T_1_1_26", "TS0101_T_1_1_25");
            this.dic.Add("TS0101_T_1_1_27", "TS0101_T_1_1_28");
            this.dic.Add("TS0101_T_1_1_28", "TS0101_T_1_1_27");
            this.dic.Add("TS0101_T_1_1_29", "TS0101_T_1_1_30");
            this.dic.Add("TS0101_T_1_1_30", "TS0101_T_1_1_29");
        }

        /// <summary>
        /// 値変更 BeforeCalculateイベント
        /// </summary>
        public override void FormMDIBase_BeforeCalculate(Hand.Fendevio.Lambda.Controls.CalcEventArgs e)
        {
            // Only a tick triggers clearing, so setting a box to "0" leaves its partner alone and
            // both can stay blank.
            if (e.Value == "1")
            {
                string kyotuuFNo;
                if (this.dic.TryGetValue(e.FNo, out kyotuuFNo))
                {
                    // Ticking TS0101_T_1_1_5 finds TS0101_T_1_1_6 and, if it holds 1, sets it to
                    // "0"; unmapped fields pass unchanged.
                    if (this.D[kyotuuFNo].I==1)
                    {
                        this.D[kyotuuFNo].SS = "0";
                    }
                }
            }
        }

        #region 共通
        /// <summary>
        /// F1ヘルプ開く
        /// </summary>
        private void Table_TS0101_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (System.Windows.Forms.Keys.F1 == e.KeyCode)
            {
                Hand.Fendevio.Lambda.ShowHelp.ShowPDFHelp(ShohiHelp.GetTableHelpPageNo(this));
            }
        }
        #endregion
    }
}
