/*
 * Runs the plain-paper print dialog for the consumption-tax return, working through the overrides
 * of HandPrintHakushiDialog. Load titles the six list tabs, shapes their grids and, unless the
 * return is a 申告予定 one (shinkoku-kubun code 27), splits the first two return rows into colour and
 * black-and-white copies. Shown then hides the tabs that don't apply, picks S31000 or S33000 as
 * the settings ID and loads the injiSettei1 panel with it. IsID later filters every form ID
 * against flags held in DataManager. Load must run before Shown and before any save, because the
 * IsYotei flag it sets is passed to LoadSettings and to every SaveSettings call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32
{
    public partial class PrintHakushiDialog : Hand.Fendevio.Lambda.Print.HandPrintHakushiDialog
    {
        /// <summary>
        /// Settings ID chosen in Shown from the taxation type and passed to
        /// injiSettei1.LoadSettings; it is unset before Shown runs.
        /// </summary>
        string ID;
        /// <summary>
        /// True when X_SHINKOKUKBNkubunCD is ShinkokuKubunCD.Yotei. It is set in Load, so every load and save of the
        /// print settings depends on Load having run first.
        /// </summary>
        bool IsYotei;

        #region TabPageType

        /// <summary>
        /// Positions in tabPrintList.Tabs, counted from zero over the whole collection, including
        /// tabs hidden in Shown.
        /// </summary>
        const int TAB_TODOKEDEYOUSHI = 2;
        const int TAB_NOFUSHO = 3;

        #endregion TabPageType

        /// <summary>
        /// Handlers for Load, Shown and KeyDown are attached in InitializeComponent; only the row
        /// painter for the third grid is attached here.
        /// </summary>
        public PrintHakushiDialog()
        {
            InitializeComponent();

            // The dialog takes its PRINTDATADLL value from PrintShohi, the same class whose Load
            // builds each form's print class in LoadPrintClass.
            this.PRINTDATADLL = PrintShohi.PRINTDATADLL;

            // Only handDataGridView3 gets the extra separator line; the other grids are painted
            // normally.
            this.handDataGridView3.RowPostPaint += new DataGridViewRowPostPaintEventHandler(handDataGridView3_RowPostPaint);
        }

        /// <summary>
        /// Draws a 7-pixel line in the grid colour along the bottom edge of the row at index 4. The
        /// line runs from the end of the row header to the right edge of the visible columns. For
        /// example, with a 41 px header, 500 px of visible columns and no scrolling, it spans x =
        /// 41 to 542.
        /// </summary>
        void handDataGridView3_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;

            // グリッド線のPenを得る
            Pen pen = new Pen(dgv.GridColor, 7);

            // セルが描画される領域全体の幅を得る
            // 行ヘッダ列が表示されている時はその幅も加える
            int rowHeaderWidth = (dgv.RowHeadersVisible) ? dgv.RowHeadersWidth : 0;

            // 最終行の罫線（下部）のy座標を得る
            // 行の表示領域はスクロールの影響を受けない
            int y = (e.RowBounds.Top + e.RowBounds.Height) - 1;

            // セルの幅の合計を得る
            // 得られた幅はスクロールの影響を受ける
            int x = rowHeaderWidth + (dgv.Columns.GetColumnsWidth(DataGridViewElementStates.Visible)) - dgv.HorizontalScrollingOffset + 1;


            // No other row gets the line, so inserting or removing rows above index 4 moves it
            // onto a different form.
            if (e.RowIndex== 4)
            {
                e.Graphics.DrawLine(pen, rowHeaderWidth, y, x, y);
            }
            pen.Dispose();
        }

        /// <summary>
        /// Every grid is filled by SetHandGridView before its columns are touched. The column
        /// indexes used below therefore assume the layout that call produces: column 1 a short
        /// label, column 2 the form name, column 3 an unlabelled column.
        /// </summary>
        private void PrintHakushiDialog_Load(object sender, EventArgs e)
        {
            this.tabPage1.Tab.Text = "税理士情報";
            this.SetHandGridView(handDataGridView1, "基本情報");
            this.handDataGridView1.Columns[3].HeaderText = string.Empty;

            this.tabPage2.Tab.Text = "申告書";
            this.SetHandGridView(handDataGridView2, "申告書");
            this.handDataGridView2.Columns[3].HeaderText = string.Empty;
            // The width is halved before the column is hidden, so the stored width stays halved if
            // the column is shown again.
            this.handDataGridView2.Columns[1].Width = this.handDataGridView2.Columns[1].Width / 2;
            // Merges column 1 into column 2 as "label  name" with two spaces, so the name still
            // carries the label once column 1 is hidden. Rows whose column 1 is null keep their
            // name as it is.
            foreach (DataGridViewRow row in this.handDataGridView2.Rows)
            {
                if (row.Cells[1].Value != null)
                {
                    row.Cells[2].Value = row.Cells[1].Value.ToString().Trim() + "  " + row.Cells[2].Value.ToString().Trim();
                }
                
            }
            this.handDataGridView2.Columns[1].Visible = false;

            this.tabPage3.Tab.Text = "届出書";
            this.SetHandGridView(handDataGridView3, "届出書");
            this.handDataGridView3.Columns[3].HeaderText = string.Empty;
            this.handDataGridView3.Columns[1].Width = 100;

            this.tabPage4.Tab.Text = "納付書";
            this.SetHandGridView(handDataGridView4, "納付書");
            this.handDataGridView4.Columns[1].Visible = false;
            this.handDataGridView4.Columns[3].HeaderText = string.Empty;

            this.tabPage5.Tab.Text = "一覧表";
            this.SetHandGridView(handDataGridView5, "一覧表");
            this.handDataGridView5.Columns[1].Visible = false;
            this.handDataGridView5.Columns[3].HeaderText = string.Empty;

            this.tabPage6.Tab.Text = "電子申告";
            this.SetHandGridView(handDataGridView6, "電子申告");
            this.handDataGridView6.Columns[1].Visible = false;
            this.handDataGridView6.Columns[3].HeaderText = string.Empty;

            // The first column of the return grid is hidden in both cases; SetHandGridViewSub
            // hides it again for non-scheduled returns.
            handDataGridView2.Columns[0].Visible = false;
            
            // 申告予定
            IsYotei = (DataManager["X_SHINKOKUKBNkubunCD"].C == (int)ShinkokuKubunCD.Yotei);

            // The colour and black-and-white split applies only when the return is not a 申告予定 one;
            // otherwise the grid keeps its rows as SetHandGridView built them.
            if (IsYotei == false)
            {
                SetHandGridViewSub(handDataGridView2);
            }
            
            // Tooltips follow the user's configuration; when it is off, the tooltips set up in
            // InitializeComponent stay inactive.
            ultraToolTipManagerBase.Enabled = ConfigManager.GetInstance().Setting.IsTooltipShow;
        }

        /// <summary>
        /// Doubles the first two rows of the return grid. Rows 0 and 1 become colour and
        /// black-and-white copies of the first form, and rows 2 and 3 the same pair for the second.
        /// The grid needs at least two rows, and column 5 must hold DataGridViewDisableCheckBoxCell
        /// cells, or the casts and indexes throw. Column 5 is hidden and its checkboxes are
        /// disabled and hidden on the source rows.
        /// </summary>
        private void SetHandGridViewSub(Hand.Fendevio.Lambda.Print.HandDataGridView grid_)
        {
            grid_.Columns[5].Visible = false;
            ((Hand.Fendevio.Lambda.Print.DataGridViewDisableCheckBoxCell)grid_.Rows[0].Cells[5]).EnabledCell = false;
            ((Hand.Fendevio.Lambda.Print.DataGridViewDisableCheckBoxCell)grid_.Rows[0].Cells[5]).VisibleCell = false;
            // Inserts a copy of row 0 at index 1, so the form that was in row 1 moves to row 2.
            // That is why the second pair is taken from row 2 and not row 1.
            grid_.Rows.InsertCopies(0, 1, 1);
            ((Hand.Fendevio.Lambda.Print.DataGridViewDisableCheckBoxCell)grid_.Rows[2].Cells[5]).EnabledCell = false;
            ((Hand.Fendevio.Lambda.Print.DataGridViewDisableCheckBoxCell)grid_.Rows[2].Cells[5]).VisibleCell = false;
            grid_.Rows.InsertCopies(2, 3, 1);

            // Only text-box cells have their values copied into the new rows. In the column headed
            // 帳票名, the first row of each pair gets 【カラー】 appended and the second gets 【白黒】.
            for (int i = 0; i < grid_.Rows[0].Cells.Count; i++)
            {
                if (grid_.Rows[0].Cells[i].GetType() == typeof(DataGridViewTextBoxCell))
                {
                    grid_.Rows[1].Cells[i].Value = grid_.Rows[0].Cells[i].Value;
                    if (grid_.Columns[i].HeaderText.Trim().Equals("帳票名"))
                    {
                        grid_.Rows[0].Cells[i].Value = grid_.Rows[0].Cells[i].Value?.ToString() + "  【カラー】";
                        grid_.Rows[1].Cells[i].Value = grid_.Rows[1].Cells[i].Value?.ToString() + "  【白黒】";
                    }
                }
                if (grid_.Rows[2].Cells[i].GetType() == typeof(DataGridViewTextBoxCell))
                {
                    grid_.Rows[3].Cells[i].Value = grid_.Rows[2].Cells[i].Value;
                    if (grid_.Columns[i].HeaderText.Trim().Equals("帳票名"))
                    {
                        grid_.Rows[2].Cells[i].Value = grid_.Rows[2].Cells[i].Value?.ToString() + "  【カラー】";
                        grid_.Rows[3].Cells[i].Value = grid_.Rows[3].Cells[i].Value?.ToString() + "  【白黒】";
                    }
                }
                // The new rows start unticked in column 0, and the column is hidden, so the user
                // can't change that selection.
                if (i == 0)
                {
                    grid_.Rows[1].Cells[i].Value = false;
                    grid_.Columns[i].Visible = false;
                    grid_.Rows[3].Cells[i].Value = false;
                }
            }
            
        }

        /// <summary>
        /// Decides which tabs are visible from the return data, opens the 申告書 tab and loads the
        /// print settings. Exceptions anywhere in this block are caught and do not reach the
        /// caller, so a failure can leave tabs visible and the settings unloaded.
        /// </summary>
        private void PrintHakushiDialog_Shown(object sender, EventArgs e)
        {
            try
            {
                this.tabPrintList.SuspendLayout();

                foreach (var tab in this.tabPrintList.Tabs)
                {
                    if (tab == this.tabPage4.Tab)	// 納付書Tab
                    {
                        // The 納付書 tab is hidden exactly when the return is a 申告予定 one.
                        tab.Visible = (DataManager["X_SHINKOKUKBNkubunCD"].C != (int)ShinkokuKubunCD.Yotei);
                    }
                    else if (tab == this.tabPage5.Tab)	// 一覧表Tab
                    {
                        // The 一覧表 tab shows only when the shinkoku-kubun code is 1 or 3 and
                        // K01000_T_1_1_31 is 1. For example, a code of 3 with the flag set to 0
                        // hides it.
                        tab.Visible = (DataManager["X_SHINKOKUKBNkubunCD"].C == 1
                            || DataManager["X_SHINKOKUKBNkubunCD"].C == 3) &&
                            DataManager["K01000_T_1_1_31"].C == 1;
                    }
                    else if (tab == this.tabPage6.Tab)   // 電子申告Tab
                    {
                        // The 電子申告 tab shows only for a corporation, as judged by
                        // Table_K01000.IsHojin. The loop stops at this tab, so any tab after it
                        // keeps its visibility unchanged.
                        tab.Visible = Table_K01000.IsHojin(DataManager);
                        break;
                    }
                }
                this.tabPrintList.SelectedTab = this.tabPage2.Tab;

                // A return that IsIppanKazei accepts loads its settings under S31000; any other
                // return loads them under S33000.
                if (Table_K01000.IsIppanKazei(DataManager))
                {
                    ID = "S31000";
                }
                else
                {
                    ID = "S33000";
                }


                this.injiSettei1.LoadSettings(DataManager, ID, IsYotei);
            }
            catch { }
            finally
            {
                this.tabPrintList.ResumeLayout();
            }
        }

        /// <summary>
        /// Returns whether a form ID is offered for printing. An ID containing '_' always returns
        /// false, because the final branch runs only when an underscore is present. Otherwise the
        /// answer depends on DataManager flags, and IDs not listed return true.
        /// </summary>
        protected override bool IsID(string ID_, string form_)
        {
            if (ID_.IndexOf('_') == -1)
            {
                // For a return that is not 申告予定, K01000 and KYOTEI are always left out, and the S3
                // and H forms are chosen by the 0/1 flags K01000_T_1_1_26, _27 and _28. For
                // example, with _26 = 0 and _28 = 1 only S31001 and S32001 pass among the S3
                // forms. With _26 = 0 and _27 = 0, H01100, H01200, H02100 and H02222 pass, and
                // H01300 and H02300 do not.
                if (DataManager["X_SHINKOKUKBNkubunCD"].C != (int)ShinkokuKubunCD.Yotei)
                    switch (ID_)
                    {
                        case "K01000":
                        case "KYOTEI":
                            return false;
                        case "S31000":
                            return DataManager["K01000_T_1_1_26"].I == 0 &&
                                DataManager["K01000_T_1_1_28"].I == 0 ;
                        case "S31001":
                            return DataManager["K01000_T_1_1_26"].I == 0 &&
                                DataManager["K01000_T_1_1_28"].I == 1 ;
                        case "S33000":
                            return DataManager["K01000_T_1_1_26"].I == 1 &&
                                DataManager["K01000_T_1_1_28"].I == 0 ;
                        case "S33001":
                            return DataManager["K01000_T_1_1_26"].I == 1 &&
                                DataManager["K01000_T_1_1_28"].I == 1 ;
                        case "S32000":
                            return DataManager["K01000_T_1_1_28"].I == 0 ;
                        case "S32001":
                            return DataManager["K01000_T_1_1_28"].I == 1 ;

                        case "H01100":
                            return DataManager["K01000_T_1_1_26"].I == 0 &&
                                DataManager["K01000_T_1_1_27"].I == 0;
                        case "H01200":
                            return DataManager["K01000_T_1_1_26"].I == 0 &&
                                DataManager["K01000_T_1_1_27"].I == 0;
                        case "H01300":
                            return DataManager["K01000_T_1_1_26"].I == 0 &&
                                DataManager["K01000_T_1_1_27"].I == 1;
                        case "H02100":
                            return DataManager["K01000_T_1_1_26"].I == 0 &&
                                DataManager["K01000_T_1_1_27"].I == 0;
                        case "H02222":
                            return DataManager["K01000_T_1_1_26"].I == 0 &&
                                DataManager["K01000_T_1_1_27"].I == 0;
                        case "H02300":
                            return DataManager["K01000_T_1_1_26"].I == 0 &&
                                DataManager["K01000_T_1_1_27"].I == 1;
                        case "H04100":
                            return DataManager["K01000_T_1_1_26"].I == 1 &&
                                DataManager["K01000_T_1_1_27"].I == 0;
                        case "H04200":
                            return DataManager["K01000_T_1_1_26"].I == 1 &&
                                DataManager["K01000_T_1_1_27"].I == 0;
                        case "H04300":
                            return DataManager["K01000_T_1_1_26"].I == 1 &&
                                DataManager["K01000_T_1_1_27"].I == 1;
                        case "H05100":
                            return DataManager["K01000_T_1_1_26"].I == 1 &&
                                DataManager["K01000_T_1_1_27"].I == 0;
                        case "H05222":
                            return DataManager["K01000_T_1_1_26"].I == 1 &&
                                DataManager["K01000_T_1_1_27"].I == 0;
                        case "H05300":
                            return DataManager["K01000_T_1_1_26"].I == 1 &&
                                DataManager["K01000_T_1_1_27"].I == 1;
                        case "M00381":
                            return DataManager["K01000_T_4_1_1"].I == 1 &&
                                DataManager["K01000_T_4_1_2"].I == 0;
                        case "M00382":
                            return DataManager["K01000_T_4_1_1"].I == 1 &&
                                DataManager["K01000_T_4_1_2"].I == 1;
                        case "M00391":
                            return DataManager["K01000_T_4_1_3"].I == 1;
                        case "M01001":
                        case "M02001":
                            return DataManager["K01000_T_1_1_26"].I == 0;
                        case "M03001":
                            return DataManager["K01000_T_1_1_26"].I == 1;
                        case "M04001":
                            return DataManager["K01000_T_1_1_28"].I == 0;
                        case "M05001":
                            return DataManager["K01000_T_1_1_28"].I == 1;
                        case "M21000":
                            return DataManager["K01000_T_1_1_29"].I == 1;
                        case "M22000":
                            return DataManager["K01000_T_1_1_29"].I == 1;
                        case "M23000":
                            return DataManager["K01000_T_1_1_29"].I == 1;
                        case "M24000":
                            return DataManager["K01000_T_1_1_29"].I == 1;
                        case "M25000":
                            return DataManager["K01000_T_1_1_29"].I == 1;

                        // Each T22/T24 pair is split by one flag, so exactly one form of each pair
                        // passes when the flag is 0 or 1. The same rule is repeated in the 申告予定
                        // branch.
                        case "T22002":
                            return DataManager["T22000_T_1_1_71"].I == 1;
                        case "T22003":
                            return DataManager["T22000_T_1_1_71"].I == 0;
                        case "T24003":
                            return DataManager["T24000_T_1_1_71"].I == 1;
                        case "T24004":
                            return DataManager["T24000_T_1_1_71"].I == 0;
                        // SITRAN passes only when K01000_T_1_1_14 is 0 or 2 and K01000_T_1_1_31 is
                        // 1. The same test appears in both branches.
                        case "SITRAN":
                            return (DataManager["K01000_T_1_1_14"].C == 0 || DataManager["K01000_T_1_1_14"].C == 2)
                                && DataManager["K01000_T_1_1_31"].C== 1;
                        case "S03001":
                        case "M16000":
                            return false;
                        default:
                            return true;
                    }
                else
                    switch (ID_)
                    {
                        case "K01000":
                        case "KYOTEI":
                        case "S31000":
                        case "S31001":
                        case "S33000":
                        case "S33001":
                        case "S32000":
                        case "S32001":
                        case "H01100":
                        case "H01200":
                        case "H01300":
                        case "H02100":
                        case "H02222":
                        case "H02300":
                        case "H04100":
                        case "H04200":
                        case "H04300":
                        case "H05100":
                        case "H05222":
                        case "H05300":
                        case "M00381":
                        case "M00382":
                        case "M00391":
                        case "M01001":
                        case "M02001":
                        case "M03001":
                        case "M04001":
                        case "M05001":
                        case "M21000":
                        case "M22000":
                        case "M23000":
                        case "M24000":
                        case "M25000":
                        case "NSHOHI":
                            return false;
                        case "M16000":
                            return true;

                        case "T22002":
                            return DataManager["T22000_T_1_1_71"].I == 1;
                        case "T22003":
                            return DataManager["T22000_T_1_1_71"].I == 0;
                        case "T24003":
                            return DataManager["T24000_T_1_1_71"].I == 1;
                        case "T24004":
                            return DataManager["T24000_T_1_1_71"].I == 0;
                        case "SITRAN":
                            return (DataManager["K01000_T_1_1_14"].C == 0 || DataManager["K01000_T_1_1_14"].C == 2)
                                && DataManager["K01000_T_1_1_31"].C == 1;
                        default:
                            return true;
                    }
            }
            else
                return (ID_.IndexOf('_') == -1);
        }

        /// <summary>
        /// 印刷設定内容保存
        /// </summary>
        protected override void SaveInjiSettei()
        {
            // Saves the settings with the IsYotei flag from Load. SavePrintSettings and the close
            // button make the same call.
            this.injiSettei1.SaveSettings(this.DataManager, IsYotei);
        }

        protected override int OnPrintOut()
        {
            return base.OnPrintOut();
        }
        protected override Hand.Fendevio.Lambda.Print.PrintClass LoadPrintClass(string ID_)
        {
            // The base dialog asks here for the object that prints a form ID, and the current
            // DataManager is passed along so the form reads this return's data.
            return PrintShohi.Load(ID_, DataManager);
        }

        private void PrintHakushiDialog_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                // F1 opens the same help page as the help button.
                Hand.Fendevio.Lambda.ShowHelp.ShowPDFHelp(73);
            }
        }

        private void buttonHelp_Click_1(object sender, EventArgs e)
        {
            Hand.Fendevio.Lambda.ShowHelp.ShowPDFHelp(73);
        }

        private void tabPrintList_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            // Net effect of the next lines: Select All is enabled on every tab except the one at
            // index TAB_NOFUSHO.
            this.buttonAllSelect.Enabled = (this.tabPrintList.SelectedTab.Index != TAB_TODOKEDEYOUSHI);

            this.buttonAllSelect.Enabled = true;

            if (tabPrintList.SelectedTab == tabPrintList.Tabs[TAB_NOFUSHO])
            {
                this.buttonAllSelect.Enabled = false;
            }
        }

        /// <summary>
        /// Closing through this button saves the current print settings, including when nothing was
        /// printed.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.injiSettei1.SaveSettings(this.DataManager, IsYotei);
        }
        /// <summary>
        /// After the base settings load, the dialog is given a minimum size of 760×660 and a size
        /// of 780×660.
        /// </summary>
        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();

            Hand.Fendevio.Lambda.Utility.FormMinimumSizeChange(this, new Size(760, 660));
            Hand.Fendevio.Lambda.Utility.FormSizeChange(this, new Size(780, 660));

            // 高DPI対応チェック
            if (Lambda.Controls.ControlsManager.GetInstance().DPI != 96)
            {
                // 100%を1.0としたときの倍率を算出
                float dpiScale = Lambda.Controls.ControlsManager.GetInstance().DPI / 96f;

                // At a DPI other than 96, three labels inside injiSettei1 are moved right by 3 px
                // times the DPI scale. The value is truncated to an integer: at 144 DPI the scale
                // is 1.5 and the shift is (int)4.5 = 4 px. Their vertical positions are left
                // unchanged.
                this.injiSettei1.injiSetteiShinkoku1.label6.Location = new Point(this.injiSettei1.injiSetteiShinkoku1.label6.Location.X + (int)(3 * dpiScale),
                    this.injiSettei1.injiSetteiShinkoku1.label6.Location.Y);
                this.injiSettei1.injiSetteiTodoke1.label2.Location = new Point(this.injiSettei1.injiSetteiTodoke1.label2.Location.X + (int)(3 * dpiScale),
                  this.injiSettei1.injiSetteiTodoke1.label2.Location.Y);
                this.injiSettei1.injiSetteiTodoke2.label2.Location = new Point(this.injiSettei1.injiSetteiTodoke2.label2.Location.X + (int)(3 * dpiScale),
                  this.injiSettei1.injiSetteiTodoke2.label2.Location.Y);
            } 
        }
        protected override void SavePrintSettings()
        {
            // Same save as SaveInjiSettei, so both base-class save points store identical data.
            this.injiSettei1.SaveSettings(this.DataManager, IsYotei);
        }
    }
}
