/*
 * Builds print pages with PrintShohi.Load and reads the text records (OutRecClass) each page would
 * draw, keyed by field name. The tests check that every form page has a layout, check formatting
 * rules of single fields, and check that the preview's print button reaches the document's
 * printer. Two more draw a log list onto a 300 dpi bitmap to check placement in millimetres, and
 * page a 31-row data list. The assembly attribute makes all test classes in the project run one
 * after another.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Xunit;

// Windows Forms and System.Drawing run on libgdiplus/pango under Mono, which is not thread-safe: test classes run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Hand.Fendevio.Shohi32.Tests
{
	/// <summary>Print preview: PrintShohi.Load builds the pages, the renderer fills them from src/ShohiPrn32.xml and the program's handlers.</summary>
	public class PrintTests
	{
		/// <summary>
		/// Uses the first DrawClass of the form; page numbers start at 1.
		/// </summary>
		private static List<OutRecClass> Page(string id, DataManager dm, int page = 1)
		{
			return PrintShohi.Load(id, dm).DrawClasses.First().GetPage(page);
		}

		private static string Text(List<OutRecClass> page, string field)
		{
			// Returns null when the field is not printed on the page, and throws if the field has
			// more than one record.
			return page.Where(r => r.FieldName.ToString() == field).Select(r => r.Text[0]).SingleOrDefault();
		}

		[Fact]
		public void EveryPageOfEveryFormLoadBuildsHasALayout()
		{
			string[] ids = ("K01000 KYOTEI KZDAIS KZTMP1 KZTMP2 H01100 H01200 H01300 H02100 H02222 H02300 H04100 H04200 H04300 "
				+ "H05100 H05222 H05300 M01001 M03001 M04001 M05001 M16000 M21000 M22000 M23000 M24000 M25000 M00381 M00382 M00391 "
				+ "S03000 S31000 S32000 S33000 TS0101 TS0201 TS0300 TS0400 TS9999 T01000 T02000 T03000 T03002 T04000 T05000 T06000 "
				+ "T07000 T08000 T10200 T10300 T11000 T12000 T13000 T14000 T22000 T23000 T24000 T25000 T26002 T26003 T28014 T28015 "
				+ "T29000 T30000 T31000 T31002 T32000 T33000 T34000 H06000 NSHOHI SITRAN DSOUFU").Split(' ');
			// Two passes over every form. In the first the switch fields below stay empty; in the
			// second they are "1", so the alternative pages get built too.
			foreach (string variant in new[] { "0", "1" })
			{
				DataManager dm = new DataManager();
				// Loads the program's embedded schema so the data set has the full file's tables,
				// as an opened file has.
				dm.T.ReadXmlSchema(typeof(FormMain).Assembly.GetManifestResourceStream("Hand.Fendevio.Shohi32.Shohi2020.xsd"));
				// 1: the individual's returns, the other T22/T24 layouts and the 4th page of the KZTMP documents
				foreach (string field in new[] { "K01000_T_1_1_28", "T22000_T_1_1_71", "T24000_T_1_1_71", "KZTMP1_T_6_1_1", "KZTMP2_T_6_1_1" })
				{
					dm[field].S = variant == "1" ? "1" : "";
				}
				foreach (DrawClass draw in ids.SelectMany(id => PrintShohi.Load(id, dm).DrawClasses))
				{
					// A null layout means the page ID built by Load cannot be drawn; the message
					// names that ID.
					Assert.True(DrawClass.GetLayout(PrintShohi.PRINTDATADLL, draw.ID) != null, draw.ID + " has no layout");
				}
			}
		}

		[Theory]
		[InlineData("0", "確定")]
		[InlineData("1", "中間")]
		[InlineData("2", "修正確定")]
		[InlineData("3", "修正中間")]
		public void GeneralReturnPrintsTheFilingType(string code, string expected)
		{
			DataManager dm = new DataManager();
			dm["K01000_T_1_1_14"].S = code;
			Assert.Equal(expected, Text(Page("S31000", dm), "K01000_T_1_1_14"));
		}

		[Fact]
		public void GeneralReturnPrintsTheZeroOfLine19OnlyWhenLine17HasTax()
		{
			DataManager dm = new DataManager();
			dm["S31000_T_1_1_19"].S = "0";
			Assert.Null(Text(Page("S31000", dm), "S31000_T_1_1_19"));
			dm["S31000_T_1_1_17"].S = "500";
			Assert.Equal("0", Text(Page("S31000", dm), "S31000_T_1_1_19"));
		}

		[Fact]
		public void GeneralReturnPrintsTheTaxAccountantOnlyWhereItsSwitchesAllow()
		{
			DataManager dm = new DataManager();
			dm["X_ZEIRISHIJIMUSYONM"].S = "青空税理士事務所";
			dm["X_ZEIRISHINM"].S = "税理　太郎";
			dm["S31000_T_7_1_3"].S = "1";
			// With S31000_T_7_1_3 set to "1", the office name prints but the accountant's name
			// does not.
			List<OutRecClass> page = Page("S31000", dm);
			Assert.Equal("青空税理士事務所", Text(page, "X_ZEIRISHIJIMUSYONM"));
			Assert.Null(Text(page, "X_ZEIRISHINM"));
		}

		[Fact]
		public void SimplifiedReturnPrintsBusinessSalesInThousandsWithAComma()
		{
			DataManager dm = new DataManager();
			dm["S33000_T_4_1_1"].S = "12345678";
			for (int i = 1; i <= 6; i++)
			{
				dm["S33000_T_4_2_" + i].S = "0";
			}
			// 12,345,678 in thousands is 12,345.678. It prints as "12345," with the fraction
			// dropped, not rounded up to 12346.
			Assert.Equal("12345,", Text(Page("S33000", dm), "S33000_T_4_1_1"));
		}

		[Fact]
		public void NotificationPrintsTheCorporateNumberMaskedAndTheEraName()
		{
			DataManager dm = new DataManager();
			dm["K01000_T_1_1_42"].S = "1234567890123";
			dm["K01000_T_1_1_44"].S = "1";
			dm["T01000_T_1_1_42"].S = "令";
			List<OutRecClass> page = Page("T01000", dm);
			// With K01000_T_1_1_44 set to "1", the 13-digit number prints as 13 asterisks, and
			// K01000_T_1_1_43 is not printed at all.
			Assert.Equal("*************", Text(page, "K01000_T_1_1_42"));
			Assert.Null(Text(page, "K01000_T_1_1_43"));
			Assert.Equal("令和", Text(page, "T01000_T_1_1_42"));
		}

		[Theory]
		[InlineData("T01000", "T01000_T_1_1_1")]
		[InlineData("S03000", "S03000_T_1_1_1")]
		[InlineData("DSOUFU", "DSOUFU_T_1_1_1")]
		public void EraCodeFivePrintsReiwa(string id, string field)
		{
			DataManager dm = new DataManager();
			dm[field].S = "5";
			Assert.Equal("令和", Text(Page(id, dm), field));
		}

		[Fact]
		public void PaymentSlipPrintsTheTotalWithAYenSignAndTheNumberInNarrowDigits()
		{
			DataManager dm = new DataManager();
			dm["NSHOHI_T_1_1_10"].S = "123400";
			dm["X_SEIRIBANGO"].S = "１２３４";
			List<OutRecClass> page = Page("NSHOHI", dm);
			// The leading backslash is the character Japanese fonts show as a yen sign.
			Assert.Equal("\\123400", Text(page, "NSHOHI_T_1_1_10"));
			// Full-width digits become half-width and are padded with spaces to eight characters.
			Assert.Equal("1234    ", Text(page, "X_SEIRIBANGO"));
		}

		/// <summary>A printer that records the prints started on it and prints nothing.</summary>
		private class RecordingPrinter : PrintController
		{
			public int Started;

			public override void OnStartPrint(PrintDocument document, PrintEventArgs e)
			{
				Started++;
				// Cancelling at the start ends the job before any page is drawn, so only the count
				// remains.
				e.Cancel = true;
			}
		}

		/// <summary>Draws the first page as a printer does under Mono: its Graphics has DpiX 300 and takes page
		/// coordinates as points (1/72 inch), here a 300 dpi page scaled by 300/72.</summary>
		private class PrinterPage : HandDocument
		{
			public Bitmap Draw()
			{
				// 1600 × 500 pixels at 300 dpi is about 135 × 42 mm, enough for the 105–108 mm by
				// 20–25 mm area checked below.
				Bitmap page = new Bitmap(1600, 500);
				page.SetResolution(300, 300);
				using (Graphics g = Graphics.FromImage(page))
				{
					g.Clear(Color.White);
					g.ScaleTransform(300f / 72f, 300f / 72f);
					// Begin-print comes before the page, as a print job orders them, so the
					// document can prepare its pages first.
					OnBeginPrint(new PrintEventArgs());
					OnPrintPage(new PrintPageEventArgs(g, Rectangle.Empty, Rectangle.Empty, null));
				}
				return page;
			}
		}

		private static bool HasInk(Bitmap page, float left, float top, float right, float bottom)
		{
			// Converts millimetres to 300 dpi pixels: k ≈ 11.81, so 105 mm → column 1240. Any
			// pixel whose red channel is under 128 counts as ink.
			float k = 300f / 25.4f;
			for (int x = (int)(left * k); x < (int)(right * k); x++)
			{
				for (int y = (int)(top * k); y < (int)(bottom * k); y++)
				{
					if (page.GetPixel(x, y).R < 128)
					{
						return true;
					}
				}
			}
			return false;
		}

		[Fact]
		public void PrintButtonOfAFormsPreviewPrintsOnThePrinter()
		{
			HandDocument document = new HandDocument();
			RecordingPrinter printer = new RecordingPrinter();
			document.PrintController = printer;
			document.DrawClassList.AddRange(PrintShohi.Load("S31000", new DataManager()).DrawClasses);
			using (PrintPreviewDialog dialog = new PrintPreviewDialog { Document = document })
			{
				// Mono's PrintPreviewControl leaves its own controller on the document
				document.PrintController = new PreviewPrintController();
				dialog.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Single(i => i.Text == "印刷").PerformClick();
			}
			Assert.Equal(1, printer.Started);
		}

		[Fact]
		public void PrinterPageDrawsAnItemAtItsMillimetrePosition()
		{
			DataSet ds = new DataSet();
			DataTable log = ds.Tables.Add("LOGLST");
			log.Columns.Add("Date");
			log.Columns.Add("Operation");
			log.Columns.Add("FileName");
			log.Rows.Add("", "開く", "");
			PrinterPage document = new PrinterPage();
			document.DrawClassList.AddRange(PrintShohi.Load("LOGLST", ds).DrawClasses);
			using (Bitmap page = document.Draw())
			{
				// LOGLST_Operation: 105 mm from the left, 20 mm from the top, 5 mm high
				Assert.True(HasInk(page, 105, 20, 108, 25));
				// Blank space from 95 to 104 mm shows the item starts at its own position and not
				// further left.
				Assert.False(HasInk(page, 95, 20, 104, 25));
			}
		}

		[Fact]
		public void DataListOf31FilesPrintsOnTwoPagesWithAPageFooter()
		{
			DataSet ds = new DataSet();
			DataTable table = ds.Tables.Add("DATLST");
			table.Columns.Add("FileName");
			table.Columns.Add("Name");
			table.Columns.Add("Updated");
			for (int i = 0; i < 31; i++)
			{
				table.Rows.Add("file" + i + ".xml", "納税者" + i, "2020/06/01");
			}
			DrawClass draw = PrintShohi.Load("DATLST", ds).DrawClasses.Single();
			// 31 rows make two pages: 30 rows on the first and file30.xml alone on the second.
			Assert.Equal(2, draw.MaxPageNo);
			Assert.Equal(30, draw.GetPage(1).Count(r => r.FieldName.ToString() == "DATLST_FileName"));
			List<OutRecClass> last = draw.GetPage(2);
			Assert.Equal("file30.xml", Text(last, "DATLST_FileName"));
			Assert.Equal("2/2", Text(last, "DATLST_Page"));
			Assert.NotNull(Text(last, "DATLST_Folder"));
			// The last page carries the page footer and folder but not the title.
			Assert.Null(Text(last, "DATLST_Title"));
		}
	}
}
