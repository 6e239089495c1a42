// Stand-in for the absent Lambda.Print framework's HandPrintHakushiDialog: the plain-paper (白紙) batch
// print dialog that the program's PrintHakushiDialog derives from, with its grid (HandDataGridView) and
// the checkbox cell that can be disabled or hidden (DataGridViewDisableCheckBoxCell).
// Written from the callers. Each list tab shows the forms of one category that the program's IsID accepts;
// the chosen forms are built with LoadPrintClass and printed, or previewed, as one HandDocument.
// Grid columns made by SetHandGridView:
//   0 入力   checkbox, read-only: the form has data (a field of the same first five characters has a value)
//   1 区分   the form's short label (its ID when it has none)
//   2 帳票名 the form's name
//   3 提出用 checkbox: print the form (the program blanks this header)
//   4 ID     hidden text: the form ID handed to LoadPrintClass
//   5 控用   DataGridViewDisableCheckBoxCell: print one more copy of the form, when the cell is enabled and shown
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolTip;

namespace Hand.Fendevio.Lambda.Print
{
	public class HandPrintHakushiDialog : Form
	{
		private const int ColInput = 0;
		private const int ColLabel = 1;
		private const int ColName = 2;
		private const int ColPrint = 3;
		private const int ColId = 4;
		private const int ColCopy = 5;

		/// <summary>The forms of each category: ID, label (null: the ID) and name, in list order.
		/// The IDs are those PrintShohi.Load builds and PrintHakushiDialog.IsID names; the first
		/// two 申告書 rows that IsID leaves are 第一表 and 第二表, which the program splits into colour
		/// and black-and-white rows.</summary>
		private static readonly Dictionary<string, string[][]> Forms = new Dictionary<string, string[][]>
		{
			{ "基本情報", new[]
				{
					new[] { "K01000", null, "基本情報" },
					new[] { "KYOTEI", null, "予定納税" },
					new[] { "KZDAIN", null, "税務代理権限証書" },
					new[] { "KZTMP1", null, "税理士法第33条の2第1項に規定する添付書面" },
					new[] { "KZTMP2", null, "税理士法第33条の2第2項に規定する添付書面" },
				}
			},
			{ "申告書", new[]
				{
					new[] { "S31000", "第一表", "消費税及び地方消費税の申告書（一般用）" },
					new[] { "S31001", "第一表", "消費税及び地方消費税の申告書（一般用）" },
					new[] { "S33000", "第一表", "消費税及び地方消費税の申告書（簡易課税用）" },
					new[] { "S33001", "第一表", "消費税及び地方消費税の申告書（簡易課税用）" },
					new[] { "S32000", "第二表", "課税標準額等の内訳書" },
					new[] { "S32001", "第二表", "課税標準額等の内訳書" },
					new[] { "S03001", null, "中間申告書" },
					new[] { "H01100", "付表1-1", "税率別消費税額計算表" },
					new[] { "H01200", "付表1-2", "税率別消費税額計算表" },
					new[] { "H01300", "付表1-3", "税率別消費税額計算表" },
					new[] { "H02100", "付表2-1", "課税売上割合・控除対象仕入税額等の計算表" },
					new[] { "H02222", "付表2-2", "課税売上割合・控除対象仕入税額等の計算表" },
					new[] { "H02300", "付表2-3", "課税売上割合・控除対象仕入税額等の計算表" },
					new[] { "H04100", "付表4-1", "税率別消費税額計算表（簡易課税用）" },
					new[] { "H04200", "付表4-2", "税率別消費税額計算表（簡易課税用）" },
					new[] { "H04300", "付表4-3", "税率別消費税額計算表（簡易課税用）" },
					new[] { "H05100", "付表5-1", "控除対象仕入税額等の計算表（簡易課税用）" },
					new[] { "H05222", "付表5-2", "控除対象仕入税額等の計算表（簡易課税用）" },
					new[] { "H05300", "付表5-3", "控除対象仕入税額等の計算表（簡易課税用）" },
					new[] { "M00381", null, "売上の特例（軽減売上割合（10営業日））" },
					new[] { "M00382", null, "売上の特例（小売等軽減仕入割合）" },
					new[] { "M00391", null, "仕入の特例（小売等軽減売上割合）" },
					new[] { "M02001", null, "売上・仕入の集計表（一般用）" },
					new[] { "M03001", null, "事業区分別の売上の集計表（簡易課税用）" },
					new[] { "M04001", null, "集計表（法人）" },
					new[] { "M05001", null, "集計表（個人）" },
					new[] { "M16000", null, "中間納付額の計算表" },
					new[] { "M21000", null, "課税取引金額計算表" },
					new[] { "M22000", null, "課税取引金額計算表" },
					new[] { "M23000", null, "課税取引金額計算表" },
					new[] { "M24000", null, "課税売上高計算表" },
					new[] { "M25000", null, "課税仕入高計算表" },
				}
			},
			{ "届出書", Notifications() },
			{ "納付書", new[] { new[] { "NSHOHI", null, "納付書" } } },
			{ "一覧表", new[] { new[] { "SITRAN", null, "一覧表" } } },
			{ "電子申告", new[] { new[] { "DSOUFU", null, "送付書" } } },
		};

