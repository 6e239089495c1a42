/*
 * Shows an input sheet whose controls and cells are built in InitializeComponent, mostly from cell
 * definitions stored in the form's resources. DBReDraw binds the detail list to the M003911 table.
 * DPISizeChange moves a few controls to fixed coordinates for the current DPI.
 * FormMDIBase_MovingCell takes over Tab, Enter and arrow moves between the header row, the detail
 * list and the lower fields, and passes every other move to the base class. F1 opens the PDF help
 * page for this form.
 */
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Hand.Fendevio.Lambda;
using Hand.Com.Fendevio;
using Hand.Fendevio.Common;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Shohi32
{
	/// <summary>
	/// 内訳
	/// </summary>
	public class Table_M00391 : FormMDIBase
	{
		private System.ComponentModel.IContainer components = null;
		private Row row1;
		private Row row2;
		private laTextBox laTextBox1;
		private laComboBox laComboBox1;
		/// <summary>
		/// Detail list that DBReDraw fills and that the cursor code enters and leaves by field
		/// number; it is designed with 3 rows.
		/// </summary>
		private RowList rowList1;
		private laTextBox laTextBox2;
		private laTextBox laTextBox3;
		private Row row3;
		private laTextBox laTextBox4;
		private Row row4;
		private laTextBox laTextBox5;

		public Table_M00391()
		{
		    InitializeComponent();
		}
		/// <summary>
		/// Chains to the parameterless constructor, so all controls exist before the DataManager is
		/// stored in D.
		/// </summary>
		public Table_M00391(DataManager dataManager_)
			: this()
		{
			this.D = dataManager_;
		}
		protected override void MDIScrollControl()
		{
			this.DummyScrollControl.Visible = false;
		}
		/// <summary>
		/// The blank detail rows are added first, so the Select that follows includes them. An
		/// empty filter returns every row of M003911, sorted by VIEWIDX.
		/// </summary>
		public override void DBReDraw()
		{
			//明細の空行行数をDBのRowLisデータに追加
			this.D.CreateInitDBRows("M003911", this.rowList1.DesignRowCount);
			//内訳
			this.rowList1.meisai.DataRows = this.D.T.Tables["M003911"].Select("", "VIEWIDX");
		}

		/// <summary>
		/// The base adjustment runs first. At 96 DPI the designer layout is kept. 120 and 144 get
		/// their own coordinates, and any other DPI gets the largest set. Exceptions are swallowed,
		/// so moves already made before a failure stay in place.
		/// </summary>
		public override void DPISizeChange()
		{
			try
			{
				base.DPISizeChange();
				float iDPI = ControlsManager.GetInstance().DPI;
				if (iDPI != 96)
				{
					if (iDPI == 120)
					{
						this.row2.Location = new System.Drawing.Point(this.row2.Location.X, this.row2.Location.Y - 2);
						this.rowList1.Location = new System.Drawing.Point(392, 100);
						this.rowList1.Size = new System.Drawing.Size(512, 288);
						this.row3.Location = new System.Drawing.Point(393, 412);
					}
					else if (iDPI == 144)
					{
						this.row2.Location = new System.Drawing.Point(this.row2.Location.X, this.row2.Location.Y - 6);
						this.rowList1.Location = new System.Drawing.Point(471, 121);
						this.rowList1.Size = new System.Drawing.Size(614, 348);
						this.row3.Location = new System.Drawing.Point(470, 498);
					}
					else
					{
						// Unlike the 120 and 144 branches, this sets row2 to an absolute Y of 123
						// rather than shifting it.
						this.row2.Location = new System.Drawing.Point(this.row2.Location.X, 123);
						this.rowList1.Location = new System.Drawing.Point(628, 162);
						this.rowList1.Size = new System.Drawing.Size(818, 468);
						this.row3.Location = new System.Drawing.Point(629, 669);
					}
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// &amp;&amp; binds tighter than ||, so the first test means Tab or Enter without Shift,
		/// and the second means either key with Shift. A case that sets Handled ends the move.
		/// Otherwise the base class moves the cursor.
		/// </summary>
		public override void FormMDIBase_MovingCell(MoveEventArgs e_)
		{
			try
			{
				// Tabが押されたら && TEXTBOX || 数値atr
				if (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Return)
				{
					switch (e_.FNo)
					{
						//施主支給品
						case "M00391_T_1_1_20":
							this.MoveFieldNo(this.rowList1, "M00391_D_1_C10", true);//施工計(1行目)
							e_.Handled = true;
							break;
						//旧工事区分
						case "M00391_D_1_C8"://施工計(最終行)
							// Tab or Enter leaves the list only from its final row. On other rows,
							// Handled stays false and the base moves within the list.
							if (!this.GetIsFinalRow())
								{ break; }
							this.MoveFieldNo("M00391_T_2_1_9");//前提条件
							e_.Handled = true;
							break;
						//消費税計算
						case "M00391_T_2_1_10":
							this.MoveFieldNo("M00391_T_2_1_11");//備考
							e_.Handled = true;
							break;
					}
				}
				// Tabが押されたら(逆方向) && TEXTBOX || 数値atr
				if (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return)
				{
					switch (e_.FNo)
					{
						//施工計
						case "M00391_D_1_C10":
							// Shift+Tab goes back to the header only from the first list row.
							if (!this.GetIsFirstRow())
								{ break; }
							this.MoveFieldNo("M00391_T_1_1_20");//施主支給品(最終列)
							e_.Handled = true;
							break;
						//前提条件
						case "M00391_T_2_1_9":
							this.MoveFieldNo(this.rowList1, "M00391_D_1_C8", false);//手間(1行目)
							e_.Handled = true;
							break;
						//備考
						case "M00391_T_2_1_11":
							this.MoveFieldNo("M00391_T_2_1_10");//(合計)
							e_.Handled = true;
							break;
					}
				}

				//下カーソルのとき
				if (e_.KeyEventArgs.KeyCode == Keys.Down)
				{
					switch (e_.FNo)
					{
						//見積外工事
						case "M00391_T_1_1_12":
						case "M00391_T_1_1_13":
						case "M00391_T_1_1_14":
						case "M00391_T_1_1_15":
						case "M00391_T_1_1_17":
						case "M00391_T_1_1_18":
						case "M00391_T_1_1_19":
						case "M00391_T_1_1_20":
							this.MoveFieldNo(this.rowList1, "M00391_D_1_C10", true);//施工計(1行目)
							e_.Handled = true;
							break;
						//旧工事区分
						case "M00391_D_1_C8"://施工計(最終行)
							this.MoveFieldNo("M00391_T_2_1_9");//前提条件
							e_.Handled = true;
							break;
						//前提条件
						case "M00391_T_2_1_9":
							this.MoveFieldNo("M00391_T_2_1_11");//備考
							e_.Handled = true;
							break;
						//消費税計算
						case "M00391_T_2_1_10":
							// Up arrow from T_2_2_11 returns here to T_2_1_10.
							this.MoveFieldNo("M00391_T_2_2_11");//備考
							e_.Handled = true;
							break;
					}
				}
				//上カーソルのとき
				if (e_.KeyEventArgs.KeyCode == Keys.Up)
				{
					switch (e_.FNo)
					{
						//施工計
						case "M00391_D_1_C10":
							this.MoveFieldNo("M00391_T_1_1_20");//施主支給品(最終列)
							e_.Handled = true;
							break;
						//前提条件
						case "M00391_T_2_1_9":
						//消費税計算
						case "M00391_T_2_1_10":
							this.MoveFieldNo(this.rowList1, "M00391_D_1_C8", true);//手間(1行目)
							e_.Handled = true;
							break;
						//備考
						case "M00391_T_2_1_11":
							this.MoveFieldNo("M00391_T_2_1_9");//前提条件
							e_.Handled = true;
							break;
						//備考
						case "M00391_T_2_2_11":
							this.MoveFieldNo("M00391_T_2_1_10");//(合計)
							e_.Handled = true;
							break;
					}
				}
			}
			catch
			{
			}
			// This also runs after a swallowed exception, so a failed custom move still gets the
			// default move.
			if (!e_.Handled)
				{ base.FormMDIBase_MovingCell(e_); }
		}
		/// <summary>
		/// F1 looks up this form's help page number and opens the PDF at that page.
		/// </summary>
		private void Table_M00391_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (System.Windows.Forms.Keys.F1 == e.KeyCode)
			{
				ShowHelp.ShowPDFHelp(ShohiHelp.GetTableHelpPageNo(this));
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each SetChildIndex(…, 0) call brings its control to the front. In the order used,
		/// laTextBox5 ends up topmost. DefaultFieldNo sets M00391_T_1_1_2 as the starting field.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_M00391));
			this.row1 = new Row();
			this.row2 = new Row();
			this.laTextBox1 = new laTextBox();
			this.laComboBox1 = new laComboBox();
			this.rowList1 = new RowList();
			this.laTextBox2 = new laTextBox();
			this.laTextBox3 = new laTextBox();
			this.row3 = new Row();
			this.laTextBox4 = new laTextBox();
			this.row4 = new Row();
			this.laTextBox5 = new laTextBox();
			this.SuspendLayout();
			// 
			// row1
			// 
			this.row1.BackColor = System.Drawing.Color.LightGray;
			this.row1.CalcColor = LaColorIndex.Blue;
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells1"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells2"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells3"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells4"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells5"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells6"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells7"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells8"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells9"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells10"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells11"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells12"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells13"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells14"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells15"));
			this.row1.DataManager = null;
			this.row1.Editor = null;
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells1"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells2"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells3"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells4"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells5"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells6"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells7"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells8"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells9"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells10"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells11"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells12"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells13"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells14"));
			this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsScrollEx = false;
			this.row1.IsStopPaint = false;
			this.row1.Location = new System.Drawing.Point(3, 3);
			this.row1.MDI = null;
			this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
			this.row1.Name = "row1";
			this.row1.Size = new System.Drawing.Size(729, 81);
			this.row1.TabIndex = 1;
			this.row1.TabStop = false;
			this.row1.Text = "row1";
			// 
			// row2
			// 
			this.row2.BackColor = System.Drawing.Color.LightGray;
			this.row2.CalcColor = LaColorIndex.Blue;
			this.row2.DataManager = null;
			this.row2.Editor = null;
			this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells"));
			this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells1"));
			this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells2"));
			this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells3"));
			this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells4"));
			this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells5"));
			this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells6"));
			this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells7"));
			this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells8"));
			this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells9"));
			this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells10"));
			this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells11"));
			this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells12"));
			this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells13"));
			this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells14"));
			this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells15"));
			this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells16"));
			this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells17"));
			this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells18"));
			this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells19"));
			this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells20"));
			this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells21"));
			this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells22"));
			this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells23"));
			this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells24"));
			this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells25"));
			this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells26"));
			this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells27"));
			this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells28"));
			this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row2.IsAtrCalc = false;
			this.row2.IsMoveControl = true;
			this.row2.IsScrollEx = false;
			this.row2.IsStopPaint = false;
			this.row2.Location = new System.Drawing.Point(3, 63);
			this.row2.MDI = null;
			this.row2.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
			this.row2.Name = "row2";
			this.row2.Size = new System.Drawing.Size(313, 328);
			this.row2.TabIndex = 2;
			this.row2.TabStop = false;
			this.row2.Text = "row2";
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(441, 23);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(92, 20);
			this.laTextBox1.TabIndex = 3;
			// 
			// laComboBox1
			// 
			this.laComboBox1.Cell = null;
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.DataItem = null;
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.IsInput = false;
			this.laComboBox1.IsNoChangeBeforeCalc = false;
			this.laComboBox1.Location = new System.Drawing.Point(554, 23);
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Size = new System.Drawing.Size(121, 21);
			this.laComboBox1.TabIndex = 4;
			// 
			// rowList1
			// 
			this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList1.ColumnCursorHeight = 0;
			this.rowList1.CurrentRowNum = 0;
			this.rowList1.DataRows = null;
			this.rowList1.DesignRowCount = 3;
			this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList1.FooterCells.Add((Cell)resources.GetObject("rowList1.FooterCells"));
			this.rowList1.FooterCells.Add((Cell)resources.GetObject("rowList1.FooterCells1"));
			this.rowList1.FooterFixedCells.Add((FixedCell)resources.GetObject("rowList1.FooterFixedCells"));
			this.rowList1.FooterFixedCells.Add((FixedCell)resources.GetObject("rowList1.FooterFixedCells1"));
			this.rowList1.FooterFixedCells.Add((FixedCell)resources.GetObject("rowList1.FooterFixedCells2"));
			this.rowList1.FooterFixedCells.Add((FixedCell)resources.GetObject("rowList1.FooterFixedCells3"));
			this.rowList1.FooterHeight = 243;
			this.rowList1.FooterWidth = 137;
			this.rowList1.GridType = MeisaiType.Grid;
			this.rowList1.HeaderHeight = 243;
			this.rowList1.HeaderWidth = 1;
			this.rowList1.Location = new System.Drawing.Point(314, 83);
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells1"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells2"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells3"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells4"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells5"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells6"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells7"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells8"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells1"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells2"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells3"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells4"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells5"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells6"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells7"));
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 0;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = false;
			this.rowList1.Size = new System.Drawing.Size(410, 243);
			this.rowList1.TabIndex = 5;
			this.rowList1.Text = "rowList1";
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new System.Drawing.Point(336, 223);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(98, 20);
			this.laTextBox2.TabIndex = 6;
			// 
			// laTextBox3
			// 
			this.laTextBox3.Cell = null;
			this.laTextBox3.CurrentRecordNum = 0;
			this.laTextBox3.DataItem = null;
			this.laTextBox3.IsInput = false;
			this.laTextBox3.Location = new System.Drawing.Point(616, 176);
			this.laTextBox3.Name = "laTextBox3";
			this.laTextBox3.Size = new System.Drawing.Size(95, 20);
			this.laTextBox3.TabIndex = 7;
			// 
			// row3
			// 
			this.row3.BackColor = System.Drawing.Color.LightGray;
			this.row3.CalcColor = LaColorIndex.Blue;
			this.row3.Cells.Add((Cell)resources.GetObject("row3.Cells"));
			this.row3.Cells.Add((Cell)resources.GetObject("row3.Cells1"));
			this.row3.DataManager = null;
			this.row3.Editor = null;
			this.row3.FixedCells.Add((FixedCell)resources.GetObject("row3.FixedCells"));
			this.row3.FixedCells.Add((FixedCell)resources.GetObject("row3.FixedCells1"));
			this.row3.FixedCells.Add((FixedCell)resources.GetObject("row3.FixedCells2"));
			this.row3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row3.IsAtrCalc = false;
			this.row3.IsMoveControl = true;
			this.row3.IsScrollEx = false;
			this.row3.IsStopPaint = false;
			this.row3.Location = new System.Drawing.Point(315, 343);
			this.row3.MDI = null;
			this.row3.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row3.MinusCancelFNoList")));
			this.row3.Name = "row3";
			this.row3.Size = new System.Drawing.Size(306, 48);
			this.row3.TabIndex = 8;
			this.row3.TabStop = false;
			this.row3.Text = "row3";
			// 
			// laTextBox4
			// 
			this.laTextBox4.Cell = null;
			this.laTextBox4.CurrentRecordNum = 0;
			this.laTextBox4.DataItem = null;
			this.laTextBox4.IsInput = false;
			this.laTextBox4.Location = new System.Drawing.Point(363, 343);
			this.laTextBox4.Name = "laTextBox4";
			this.laTextBox4.Size = new System.Drawing.Size(91, 20);
			this.laTextBox4.TabIndex = 9;
			// 
			// row4
			// 
			this.row4.BackColor = System.Drawing.Color.LightGray;
			this.row4.CalcColor = LaColorIndex.Blue;
			this.row4.Cells.Add((Cell)resources.GetObject("row4.Cells"));
			this.row4.Cells.Add((Cell)resources.GetObject("row4.Cells1"));
			this.row4.Cells.Add((Cell)resources.GetObject("row4.Cells2"));
			this.row4.Cells.Add((Cell)resources.GetObject("row4.Cells3"));
			this.row4.Cells.Add((Cell)resources.GetObject("row4.Cells4"));
			this.row4.Cells.Add((Cell)resources.GetObject("row4.Cells5"));
			this.row4.Cells.Add((Cell)resources.GetObject("row4.Cells6"));
			this.row4.Cells.Add((Cell)resources.GetObject("row4.Cells7"));
			this.row4.Cells.Add((Cell)resources.GetObject("row4.Cells8"));
			this.row4.Cells.Add((Cell)resources.GetObject("row4.Cells9"));
			this.row4.Cells.Add((Cell)resources.GetObject("row4.Cells10"));
			this.row4.Cells.Add((Cell)resources.GetObject("row4.Cells11"));
			this.row4.Cells.Add((Cell)resources.GetObject("row4.Cells12"));
			this.row4.Cells.Add((Cell)resources.GetObject("row4.Cells13"));
			this.row4.DataManager = null;
			this.row4.Editor = null;
			this.row4.FixedCells.Add((FixedCell)resources.GetObject("row4.FixedCells"));
			this.row4.FixedCells.Add((FixedCell)resources.GetObject("row4.FixedCells1"));
			this.row4.FixedCells.Add((FixedCell)resources.GetObject("row4.FixedCells2"));
			this.row4.FixedCells.Add((FixedCell)resources.GetObject("row4.FixedCells3"));
			this.row4.FixedCells.Add((FixedCell)resources.GetObject("row4.FixedCells4"));
			this.row4.FixedCells.Add((FixedCell)resources.GetObject("row4.FixedCells5"));
			this.row4.FixedCells.Add((FixedCell)resources.GetObject("row4.FixedCells6"));
			this.row4.FixedCells.Add((FixedCell)resources.GetObject("row4.FixedCells7"));
			this.row4.FixedCells.Add((FixedCell)resources.GetObject("row4.FixedCells8"));
			this.row4.FixedCells.Add((FixedCell)resources.GetObject("row4.FixedCells9"));
			this.row4.FixedCells.Add((FixedCell)resources.GetObject("row4.FixedCells10"));
			this.row4.FixedCells.Add((FixedCell)resources.GetObject("row4.FixedCells11"));
			this.row4.FixedCells.Add((FixedCell)resources.GetObject("row4.FixedCells12"));
			this.row4.FixedCells.Add((FixedCell)resources.GetObject("row4.FixedCells13"));
			this.row4.FixedCells.Add((FixedCell)resources.GetObject("row4.FixedCells14"));
			this.row4.FixedCells.Add((FixedCell)resources.GetObject("row4.FixedCells15"));
			this.row4.FixedCells.Add((FixedCell)resources.GetObject("row4.FixedCells16"));
			this.row4.FixedCells.Add((FixedCell)resources.GetObject("row4.FixedCells17"));
			this.row4.FixedCells.Add((FixedCell)resources.GetObject("row4.FixedCells18"));
			this.row4.FixedCells.Add((FixedCell)resources.GetObject("row4.FixedCells19"));
			this.row4.FixedCells.Add((FixedCell)resources.GetObject("row4.FixedCells20"));
			this.row4.FixedCells.Add((FixedCell)resources.GetObject("row4.FixedCells21"));
			this.row4.FixedCells.Add((FixedCell)resources.GetObject("row4.FixedCells22"));
			this.row4.FixedCells.Add((FixedCell)resources.GetObject("row4.FixedCells23"));
			this.row4.FixedCells.Add((FixedCell)resources.GetObject("row4.FixedCells24"));
			this.row4.FixedCells.Add((FixedCell)resources.GetObject("row4.FixedCells25"));
			this.row4.FixedCells.Add((FixedCell)resources.GetObject("row4.FixedCells26"));
			this.row4.FixedCells.Add((FixedCell)resources.GetObject("row4.FixedCells27"));
			this.row4.FixedCells.Add((FixedCell)resources.GetObject("row4.FixedCells28"));
			this.row4.FixedCells.Add((FixedCell)resources.GetObject("row4.FixedCells29"));
			this.row4.FixedCells.Add((FixedCell)resources.GetObject("row4.FixedCells30"));
			this.row4.FixedCells.Add((FixedCell)resources.GetObject("row4.FixedCells31"));
			this.row4.FixedCells.Add((FixedCell)resources.GetObject("row4.FixedCells32"));
			this.row4.FixedCells.Add((FixedCell)resources.GetObject("row4.FixedCells33"));
			this.row4.FixedCells.Add((FixedCell)resources.GetObject("row4.FixedCells34"));
			this.row4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row4.IsAtrCalc = false;
			this.row4.IsMoveControl = true;
			this.row4.IsScrollEx = false;
			this.row4.IsStopPaint = false;
			this.row4.Location = new System.Drawing.Point(3, 403);
			this.row4.MDI = null;
			this.row4.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row4.MinusCancelFNoList")));
			this.row4.Name = "row4";
			this.row4.Size = new System.Drawing.Size(635, 252);
			this.row4.TabIndex = 10;
			this.row4.TabStop = false;
			this.row4.Text = "row4";
			// 
			// laTextBox5
			// 
			this.laTextBox5.Cell = null;
			this.laTextBox5.CurrentRecordNum = 0;
			this.laTextBox5.DataItem = null;
			this.laTextBox5.IsInput = false;
			this.laTextBox5.Location = new System.Drawing.Point(455, 591);
			this.laTextBox5.Name = "laTextBox5";
			this.laTextBox5.Size = new System.Drawing.Size(110, 20);
			this.laTextBox5.TabIndex = 11;
			// 
			// Table_M00391
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(744, 661);
			this.Controls.Add(this.laTextBox5);
			this.Controls.Add(this.row4);
			this.Controls.Add(this.laTextBox4);
			this.Controls.Add(this.row3);
			this.Controls.Add(this.laTextBox3);
			this.Controls.Add(this.laTextBox2);
			this.Controls.Add(this.laComboBox1);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.row2);
			this.Controls.Add(this.row1);
			this.Controls.Add(this.rowList1);
			this.DefaultFieldNo = "M00391_T_1_1_2";
			this.Name = "Table_M00391";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Table_M00391_KeyDown);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.Controls.SetChildIndex(this.rowList1, 0);
			this.Controls.SetChildIndex(this.row1, 0);
			this.Controls.SetChildIndex(this.row2, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.laComboBox1, 0);
			this.Controls.SetChildIndex(this.laTextBox2, 0);
			this.Controls.SetChildIndex(this.laTextBox3, 0);
			this.Controls.SetChildIndex(this.row3, 0);
			this.Controls.SetChildIndex(this.laTextBox4, 0);
			this.Controls.SetChildIndex(this.row4, 0);
			this.Controls.SetChildIndex(this.laTextBox5, 0);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
