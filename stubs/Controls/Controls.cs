// Stand-in for the absent Lambda.Controls framework (Hand.Fendevio.Lambda.Controls): the input rows,
// detail lists and field controls of the program's screens.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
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
	[Serializable]
	public class Cell
	{
		public string FieldNo { get; set; } = "";

		public Rectangle Bounds { get; set; }

		/// <summary>TextBox, ComboBox or CheckBox.</summary>
		public string Kind { get; set; } = "TextBox";

		public string Text { get; set; } = "";

		public int MaxInt { get; set; }
	}

	/// <summary>A piece of the printed form's art; drawn as nothing.</summary>
	[Serializable]
	public class FixedCell
	{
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

		/// <summary>The screen's DPI.</summary>
		public int DPI
		{
			get
			{
				using (Bitmap b = new Bitmap(1, 1))
				using (Graphics g = Graphics.FromImage(b))
				{
					return (int)g.DpiX;
				}
			}
		}
	}

	/// <summary>A row of input cells.</summary>
	public class Row : Control
	{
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
	}

	/// <summary>The rows shown by a detail list.</summary>
	public class Meisai
	{
		public DataRow[] DataRows { get; set; }
	}

	/// <summary>A detail list: one line of MeisaiCells per row of its detail table.</summary>
	public class RowList : Control
	{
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
	}

	public class laTextBox : TextBox
	{
		public Cell Cell { get; set; }

		public int CurrentRecordNum { get; set; }

		public DataItem DataItem { get; set; }

		public bool IsInput { get; set; }
	}

	public class laComboBox : ComboBox
	{
		public Cell Cell { get; set; }

		public int CurrentRecordNum { get; set; }

		public DataItem DataItem { get; set; }

		public bool IsInput { get; set; }

		public bool IsNoChangeBeforeCalc { get; set; }
	}

	public class laCheckBox : CheckBox
	{
		public Cell Cell { get; set; }

		public int CurrentRecordNum { get; set; }

		public DataItem DataItem { get; set; }
	}
}