		private IContainer baseComponents = new Container();

		private NumericUpDown numericCopies;

		private CheckBox checkBoxPreview;

		protected UltraTabControl tabPrint;
		protected UltraTabControl tabPrintList;
		protected UltraTabPageControl tabPagePrint;
		protected UltraTabPageControl HeaderFooter;
		protected UltraTabPageControl tabPage1;
		protected UltraTabPageControl tabPage2;
		protected UltraTabPageControl tabPage3;
		protected UltraTabPageControl tabPage4;
		protected UltraTabPageControl tabPage5;
		protected UltraTabPageControl tabPage6;
		protected UltraTabPageControl tabPage7;
		protected Panel panel2;
		protected Panel panel3;
		protected Panel panel4;
		protected Panel panelPrinter;
		protected UltraGroupBox groupBoxCopies;
		protected Button buttonPrintOut;
		protected Button buttonClose;
		protected Button buttonAllSelect;
		protected Button buttonHelp;
		protected Button buttonHikaeSelect;
		protected Button buttonTeishutsuSelect;
		protected Button buttonAdjust;
		protected ComboBox comboBoxPrinters;
		protected UltraToolTipManager ultraToolTipManagerBase;
		protected HandDataGridView handDataGridView1;
		protected HandDataGridView handDataGridView2;
		protected HandDataGridView handDataGridView3;
		protected HandDataGridView handDataGridView4;
		protected HandDataGridView handDataGridView5;
		protected HandDataGridView handDataGridView6;

		public HandPrintHakushiDialog()
		{
			InitializeComponent();
		}

		public DataManager DataManager { get; set; }

		public FormMainBase FormMainBase { get; set; }

		/// <summary>The print-layout source the program's print classes are built with.</summary>
		public string PRINTDATADLL { get; set; }

