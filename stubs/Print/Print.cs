// Stand-in for the absent Lambda.Print framework (Hand.Fendevio.Lambda.Print): a plain renderer.
// It reads the layout of a DrawClass's ID from the layout file named after the print DLL
// (ShohiPrn32.dll -> ShohiPrn32.xml beside the program), fills one OutRecClass per item, calls the
// program's handlers and draws each printed item as text. It draws no form art.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Hand.Fendevio.FendevioCipher;

namespace Hand.Fendevio.Lambda.Print
{
	public enum PrintMode
	{
		Print,
		PrintPreview,
	}

	/// <summary>Exists for the program's using alias.</summary>
	public class DataClass
	{
	}

	/// <summary>A field key split as TAG_T_a_b_c (タグ名, 要素１..３); for TAG_NAME, 要素１ is NAME.</summary>
	public class FieldNameClass
	{
		private readonly string name;

		public FieldNameClass(string name)
		{
			this.name = name;
			string[] parts = name.Split('_');
			タグ名 = parts[0];
			int first = parts.Length > 1 && parts[1] == "T" ? 2 : 1;
			要素１ = parts.Length > first ? string.Join("_", parts, first, first == 1 ? parts.Length - 1 : 1) : "";
			要素２ = first == 2 && parts.Length > 3 ? parts[3] : "";
			要素３ = first == 2 && parts.Length > 4 ? parts[4] : "";
		}

		public string タグ名 { get; private set; }

		public string 要素１ { get; private set; }

		public string 要素２ { get; private set; }

		public string 要素３ { get; private set; }

		public override string ToString()
		{
			return name;
		}
	}

	public class JyokenClass
	{
		public string 個別判定要素 { get; set; } = "";
	}

	public class OutFormatClass
	{
		public int 固定桁数 { get; set; }

		public int 小数以下桁数 { get; set; }

		public int 切捨単位 { get; set; }
	}

	/// <summary>One printable item of a layout.</summary>
	public class OutRecClass
	{
		public string[] Text { get; set; } = { "" };

		public bool IsPrint { get; set; } = true;

		public bool IsOCRFont { get; set; }

		public Font Font { get; set; }

		/// <summary>Where the item is drawn, in millimetres.</summary>
		public RectangleF Range { get; set; }

		public StringFormat Position { get; set; } = new StringFormat();

		public float Stretch { get; set; } = 1f;

		public FieldNameClass FieldName { get; set; }

		public JyokenClass Jyoken { get; set; } = new JyokenClass();

		public OutFormatClass OutFormat { get; set; } = new OutFormatClass();

		/// <summary>Header, Footer, Detail (one per data row), MyNumber, or empty for a plain item.</summary>
		internal string Kind = "";

		/// <summary>A zero prints only when the program's onJyokenZero says so.</summary>
		internal bool ZeroConditional;
	}

	/// <summary>One page or layout of a form.</summary>
	public class DrawClass
	{
		public delegate void judgeJyoken(ref OutRecClass outrec, DataManager dm, int recno);

		public delegate bool JyokenZero(FieldNameClass fieldName, DataManager dm, int recno);

		public delegate string InvokeGetMynumber(ref OutRecClass outrec, string id, CipherDataManager cipherD);

		public event judgeJyoken onJudgeJyoken;

		public event JyokenZero onJyokenZero;

		public event InvokeGetMynumber onGetMynumber;

		private readonly string printDll;

		public DrawClass(string id, string printDll, DataManager dm)
		{
			ID = id;
			this.printDll = printDll;
			DataManager = dm;
		}

		public DrawClass(string id, string printDll, DataSet ds)
		{
			ID = id;
			this.printDll = printDll;
		}

		public string ID { get; private set; }

		public DataManager DataManager { get; private set; }

		public int TargetFlags { get; set; }

		public int MaxPageNo { get; set; } = 1;

		public int CurPageNo { get; private set; }

		public DataRow[][] DataRows { get; set; }

		/// <summary>A print on OCR paper: every item starts on the OCR font (IsOCRFont), which the program's handlers may turn off.</summary>
		public bool IsOCR { get; set; }

		protected virtual bool DrawHeader(ref OutRecClass outrec)
		{
			return true;
		}

		protected virtual bool DrawFooter(ref OutRecClass outrec)
		{
			return true;
		}

