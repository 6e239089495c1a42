// Stand-in for the absent Lambda framework: the base of the program's input screens.
//
// Setting D binds the screen: every Row and RowList makes its field controls (see Lambda.Controls),
// DBReDraw gives the detail lists their rows, and the fields show their values. A user's entry goes
// to FormMDIBase_BeforeCalculate, is stored through DataManager.SetUserValue (which hands it to the
// calculation engine), and the screen redraws every field's value and attribute; a protected field
// (FieldAttribute.Protect) is read-only and the cursor passes it by. Tab, Enter and the arrow keys
// of a field go to FormMDIBase_MovingCell; what a screen leaves unhandled, the base moves in the
// fields' order (Up and Down inside a detail list go to the same column of the line above or below).
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Lambda
{
	public class FormMDIBase : Form
	{
		private DataManager d;
		private IFieldControl current;
		private bool redrawing;

		public FormMDIBase()
		{
			DummyScrollControl = new Panel { Size = new System.Drawing.Size(1, 1) };
			Controls.Add(DummyScrollControl);
			AutoScroll = true;
			// F1 reaches the screen's KeyDown from any field.
			KeyPreview = true;
		}

		/// <summary>The data shown; setting it binds the screen's fields.</summary>
		public DataManager D
		{
			get { return d; }
			set
			{
				d = value;
				if (d != null)
				{
					Bind();
				}
			}
		}

		public string DefaultFieldNo { get; set; }

		public Control DummyScrollControl { get; protected set; }

		/// <summary>The field the cursor is on, and its line in a detail list.</summary>
		public string CurrentFieldNo
		{
			get { return current == null ? null : current.Cell.FieldNo; }
		}

		public int CurrentRecordNum
		{
			get { return current == null ? 0 : current.CurrentRecordNum; }
		}

		/// <summary>Puts the dummy control at the far corner of the fields, so the screen scrolls to all of them.</summary>
		protected virtual void MDIScrollControl()
		{
			Rectangle all = Controls.Cast<Control>().Where(c => c != DummyScrollControl && c.Visible).Select(c => c.Bounds).DefaultIfEmpty().Aggregate(Rectangle.Union);
			DummyScrollControl.Location = new Point(all.Right, all.Bottom);
		}

		/// <summary>Gives the detail lists their rows; a screen with lists overrides it.</summary>
		public virtual void DBReDraw()
		{
		}

		/// <summary>Scales the screen from 96 DPI to the screen's DPI; a screen may move things after.</summary>
		public virtual void DPISizeChange()
		{
			int dpi = ControlsManager.GetInstance().DPI;
			if (dpi != 96 && dpi > 0)
			{
				Scale(new SizeF(dpi / 96f, dpi / 96f));
			}
		}

		/// <summary>The default move: on to the next field (Tab, Enter, Right, Down) or back (with Shift, Left, Up).</summary>
		public virtual void FormMDIBase_MovingCell(MoveEventArgs e)
		{
			if (e.Handled || current == null)
			{
				return;
			}
			e.Handled = true;
			KeyEventArgs k = e.KeyEventArgs;
			bool back = k.KeyCode == Keys.Left || k.KeyCode == Keys.Up || (k.Shift && (k.KeyCode == Keys.Tab || k.KeyCode == Keys.Enter));
			List<IFieldControl> order = Fields().ToList();
			int from = order.IndexOf(current);
			RowList list = (current as Control).Parent as RowList;
			if (list != null && current.DataRow != null && (k.KeyCode == Keys.Up || k.KeyCode == Keys.Down))
			{
				IFieldControl same = FieldsOf(list, current.Cell.FieldNo).FirstOrDefault(f => f.CurrentRecordNum == current.CurrentRecordNum + (back ? -1 : 1));
				if (same != null)
				{
					MoveTo(same);
					return;
				}
				// Off the first or last line: from the list's first or last field.
				List<IFieldControl> inList = order.Where(f => (f as Control).Parent == list && f.DataRow != null).ToList();
				from = order.IndexOf(back ? inList.First() : inList.Last());
			}
			for (int i = 1; i < order.Count; i++)
			{
				IFieldControl next = order[(from + (back ? -i : i) + order.Count) % order.Count];
				if (!IsProtected(next))
				{
					MoveTo(next);
					return;
				}
			}
		}

		/// <summary>Called before a user's entry is stored; a screen may change other fields or e.Value.</summary>
		public virtual void FormMDIBase_BeforeCalculate(CalcEventArgs e)
		{
		}

		public void MoveFieldNo(string fno)
		{
			IFieldControl f = Fields().FirstOrDefault(x => x.Cell.FieldNo == fno && x.DataRow == null);
			if (f != null)
			{
				MoveTo(f);
			}
		}

		/// <summary>Moves to the field of a detail list, on its first line or its last.</summary>
		public void MoveFieldNo(RowList list, string fno, bool firstRow)
		{
			List<IFieldControl> lines = FieldsOf(list, fno).ToList();
			if (lines.Count > 0)
			{
				MoveTo(firstRow ? lines.First() : lines.Last());
			}
		}

		/// <summary>Whether the cursor is on the last line of a detail list.</summary>
		public bool GetIsFinalRow()
		{
			RowList list = current == null ? null : (current as Control).Parent as RowList;
			return list != null && current.DataRow != null && current.CurrentRecordNum == list.RecordCount - 1;
		}

		/// <summary>Whether the cursor is on the first line of a detail list.</summary>
		public bool GetIsFirstRow()
		{
			return current != null && current.DataRow != null && current.CurrentRecordNum == 0;
		}

		/// <summary>The control of a field (of the line record, in a detail list).</summary>
		public Control GetFieldControl(string fno, int record = 0)
		{
			return Fields().FirstOrDefault(f => f.Cell.FieldNo == fno && f.CurrentRecordNum == record) as Control;
		}

		/// <summary>Shows every field's value and attribute again.</summary>
		public void ReDrawFields()
		{
			if (d == null)
			{
				return;
			}
			redrawing = true;
			try
			{
				foreach (IFieldControl f in Fields())
				{
					Draw(f);
				}
			}
			finally
			{
				redrawing = false;
			}
		}

		/// <summary>A user's entry in a field: BeforeCalculate, store (and recalculate), redraw. An unchanged value does nothing.</summary>
		internal void CellEntry(IFieldControl f, string value)
		{
			if (redrawing || d == null || value == null || IsProtected(f) || value == ValueOf(f))
			{
				return;
			}
			CalcEventArgs e = new CalcEventArgs { FNo = f.Cell.FieldNo, Value = value };
			FormMDIBase_BeforeCalculate(e);
			if (f.DataRow == null)
			{
				d.SetUserValue(f.Cell.FieldNo, e.Value);
			}
			else if (f.DataRow.Table.Columns.Contains(f.Cell.ColumnName))
			{
				object v = ColumnValue(f.DataRow.Table.Columns[f.Cell.ColumnName], e.Value);
				if (v != null)
				{
					d.SetUserValue(f.DataRow, f.Cell.ColumnName, v);
				}
			}
			ReDrawFields();
		}

		/// <summary>A move key in a field: the cursor is there, and the screen's FormMDIBase_MovingCell moves it.</summary>
		internal void CellKeyDown(IFieldControl f, KeyEventArgs k)
		{
			current = f;
			FormMDIBase_MovingCell(new MoveEventArgs { KeyEventArgs = k, FNo = f.Cell.FieldNo });
		}

		internal void CellFocused(IFieldControl f)
		{
			current = f;
			RowList list = (f as Control).Parent as RowList;
			if (list != null && f.DataRow != null)
			{
				list.CurrentRowNum = f.CurrentRecordNum;
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			DPISizeChange();
			MDIScrollControl();
			if (DefaultFieldNo != null)
			{
				MoveFieldNo(DefaultFieldNo);
			}
		}

		/// <summary>Another screen may have changed the data: the lists and values are drawn again.</summary>
		protected override void OnActivated(EventArgs e)
		{
			base.OnActivated(e);
			if (d != null)
			{
				DBReDraw();
				BuildLists();
				ReDrawFields();
			}
		}

		/// <summary>What is typed in the field the cursor is on is taken when the screen loses the focus.</summary>
		protected override void OnDeactivate(EventArgs e)
		{
			base.OnDeactivate(e);
			Control c = current as Control;
			if (c is laTextBox || c is laComboBox)
			{
				CellEntry(current, c.Text);
			}
		}

		private void Bind()
		{
			foreach (Control c in All(this))
			{
				Row row = c as Row;
				RowList list = c as RowList;
				IFieldControl field = c as IFieldControl;
				if (row != null)
				{
					row.MDI = this;
					row.DataManager = d;
					row.Build();
				}
				else if (list != null)
				{
					list.MDI = this;
					list.DataManager = d;
				}
				else if (field != null && field.Cell == null)
				{
					// A designer's field control without a Cell shows no field.
					c.Visible = false;
				}
			}
			DBReDraw();
			BuildLists();
			ReDrawFields();
		}

		private void BuildLists()
		{
			foreach (RowList list in All(this).OfType<RowList>().ToList())
			{
				list.Build();
			}
		}

		private void MoveTo(IFieldControl f)
		{
			Control c = (Control)f;
			CellFocused(f);
			ScrollableControl list = c.Parent as RowList;
			if (list != null)
			{
				list.ScrollControlIntoView(c);
			}
			if (c.CanFocus)
			{
				c.Focus();
			}
			TextBox t = c as TextBox;
			if (t != null)
			{
				t.SelectAll();
			}
		}

		private void Draw(IFieldControl f)
		{
			string value = ValueOf(f);
			bool locked = IsProtected(f);
			if (f.DataRow == null)
			{
				f.DataItem = d[f.Cell.FieldNo];
			}
			laTextBox t = f as laTextBox;
			laComboBox combo = f as laComboBox;
			laCheckBox check = f as laCheckBox;
			if (t != null)
			{
				t.Text = value;
				t.ReadOnly = locked;
				t.IsInput = !locked;
			}
			else if (combo != null)
			{
				combo.Text = value;
				combo.Enabled = !locked;
				combo.IsInput = !locked;
			}
			else if (check != null)
			{
				check.Checked = value.Trim() == "1";
				check.Enabled = !locked;
			}
		}

		private string ValueOf(IFieldControl f)
		{
			if (f.DataRow == null)
			{
				return d[f.Cell.FieldNo].S;
			}
			if (!f.DataRow.Table.Columns.Contains(f.Cell.ColumnName))
			{
				return "";
			}
			return Convert.ToString(f.DataRow[f.Cell.ColumnName], CultureInfo.InvariantCulture);
		}

		private bool IsProtected(IFieldControl f)
		{
			if (f.DataRow == null)
			{
				return d != null && d[f.Cell.FieldNo].A == FieldAttribute.Protect;
			}
			string a = "A_" + f.Cell.ColumnName;
			return f.DataRow.Table.Columns.Contains(a) && !(f.DataRow[a] is DBNull) && Convert.ToInt32(f.DataRow[a]) == (int)FieldAttribute.Protect;
		}

		/// <summary>The entry as the column's type; an empty number is 0, a number that does not read is refused (null).</summary>
		private static object ColumnValue(DataColumn column, string value)
		{
			if (column.DataType == typeof(string))
			{
				return value;
			}
			decimal n = 0m;
			if (value.Trim().Length > 0 && !decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out n))
			{
				return null;
			}
			return Convert.ChangeType(n, column.DataType, CultureInfo.InvariantCulture);
		}

		/// <summary>The fields in the cursor's order: containers by TabIndex, then their fields by TabIndex.</summary>
		private IEnumerable<IFieldControl> Fields()
		{
			return FieldsIn(this);
		}

		private static IEnumerable<IFieldControl> FieldsIn(Control parent)
		{
			foreach (Control c in parent.Controls.Cast<Control>().OrderBy(x => x.TabIndex).ToList())
			{
				IFieldControl f = c as IFieldControl;
				if (f == null)
				{
					foreach (IFieldControl inner in FieldsIn(c))
					{
						yield return inner;
					}
				}
				else if (f.Cell != null)
				{
					yield return f;
				}
			}
		}

		private static IEnumerable<IFieldControl> FieldsOf(RowList list, string fno)
		{
			return FieldsIn(list).Where(f => f.DataRow != null && f.Cell.FieldNo == fno);
		}

		private static IEnumerable<Control> All(Control parent)
		{
			foreach (Control c in parent.Controls.Cast<Control>().ToList())
			{
				yield return c;
				foreach (Control inner in All(c))
				{
					yield return inner;
				}
			}
		}
	}
}