		/// <summary>Fills a list with the forms of a category that IsID accepts (columns: see the file's head).</summary>
		protected void SetHandGridView(HandDataGridView grid, string category)
		{
			grid.Rows.Clear();
			grid.Columns.Clear();
			grid.Columns.Add(new DataGridViewCheckBoxColumn { HeaderText = "入力", ReadOnly = true, Width = 40 });
			grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "区分", ReadOnly = true, Width = 120 });
			grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "帳票名", ReadOnly = true, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
			grid.Columns.Add(new DataGridViewCheckBoxColumn { HeaderText = "提出用", Width = 60 });
			grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "ID", ReadOnly = true, Visible = false });
			grid.Columns.Add(new DataGridViewCheckBoxColumn { HeaderText = "控用", Width = 60, CellTemplate = new DataGridViewDisableCheckBoxCell() });
			foreach (DataGridViewColumn column in grid.Columns)
			{
				column.SortMode = DataGridViewColumnSortMode.NotSortable;
			}
			string[][] forms;
			if (!Forms.TryGetValue(category, out forms))
			{
				return;
			}
			HashSet<string> entered = EnteredForms();
			foreach (string[] form in forms)
			{
				if (IsID(form[0], category))
				{
					grid.Rows.Add(entered.Contains(form[0].Substring(0, 5)), form[1] ?? form[0], form[2], false, form[0], false);
				}
			}
		}

		/// <summary>Saves the print-position settings; called after a print.</summary>
		protected virtual void SaveInjiSettei()
		{
		}

		/// <summary>Builds one document from every form ticked in the visible tabs and prints or previews it.
		/// Gives the number of forms put in the document (0 when none was printed).</summary>
		protected virtual int OnPrintOut()
		{
			List<string> ids = new List<string>();
			foreach (UltraTab tab in tabPrintList.Tabs)
			{
				HandDataGridView grid = GridOf(tab);
				if (!tab.Visible || grid == null || grid.Columns.Count <= ColCopy)
				{
					continue;
				}
				grid.EndEdit();
				foreach (DataGridViewRow row in grid.Rows)
				{
					string id = row.Cells[ColId].Value as string;
					if (string.IsNullOrEmpty(id))
					{
						continue;
					}
					if (IsTicked(row.Cells[ColPrint]))
					{
						ids.Add(id);
					}
					if (IsUsable(row.Cells[ColCopy]) && IsTicked(row.Cells[ColCopy]))
					{
						ids.Add(id);
					}
				}
			}
			if (ids.Count == 0)
			{
				ShowMessage("印刷する帳票を選択してください。");
				return 0;
			}
			int count = 0;
			using (HandDocument document = new HandDocument())
			{
				try
				{
					foreach (string id in ids)
					{
						PrintClass printClass = LoadPrintClass(id);
						if (printClass == null)
						{
							continue;
						}
						document.DocumentName = count == 0 ? printClass.DocumentName : Text;
						document.DrawClassList.AddRange(printClass.DrawClasses);
						count++;
					}
					if (count == 0)
					{
						return 0;
					}
					if (comboBoxPrinters.SelectedItem != null)
					{
						document.PrinterSettings.PrinterName = comboBoxPrinters.SelectedItem.ToString();
					}
					document.PrinterSettings.Copies = (short)numericCopies.Value;
					if (checkBoxPreview.Checked)
					{
						document.PrintMode = PrintMode.PrintPreview;
						PrintController printController = document.PrintController;
						using (System.Windows.Forms.PrintPreviewDialog preview = new System.Windows.Forms.PrintPreviewDialog())
						{
							preview.Document = document;
							// Mono's dialog gives its print button (the first of its tool bar) no action and leaves
							// the preview's PrintController on the document
							foreach (ToolBar bar in preview.Controls.OfType<ToolBar>())
							{
								bar.ButtonClick += (s, e) =>
								{
									if (e.Button == bar.Buttons[0])
									{
										document.PrintController = printController;
										document.Print();
									}
								};
							}
							preview.Size = new Size(800, 900);
							preview.ShowDialog(this);
						}
					}
					else
					{
						document.PrintMode = PrintMode.Print;
						document.Print();
					}
				}
				catch (Exception e)
				{
					ShowMessage(e.Message);
					return 0;
				}
			}
			return count;
		}

		/// <summary>Gives the object that prints a form ID; the program overrides it.</summary>
		protected virtual PrintClass LoadPrintClass(string id)
		{
			return null;
		}

		/// <summary>Whether a form is offered; form is the category of the list being filled.</summary>
		protected virtual bool IsID(string id, string form)
		{
			return true;
		}

		/// <summary>Called on load, before the Load event, where the program fills the lists.</summary>
		protected virtual void BeforeLoadFormSetting()
		{
		}

		/// <summary>Saves the dialog's print settings; called when the dialog closes.</summary>
		protected virtual void SavePrintSettings()
		{
		}

		protected override void OnLoad(EventArgs e)
		{
			BeforeLoadFormSetting();
			LoadPrinters();
			base.OnLoad(e);
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);
			if (!e.Cancel)
			{
				SavePrintSettings();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && baseComponents != null)
			{
				baseComponents.Dispose();
				baseComponents = null;
			}
			base.Dispose(disposing);
		}

		private static string[][] Notifications()
		{
			string[] ids =
			{
				"TS0101", "TS0201", "TS0300", "TS0400", "TS9999",
				"T01001", "T02001", "T03001", "T03003", "T04000", "T05001", "T06001", "T07001", "T08001",
				"T10201", "T10301", "T11001", "T12001", "T13002", "T14002",
				"T22002", "T22003", "T23002", "T24003", "T24004", "T25002", "T26006", "T26007",
				"T28014", "T28015", "T29001", "T30001", "T31001", "T31003", "T32001", "T33001", "T34002",
				"H06001",
			};
			List<string[]> forms = new List<string[]>();
			foreach (string id in ids)
			{
				forms.Add(new[] { id, null, id == "TS0101" ? "登録申請書" : "届出書" });
			}
			return forms.ToArray();
		}

		/// <summary>The first five characters of every field that holds a value other than empty or 0.</summary>
		private HashSet<string> EnteredForms()
		{
			HashSet<string> entered = new HashSet<string>();
			if (DataManager == null)
			{
				return entered;
			}
			foreach (string name in DataManager.FieldNames)
			{
				string value = DataManager[name].S;
				if (name.Length >= 5 && value.Length > 0 && value != "0")
				{
					entered.Add(name.Substring(0, 5));
				}
			}
			return entered;
		}

		private static HandDataGridView GridOf(UltraTab tab)
		{
			if (tab == null || tab.TabPage == null)
			{
				return null;
			}
			foreach (Control control in tab.TabPage.Controls)
			{
				HandDataGridView grid = control as HandDataGridView;
				if (grid != null)
				{
					return grid;
				}
			}
			return null;
		}

		private static bool IsTicked(DataGridViewCell cell)
		{
			return cell.Value is bool && (bool)cell.Value;
		}

		/// <summary>A 控用 cell counts when it, and its column, can be seen and ticked.</summary>
		private static bool IsUsable(DataGridViewCell cell)
		{
			DataGridViewDisableCheckBoxCell copy = cell as DataGridViewDisableCheckBoxCell;
			return copy != null && copy.EnabledCell && copy.VisibleCell && cell.OwningColumn.Visible;
		}

		/// <summary>Ticks, in the list shown, the 提出用 and/or 控用 boxes of the forms that have data.</summary>
		private void SelectEntered(bool print, bool copy)
		{
			HandDataGridView grid = GridOf(tabPrintList.SelectedTab);
			if (grid == null || grid.Columns.Count <= ColCopy)
			{
				return;
			}
			grid.EndEdit();
			foreach (DataGridViewRow row in grid.Rows)
			{
				if (!IsTicked(row.Cells[ColInput]))
				{
					continue;
				}
				if (print && grid.Columns[ColPrint].Visible)
				{
					row.Cells[ColPrint].Value = true;
				}
				if (copy && IsUsable(row.Cells[ColCopy]))
				{
					row.Cells[ColCopy].Value = true;
				}
			}
		}

		private void LoadPrinters()
		{
			comboBoxPrinters.Items.Clear();
			try
			{
				foreach (string printer in PrinterSettings.InstalledPrinters)
				{
					comboBoxPrinters.Items.Add(printer);
				}
				string defaultPrinter = new PrinterSettings().PrinterName;
				if (comboBoxPrinters.Items.Contains(defaultPrinter))
				{
					comboBoxPrinters.SelectedItem = defaultPrinter;
				}
				else if (comboBoxPrinters.Items.Count > 0)
				{
					comboBoxPrinters.SelectedIndex = 0;
				}
			}
			catch (Exception)
			{
				// No printing system: the list stays empty and only the preview works.
			}
		}

		private void ShowMessage(string text)
		{
			MessageManager messages = DataManager == null ? null : DataManager.MessageMan;
			if (messages != null)
			{
				messages.Show(text, Text, MessageBoxButtons.OK);
			}
			else
			{
				MessageBox.Show(this, text, Text);
			}
		}

		private void buttonPrintOut_Click(object sender, EventArgs e)
		{
			if (OnPrintOut() > 0)
			{
				SaveInjiSettei();
			}
		}

		private static UltraTabPageControl NewPage(string name)
		{
			UltraTabPageControl page = new UltraTabPageControl();
			page.Name = name;
			return page;
		}

		private static UltraTab NewTab(UltraTabPageControl page, string text, bool visible)
		{
			UltraTab tab = new UltraTab();
			tab.TabPage = page;
			tab.Text = text;
			tab.Visible = visible;
			return tab;
		}

		private static Button NewButton(string name, string text, int x, AnchorStyles anchor)
		{
			Button button = new Button();
			button.Name = name;
			button.Text = text;
			button.Location = new Point(x, 10);
			button.Size = new Size(110, 30);
			button.Anchor = anchor;
			return button;
		}

		private void InitializeComponent()
		{
			SuspendLayout();
			ultraToolTipManagerBase = new UltraToolTipManager(baseComponents);

			// The list tabs: one grid each, tabPage7 has none and stays hidden.
			tabPrintList = new UltraTabControl();
			tabPrintList.BeginInit();
			tabPrintList.Name = "tabPrintList";
			tabPrintList.Dock = DockStyle.Fill;
			UltraTabPageControl[] pages =
			{
				tabPage1 = NewPage("tabPage1"), tabPage2 = NewPage("tabPage2"), tabPage3 = NewPage("tabPage3"),
				tabPage4 = NewPage("tabPage4"), tabPage5 = NewPage("tabPage5"), tabPage6 = NewPage("tabPage6"),
				tabPage7 = NewPage("tabPage7"),
			};
			HandDataGridView[] grids =
			{
				handDataGridView1 = new HandDataGridView(), handDataGridView2 = new HandDataGridView(),
				handDataGridView3 = new HandDataGridView(), handDataGridView4 = new HandDataGridView(),
				handDataGridView5 = new HandDataGridView(), handDataGridView6 = new HandDataGridView(),
			};
			string[] categories = { "基本情報", "申告書", "届出書", "納付書", "一覧表", "電子申告", string.Empty };
			for (int i = 0; i < pages.Length; i++)
			{
				if (i < grids.Length)
				{
					grids[i].Name = "handDataGridView" + (i + 1);
					grids[i].Dock = DockStyle.Fill;
					pages[i].Controls.Add(grids[i]);
				}
				tabPrintList.Controls.Add(pages[i]);
				tabPrintList.Tabs.Add(NewTab(pages[i], categories[i], i < grids.Length));
			}

			// Below the lists: the 提出用 / 控用 selection buttons.
			panel4 = new Panel();
			panel4.Name = "panel4";
			panel4.Dock = DockStyle.Bottom;
			panel4.Height = 28;
			buttonTeishutsuSelect = new Button { Name = "buttonTeishutsuSelect", Text = "提出用選択", Location = new Point(0, 2), Size = new Size(110, 24) };
			buttonHikaeSelect = new Button { Name = "buttonHikaeSelect", Text = "控用選択", Location = new Point(115, 2), Size = new Size(110, 24) };
			buttonTeishutsuSelect.Click += (s, e) => SelectEntered(true, false);
			buttonHikaeSelect.Click += (s, e) => SelectEntered(false, true);
			panel4.Controls.Add(buttonTeishutsuSelect);
			panel4.Controls.Add(buttonHikaeSelect);

			panel3 = new Panel();
			panel3.Name = "panel3";
			panel3.Dock = DockStyle.Top;
			panel3.Height = 370;
			panel3.Controls.Add(tabPrintList);
			panel3.Controls.Add(panel4);

			// The printer.
			panelPrinter = new Panel();
			panelPrinter.Name = "panelPrinter";
			panelPrinter.Dock = DockStyle.Top;
			panelPrinter.Height = 40;
			comboBoxPrinters = new ComboBox { Name = "comboBoxPrinters", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(80, 8), Size = new Size(300, 24) };
			// The stand-in has no print-position adjustment.
			buttonAdjust = new Button { Name = "buttonAdjust", Text = "印字位置調整", Location = new Point(390, 6), Size = new Size(110, 28), Enabled = false };
			panelPrinter.Controls.Add(new Label { Text = "プリンタ", Location = new Point(8, 12), AutoSize = true });
			panelPrinter.Controls.Add(comboBoxPrinters);
			panelPrinter.Controls.Add(buttonAdjust);

			// Copies, and print or preview.
			groupBoxCopies = new UltraGroupBox();
			groupBoxCopies.BeginInit();
			groupBoxCopies.Name = "groupBoxCopies";
			groupBoxCopies.Text = "部数";
			groupBoxCopies.Dock = DockStyle.Top;
			groupBoxCopies.Height = 56;
			numericCopies = new NumericUpDown { Name = "numericCopies", Minimum = 1, Maximum = 99, Value = 1, Location = new Point(10, 22), Size = new Size(60, 24) };
			checkBoxPreview = new CheckBox { Name = "checkBoxPreview", Text = "印刷前にプレビューする", Checked = true, AutoSize = true, Location = new Point(90, 24) };
			groupBoxCopies.Controls.Add(numericCopies);
			groupBoxCopies.Controls.Add(checkBoxPreview);
			groupBoxCopies.EndInit();

			// The outer tabs: 印刷 and the header/footer page, which the stand-in does not offer.
			tabPagePrint = NewPage("tabPagePrint");
			tabPagePrint.Controls.Add(groupBoxCopies);
			tabPagePrint.Controls.Add(panelPrinter);
			tabPagePrint.Controls.Add(panel3);
			HeaderFooter = NewPage("HeaderFooter");
			tabPrint = new UltraTabControl();
			tabPrint.BeginInit();
			tabPrint.Name = "tabPrint";
			tabPrint.Dock = DockStyle.Fill;
			tabPrint.Controls.Add(tabPagePrint);
			tabPrint.Controls.Add(HeaderFooter);
			tabPrint.Tabs.Add(NewTab(tabPagePrint, "印刷", true));
			tabPrint.Tabs.Add(NewTab(HeaderFooter, "ヘッダー・フッター", false));

			// The buttons at the bottom.
			panel2 = new Panel();
			panel2.Name = "panel2";
			panel2.Dock = DockStyle.Bottom;
			// the form's width before the right-anchored buttons go in, or they keep their distance from a 200-pixel edge
			panel2.Size = new Size(764, 50);
			buttonHelp = NewButton("buttonHelp", "ヘルプ", 10, AnchorStyles.Top | AnchorStyles.Left);
			buttonAllSelect = NewButton("buttonAllSelect", "全選択", 415, AnchorStyles.Top | AnchorStyles.Right);
			buttonPrintOut = NewButton("buttonPrintOut", "印刷", 530, AnchorStyles.Top | AnchorStyles.Right);
			buttonClose = NewButton("buttonClose", "閉じる", 645, AnchorStyles.Top | AnchorStyles.Right);
			buttonClose.DialogResult = DialogResult.Cancel;
			buttonAllSelect.Click += (s, e) => SelectEntered(true, true);
			buttonPrintOut.Click += buttonPrintOut_Click;
			panel2.Controls.Add(buttonHelp);
			panel2.Controls.Add(buttonAllSelect);
			panel2.Controls.Add(buttonPrintOut);
			panel2.Controls.Add(buttonClose);

			Name = "HandPrintHakushiDialog";
			Text = "白紙印刷";
			ClientSize = new Size(764, 621);
			StartPosition = FormStartPosition.CenterParent;
			KeyPreview = true;
			MinimizeBox = false;
			ShowInTaskbar = false;
			CancelButton = buttonClose;
			Controls.Add(tabPrint);
			Controls.Add(panel2);
			tabPrintList.EndInit();
			tabPrint.EndInit();
			ResumeLayout(false);
		}
	}

	/// <summary>The list of forms of one tab; a ticked checkbox takes effect at once.</summary>
	public class HandDataGridView : DataGridView
	{
		public HandDataGridView()
		{
			AllowUserToAddRows = false;
			AllowUserToDeleteRows = false;
			AllowUserToResizeRows = false;
			AutoGenerateColumns = false;
			MultiSelect = false;
			RowHeadersVisible = false;
			SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			BackgroundColor = SystemColors.Window;
		}

		protected override void OnCurrentCellDirtyStateChanged(EventArgs e)
		{
			base.OnCurrentCellDirtyStateChanged(e);
			if (IsCurrentCellDirty && CurrentCell is DataGridViewCheckBoxCell)
			{
				CommitEdit(DataGridViewDataErrorContexts.Commit);
			}
		}
	}

	/// <summary>A checkbox cell that can be disabled (greyed, not changeable) or hidden (not drawn).</summary>
	public class DataGridViewDisableCheckBoxCell : DataGridViewCheckBoxCell
	{
		private bool enabledCell = true;

		private bool visibleCell = true;

		public bool EnabledCell
		{
			get { return enabledCell; }
			set
			{
				enabledCell = value;
				UpdateReadOnly();
			}
		}

		public bool VisibleCell
		{
			get { return visibleCell; }
			set
			{
				visibleCell = value;
				UpdateReadOnly();
			}
		}

		public override object Clone()
		{
			DataGridViewDisableCheckBoxCell cell = (DataGridViewDisableCheckBoxCell)base.Clone();
			cell.enabledCell = enabledCell;
			cell.visibleCell = visibleCell;
			return cell;
		}

		protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
			DataGridViewElementStates elementState, object value, object formattedValue, string errorText,
			DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
		{
			if (visibleCell && enabledCell)
			{
				base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
				return;
			}
			DataGridViewPaintParts background = paintParts & ~(DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.ContentBackground);
			base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, background);
			if (visibleCell && (paintParts & DataGridViewPaintParts.ContentForeground) != 0)
			{
				ButtonState state = ButtonState.Inactive | (value is bool && (bool)value ? ButtonState.Checked : ButtonState.Normal);
				Rectangle box = new Rectangle(cellBounds.X + (cellBounds.Width - 13) / 2, cellBounds.Y + (cellBounds.Height - 13) / 2, 13, 13);
				ControlPaint.DrawCheckBox(graphics, box, state);
			}
		}

		/// <summary>A disabled or hidden cell can't be changed; a shared cell (no row yet) keeps only the flags.</summary>
		private void UpdateReadOnly()
		{
			if (DataGridView != null && RowIndex >= 0)
			{
				ReadOnly = !(enabledCell && visibleCell);
			}
		}
	}
}
