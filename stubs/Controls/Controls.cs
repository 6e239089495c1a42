// Stand-in for the absent Lambda.Controls framework (Hand.Fendevio.Lambda.Controls): the input rows,
// detail lists and field controls of the program's screens.
//
// How a screen works: its designer code fills each Row's Cells (and a RowList's MeisaiCells and
// FooterCells) from the screen's .resx. When the screen gets its DataManager (FormMDIBase.D), every
// Row makes one field control per Cell, laid out at the Cell's Bounds; a RowList makes one line of
// MeisaiCells per row of its detail table, then its FooterCells below them. A la* control that the
// designer gives a Cell is bound to that Cell where it stands; one without a Cell has no field and
// is hidden. The entry, key and redraw logic lives in FormMDIBase.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Controls
{
	public enum LaColorIndex
	{
		Blue,
		郵便番号1,
	}

	public enum MeisaiType
	{
		Grid,
	}

	/// <summary>One input cell of a row: the field it binds and where it sits.</summary>
	/// <remarks>
	/// In a .resx a Cell is the text "FieldNo,Kind,x,y,width,height[,Text]". A detail-list cell binds
	/// the column named after the last '_' of FieldNo ("M00391_D_1_C10" → C10). Text is the caption
	/// of a CheckBox and the items, separated by '|', of a ComboBox.
	/// </remarks>
	[Serializable]
	[TypeConverter(typeof(LayoutConverter))]
	public class Cell
	{
		public string FieldNo { get; set; } = "";

		public Rectangle Bounds { get; set; }

		/// <summary>TextBox, ComboBox or CheckBox.</summary>
		public string Kind { get; set; } = "TextBox";

		public string Text { get; set; } = "";

		public int MaxInt { get; set; }

		/// <summary>The detail-table column of a detail-list cell.</summary>
		public string ColumnName
		{
			get { return FieldNo.Substring(FieldNo.LastIndexOf('_') + 1); }
		}

		public override string ToString()
		{
			Rectangle b = Bounds;
			return string.Join(",", FieldNo, Kind, b.X, b.Y, b.Width, b.Height) + (Text.Length > 0 ? "," + Text : "");
		}

		public static Cell Parse(string s)
		{
			string[] p = s.Split(new[] { ',' }, 7);
			int[] n = p.Skip(2).Take(4).Select(x => int.Parse(x.Trim(), CultureInfo.InvariantCulture)).ToArray();
			return new Cell
			{
				FieldNo = p[0].Trim(),
				Kind = p[1].Trim(),
				Bounds = new Rectangle(n[0], n[1], n[2], n[3]),
				Text = p.Length > 6 ? p[6] : "",
			};
		}
	}

	/// <summary>A piece of the printed form's art; a blank placeholder, drawn as nothing.</summary>
	[Serializable]
	[TypeConverter(typeof(LayoutConverter))]
	public class FixedCell
	{
	}

	/// <summary>Reads a Cell or a FixedCell from the text a .resx holds for it, and writes it back.</summary>
	public class LayoutConverter : TypeConverter
	{
		private readonly Type type;

		public LayoutConverter(Type type)
		{
			this.type = type;
		}

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			string s = value as string;
			if (s == null)
			{
				return base.ConvertFrom(context, culture, value);
			}
			return type == typeof(FixedCell) ? new FixedCell() : Cell.Parse(s);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string))
			{
				return value is Cell ? value.ToString() : "";
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}

	public class CalcEventArgs : EventArgs
	{
		public string Value { get; set; }

		public string FNo { get; set; }
	}

	public class MoveEventArgs : EventArgs
	{
		public KeyEventArgs KeyEventArgs { get; set; }

		public string FNo { get; set; }

		public bool Handled { get; set; }
	}

	public class ControlsManager
	{
		private static ControlsManager instance;

		public static ControlsManager GetInstance()
		{
			return instance ?? (instance = new ControlsManager());
		}

		/// <summary>The screen's DPI (96 where the screen cannot be asked).</summary>
		public int DPI
		{
			get
			{
				try
				{
					using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
					{
						return (int)g.DpiX;
					}
				}
				catch (Exception)
				{
					return 96;
				}
			}
		}
	}

	/// <summary>A field control of a screen: laTextBox, laComboBox or laCheckBox.</summary>
	public interface IFieldControl
	{
		Cell Cell { get; set; }

		/// <summary>The line of its detail list (0 outside a list).</summary>
		int CurrentRecordNum { get; set; }

		/// <summary>The field it shows, outside a detail list.</summary>
		DataItem DataItem { get; set; }

		/// <summary>The detail-table row it shows, inside a detail list.</summary>
		DataRow DataRow { get; set; }
	}

	/// <summary>A row of input cells.</summary>
	public class Row : Control
	{
		private bool built;

		public List<Cell> Cells { get; } = new List<Cell>();

		public List<FixedCell> FixedCells { get; } = new List<FixedCell>();

		public DataManager DataManager { get; set; }

		public object Editor { get; set; }

		public LaColorIndex CalcColor { get; set; }

		public bool IsAtrCalc { get; set; }

		public bool IsMoveControl { get; set; }

		public bool IsScrollEx { get; set; }

		public bool IsStopPaint { get; set; }

		public FormMDIBase MDI { get; set; }

		public ArrayList MinusCancelFNoList { get; set; }

		/// <summary>Cuts text to the cell's MaxInt characters.</summary>
		public string LimitInputCheckStr(Cell cell, string s)
		{
			return s != null && cell.MaxInt > 0 && s.Length > cell.MaxInt ? s.Substring(0, cell.MaxInt) : s;
		}

		/// <summary>Makes one field control per Cell, at the Cell's bounds, in the Cells' order.</summary>
		internal void Build()
		{
			if (built)
			{
				return;
			}
			built = true;
			for (int i = 0; i < Cells.Count; i++)
			{
				Control c = FieldControls.Create(Cells[i], 0, null);
				c.Location = Cells[i].Bounds.Location;
				c.TabIndex = i;
				Controls.Add(c);
			}
		}
	}

	/// <summary>The rows shown by a detail list.</summary>
	public class Meisai
	{
		public DataRow[] DataRows { get; set; }
	}

	/// <summary>A detail list: one line of MeisaiCells per row of its detail table, then its FooterCells.</summary>
	public class RowList : Panel
	{
		private DataRow[] builtRows;

		public RowList()
		{
			AutoScroll = true;
		}

		public Color AlternatingRowColor { get; set; }

		public int ColumnCursorHeight { get; set; }

		public int CurrentRowNum { get; set; }

		public int DesignRowCount { get; set; }

		public int FooterHeight { get; set; }

		public int FooterWidth { get; set; }

		public int HeaderHeight { get; set; }

		public int HeaderWidth { get; set; }

		public int RowCursorWidth { get; set; }

		public DataRow[] DataRows { get; set; }

		public List<Cell> FooterCells { get; } = new List<Cell>();

		public List<Cell> MeisaiCells { get; } = new List<Cell>();

		public List<FixedCell> FooterFixedCells { get; } = new List<FixedCell>();

		public List<FixedCell> MeisaiFixedCells { get; } = new List<FixedCell>();

		public MeisaiType GridType { get; set; }

		public bool ShowColumnCursor { get; set; }

		public bool ShowRowCursor { get; set; }

		public Meisai meisai { get; } = new Meisai();

		public DataManager DataManager { get; set; }

		public FormMDIBase MDI { get; set; }

		/// <summary>The number of lines shown.</summary>
		public int RecordCount
		{
			get { return builtRows == null ? 0 : builtRows.Length; }
		}

		/// <summary>Lays out a line of MeisaiCells per row (meisai.DataRows, else DataRows), then the FooterCells below; again only when the rows changed.</summary>
		internal void Build()
		{
			DataRow[] rows = meisai.DataRows ?? DataRows ?? new DataRow[0];
			if (builtRows != null && builtRows.SequenceEqual(rows))
			{
				return;
			}
			builtRows = rows;
			DataRows = rows;
			SuspendLayout();
			foreach (Control old in Controls.Cast<Control>().ToList())
			{
				old.Dispose();
			}
			int lineHeight = MeisaiCells.Count == 0 ? 0 : MeisaiCells.Max(c => c.Bounds.Bottom) + 2;
			int tab = 0;
			for (int i = 0; i < rows.Length; i++)
			{
				foreach (Cell cell in MeisaiCells)
				{
					AddField(FieldControls.Create(cell, i, rows[i]), cell, i * lineHeight, tab++);
				}
			}
			foreach (Cell cell in FooterCells)
			{
				AddField(FieldControls.Create(cell, 0, null), cell, rows.Length * lineHeight + 4, tab++);
			}
			ResumeLayout();
		}

		private void AddField(Control c, Cell cell, int top, int tab)
		{
			c.Location = new Point(cell.Bounds.X, top + cell.Bounds.Y);
			c.TabIndex = tab;
			Controls.Add(c);
		}
	}

	/// <summary>What the three field controls share: making them and handing their events to the screen.</summary>
	internal static class FieldControls
	{
		internal static Control Create(Cell cell, int record, DataRow row)
		{
			Control c;
			switch (cell.Kind)
			{
				case "CheckBox":
					c = new laCheckBox { Text = cell.Text };
					break;
				case "ComboBox":
					laComboBox combo = new laComboBox();
					combo.Items.AddRange(cell.Text.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries));
					c = combo;
					break;
				default:
					c = new laTextBox { MaxLength = cell.MaxInt > 0 ? cell.MaxInt : 32767 };
					break;
			}
			c.Size = cell.Bounds.Size;
			IFieldControl f = (IFieldControl)c;
			f.Cell = cell;
			f.CurrentRecordNum = record;
			f.DataRow = row;
			return c;
		}

		internal static FormMDIBase Screen(Control c)
		{
			return c.FindForm() as FormMDIBase;
		}

		/// <summary>The user's entry: goes to the screen, which stores it and recalculates.</summary>
		internal static void Entered(Control c, string value)
		{
			FormMDIBase screen = Screen(c);
			if (screen != null && ((IFieldControl)c).Cell != null)
			{
				screen.CellEntry((IFieldControl)c, value);
			}
		}

		/// <summary>Tab, Enter and the arrows (moveArrows) go to the screen's cursor moves, after the entry is taken.</summary>
		internal static void KeyDown(Control c, KeyEventArgs e, string value, bool moveArrows, bool moveSideways)
		{
			FormMDIBase screen = Screen(c);
			if (e.Handled || screen == null || ((IFieldControl)c).Cell == null || !IsMoveKey(e.KeyData, moveArrows, moveSideways))
			{
				return;
			}
			screen.CellEntry((IFieldControl)c, value);
			screen.CellKeyDown((IFieldControl)c, e);
			e.Handled = true;
			e.SuppressKeyPress = true;
		}

		internal static bool IsMoveKey(Keys keyData, bool moveArrows, bool moveSideways)
		{
			switch (keyData & ~Keys.Shift)
			{
				case Keys.Tab:
				case Keys.Enter:
					return true;
				case Keys.Up:
				case Keys.Down:
					return moveArrows;
				case Keys.Left:
				case Keys.Right:
					return moveSideways;
				default:
					return false;
			}
		}

		internal static void Focused(Control c)
		{
			FormMDIBase screen = Screen(c);
			if (screen != null && ((IFieldControl)c).Cell != null)
			{
				screen.CellFocused((IFieldControl)c);
			}
		}
	}

	public class laTextBox : TextBox, IFieldControl
	{
		public Cell Cell { get; set; }

		public int CurrentRecordNum { get; set; }

		public DataItem DataItem { get; set; }

		public DataRow DataRow { get; set; }

		public bool IsInput { get; set; }

		protected override bool IsInputKey(Keys keyData)
		{
			return FieldControls.IsMoveKey(keyData, true, true) || base.IsInputKey(keyData);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			// Left and Right move only from the ends of the text.
			bool sideways = SelectionLength == 0 && (e.KeyCode == Keys.Left ? SelectionStart == 0 : SelectionStart == TextLength);
			FieldControls.KeyDown(this, e, Text, true, sideways);
		}

		protected override void OnEnter(EventArgs e)
		{
			base.OnEnter(e);
			FieldControls.Focused(this);
		}

		protected override void OnValidated(EventArgs e)
		{
			base.OnValidated(e);
			FieldControls.Entered(this, Text);
		}
	}

	public class laComboBox : ComboBox, IFieldControl
	{
		public Cell Cell { get; set; }

		public int CurrentRecordNum { get; set; }

		public DataItem DataItem { get; set; }

		public DataRow DataRow { get; set; }

		public bool IsInput { get; set; }

		public bool IsNoChangeBeforeCalc { get; set; }

		protected override bool IsInputKey(Keys keyData)
		{
			return FieldControls.IsMoveKey(keyData, !DroppedDown, false) || base.IsInputKey(keyData);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			FieldControls.KeyDown(this, e, Text, !DroppedDown, false);
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			FieldControls.Entered(this, Text);
		}

		protected override void OnEnter(EventArgs e)
		{
			base.OnEnter(e);
			FieldControls.Focused(this);
		}

		protected override void OnValidated(EventArgs e)
		{
			base.OnValidated(e);
			FieldControls.Entered(this, Text);
		}
	}

	public class laCheckBox : CheckBox, IFieldControl
	{
		public Cell Cell { get; set; }

		public int CurrentRecordNum { get; set; }

		public DataItem DataItem { get; set; }

		public DataRow DataRow { get; set; }

		protected override bool IsInputKey(Keys keyData)
		{
			return FieldControls.IsMoveKey(keyData, true, true) || base.IsInputKey(keyData);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			// The tick was taken when it changed.
			FieldControls.KeyDown(this, e, null, true, true);
		}

		/// <summary>A tick is "1", no tick "0".</summary>
		protected override void OnCheckedChanged(EventArgs e)
		{
			base.OnCheckedChanged(e);
			FieldControls.Entered(this, Checked ? "1" : "0");
		}

		protected override void OnEnter(EventArgs e)
		{
			base.OnEnter(e);
			FieldControls.Focused(this);
		}
	}
}