		protected virtual void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec, string str, int recno)
		{
		}

		private static readonly Dictionary<string, XDocument> layoutFiles = new Dictionary<string, XDocument>();

		/// <summary>The layout of an ID from the layout file beside the program; null when it has none.</summary>
		public static XElement GetLayout(string printDll, string id)
		{
			string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.ChangeExtension(printDll, ".xml"));
			XDocument doc;
			if (!layoutFiles.TryGetValue(path, out doc))
			{
				doc = File.Exists(path) ? XDocument.Load(path) : new XDocument(new XElement("Layouts"));
				layoutFiles[path] = doc;
			}
			return doc.Root.Elements("Layout").FirstOrDefault(l => (string)l.Attribute("ID") == id);
		}

		private static float FloatAttribute(XElement e, string name, float value)
		{
			XAttribute a = e.Attribute(name);
			return a == null ? value : float.Parse(a.Value, CultureInfo.InvariantCulture);
		}

		private static OutRecClass NewRec(XElement item, float dy)
		{
			OutRecClass rec = new OutRecClass();
			rec.FieldName = new FieldNameClass((string)item.Attribute("Name"));
			rec.Kind = (string)item.Attribute("Kind") ?? "";
			rec.ZeroConditional = (string)item.Attribute("Zero") == "1";
			rec.Jyoken.個別判定要素 = (string)item.Attribute("Jyoken") ?? "";
			rec.OutFormat.固定桁数 = (int)FloatAttribute(item, "Digits", 0);
			rec.OutFormat.小数以下桁数 = (int)FloatAttribute(item, "Decimals", 0);
			rec.OutFormat.切捨単位 = (int)FloatAttribute(item, "Unit", 1);
			rec.Range = new RectangleF(FloatAttribute(item, "X", 0), FloatAttribute(item, "Y", 0) + dy, FloatAttribute(item, "W", 40), FloatAttribute(item, "H", 5));
			rec.Font = new Font("Sans", FloatAttribute(item, "Size", 3.5f), GraphicsUnit.Millimeter);
			string align = (string)item.Attribute("Align");
			rec.Position.Alignment = align == "Far" ? StringAlignment.Far : align == "Center" ? StringAlignment.Center : StringAlignment.Near;
			rec.Position.LineAlignment = StringAlignment.Center;
			return rec;
		}

		/// <summary>The items of one page (1-based) after the program's handlers have run; only those to print.</summary>
		public List<OutRecClass> GetPage(int pageNo)
		{
			CurPageNo = pageNo;
			List<OutRecClass> page = new List<OutRecClass>();
			XElement layout = GetLayout(printDll, ID);
			if (layout == null)
			{
				return page;
			}
			int rowsPerPage = (int)FloatAttribute(layout, "Rows", 1);
			float pitch = FloatAttribute(layout, "RowPitch", 0);
			foreach (XElement item in layout.Elements("Item"))
			{
				OutRecClass probe = NewRec(item, 0);
				if (probe.Kind == "Detail")
				{
					DataRow[] rows = DataRows != null && DataRows.Length > 0 ? DataRows[0] : new DataRow[0];
					int first = (pageNo - 1) * rowsPerPage;
					for (int r = first; r < Math.Min(rows.Length, first + rowsPerPage); r++)
					{
						OutRecClass rec = NewRec(item, (r - first) * pitch);
						object value = rows[r].Table.Columns.Contains(rec.FieldName.要素１) ? rows[r][rec.FieldName.要素１] : null;
						rec.Text[0] = value == null ? "" : value.ToString();
						Fill(page, rec, r);
					}
				}
				else
				{
					Fill(page, probe, pageNo - 1);
				}
			}
			return page;
		}

		private void Fill(List<OutRecClass> page, OutRecClass rec, int recno)
		{
			string name = rec.FieldName.ToString();
			rec.IsOCRFont = IsOCR;
			if (rec.Kind == "Header")
			{
				rec.IsPrint = DrawHeader(ref rec);
			}
			else if (rec.Kind == "Footer")
			{
				rec.IsPrint = DrawFooter(ref rec);
			}
			else if (rec.Kind == "MyNumber")
			{
				string number = onGetMynumber == null ? "" : onGetMynumber(ref rec, DataManager[name].S, DataManager.CipherD);
				if (rec.IsPrint)
				{
					rec.Text[0] = number;
					onMyNumberPrintIsPrintSetting(ref rec, number, recno);
				}
			}
			else
			{
				if (DataManager != null && rec.Kind != "Detail")
				{
					rec.Text[0] = DataManager[name].S;
				}
				decimal value;
				bool number = decimal.TryParse(rec.Text[0], NumberStyles.Number, CultureInfo.InvariantCulture, out value);
				if (number && rec.OutFormat.切捨単位 > 1)
				{
					// an amount printed in units (Unit="1000": thousands of yen), truncated
					value = decimal.Truncate(value / rec.OutFormat.切捨単位);
					rec.Text[0] = value.ToString(CultureInfo.InvariantCulture);
				}
				bool zero = rec.Text[0].Length == 0 || (number && value == 0);
				if (zero && rec.ZeroConditional && onJyokenZero != null)
				{
					rec.IsPrint = onJyokenZero(rec.FieldName, DataManager, recno);
				}
				if (rec.IsPrint && onJudgeJyoken != null)
				{
					onJudgeJyoken(ref rec, DataManager, recno);
				}
			}
			if (rec.IsPrint)
			{
				page.Add(rec);
			}
		}

		/// <summary>Draws one page's items, in millimetres, on a preview or on a printer.</summary>
		public void DrawPage(Graphics g, int pageNo, bool printer)
		{
			// millimetres to device pixels (page units in millimetres mis-scale fonts under Mono); Mono's
			// printer takes page coordinates as points (1/72 inch) whatever the unit, fonts in points, and
			// clips away all text drawn in a rectangle
			g.PageUnit = GraphicsUnit.Pixel;
			float k = (printer ? 72f : g.DpiX) / 25.4f;
			foreach (OutRecClass rec in GetPage(pageNo))
			{
				string text = string.Join(Environment.NewLine, rec.Text.Where(t => t != null));
				RectangleF r = rec.Range;
				if (printer)
				{
					rec.Position.FormatFlags |= StringFormatFlags.NoClip;
				}
				// the OCR font: a monospaced family stands in for OCR-B
				using (Font font = new Font(rec.IsOCRFont ? FontFamily.GenericMonospace : rec.Font.FontFamily, rec.Font.SizeInPoints * 25.4f / 72f * k, rec.Font.Style, printer ? GraphicsUnit.Point : GraphicsUnit.Pixel))
				{
					g.DrawString(text, font, Brushes.Black, new RectangleF(r.X * k, r.Y * k, r.Width * k, r.Height * k), rec.Position);
				}
			}
		}
	}

	/// <summary>The print of one form: its DrawClasses, one per page or layout.</summary>
	public class PrintClass
	{
		protected List<DrawClass> drawClasses = new List<DrawClass>();

		public PrintClass(string id, DataManager dm)
		{
			ID = id;
			DocumentName = id;
		}

		public PrintClass(string id, DataSet ds)
		{
			ID = id;
			DocumentName = id;
		}

		public IEnumerable<DrawClass> DrawClasses
		{
			get { return drawClasses; }
		}

		public string ID { get; private set; }

		public string DocumentName { get; protected set; }
	}

	/// <summary>A PrintDocument that prints every page of its DrawClasses in turn.</summary>
	public class HandDocument : PrintDocument
	{
		private int drawIndex;

		private int pageNo;

		public PrintMode PrintMode { get; set; }

		public List<DrawClass> DrawClassList { get; } = new List<DrawClass>();

		protected override void OnBeginPrint(PrintEventArgs e)
		{
			drawIndex = 0;
			pageNo = 1;
			base.OnBeginPrint(e);
		}

		protected override void OnPrintPage(PrintPageEventArgs e)
		{
			base.OnPrintPage(e);
			if (DrawClassList.Count == 0)
			{
				e.HasMorePages = false;
				return;
			}
			DrawClass draw = DrawClassList[drawIndex];
			draw.DrawPage(e.Graphics, pageNo, !PrintController.IsPreview);
			if (pageNo < draw.MaxPageNo)
			{
				pageNo++;
			}
			else
			{
				drawIndex++;
				pageNo = 1;
			}
			e.HasMorePages = drawIndex < DrawClassList.Count;
		}
	}
}
