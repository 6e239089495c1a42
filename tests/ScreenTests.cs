/*
 * Builds the M00391 and TS0101 input screens over a data set with the program's schema and a
 * calculation engine. The tests drive the screens by setting control values and by calling the
 * protected OnKeyDown through reflection, as a key press would. They check paired check boxes and
 * recalculation after Enter, including the totals and a later form. They also check cursor moves
 * at the list's edges and that F1 and ShohiHelp.HelpMain start the configured viewer with a page
 * number.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Xunit;

namespace Hand.Fendevio.Shohi32.Tests
{
	/// <summary>The two input screens, through their own code and the field controls' event paths.</summary>
	public class ScreenTests
	{
		/// <summary>
		/// OnKeyDown is protected, so reflection is the way to run a screen's key handling without
		/// a real window focus.
		/// </summary>
		private static readonly MethodInfo OnKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);

		/// <summary>An open data file: the schema's tables and the calculation engine.</summary>
		private static DataManager Data()
		{
			DataManager dm = new DataManager();
			dm.T.ReadXmlSchema(typeof(FormMain).Assembly.GetManifestResourceStream("Hand.Fendevio.Shohi32.Shohi2020.xsd"));
			// The engine is built only for what its constructor does with dm; no reference is
			// kept.
			new CalculateMain(dm);
			return dm;
		}

		/// <summary>Presses a key in a field (of a line of the list); gives the field and line the cursor is on after.</summary>
		private static string Press(FormMDIBase screen, string fno, int record, Keys key)
		{
			OnKeyDown.Invoke(screen.GetFieldControl(fno, record), new object[] { new KeyEventArgs(key) });
			// Gives the field number and row as "field/row", so one string compares both.
			return screen.CurrentFieldNo + "/" + screen.CurrentRecordNum;
		}

		[Fact]
		public void TickingOneBoxOfAPairClearsTheOtherAndLeavesTheOtherPairs()
		{
			DataManager D = Data();
			Table_TS0101 screen = new Table_TS0101(D);
			// Pairs go by index: 5 with 6, 8 with 9, 25 with 26, 27 with 28, 29 with 30.
			int[] first = { 5, 8, 25, 27, 29 }, second = { 6, 9, 26, 28, 30 };
			CheckBox Box(int n) => (CheckBox)screen.GetFieldControl("TS0101_T_1_1_" + n);
			foreach (int n in first)
			{
				Box(n).Checked = true;
			}
			for (int i = 0; i < first.Length; i++)
			{
				Box(second[i]).Checked = true;
				Assert.False(Box(first[i]).Checked);
				Box(first[i]).Checked = true;
				Assert.False(Box(second[i]).Checked);
				Assert.All(first, n => Assert.Equal("1", D["TS0101_T_1_1_" + n].S));
				// The data follows the boxes: each first box is "1" and each second box reads 0,
				// so one pair's change leaves the other four as they were.
				Assert.All(second, n => Assert.Equal(0, D["TS0101_T_1_1_" + n].I));
			}
		}

		[Fact]
		public void AmountsInTheRowsRecalculateTheListAndTheFormsAfterIt()
		{
			DataManager D = Data();
			// TS0101's date field, from which its era code is later calculated as 5.
			D["TS0101_T_1_1_2"].SS = "5";
			Table_M00391 screen = new Table_M00391(D);
			string[][] entries = { new[] { "C1", "100", "C2", "50", "C4", "10800" }, new[] { "C1", "100", "C2", "100", "C4", "1080" } };
			for (int rec = 0; rec < entries.Length; rec++)
			{
				for (int i = 0; i < entries[rec].Length; i += 2)
				{
					screen.GetFieldControl("M00391_D_1_" + entries[rec][i], rec).Text = entries[rec][i + 1];
					// Enter after each value commits it, which is what sets off the recalculation.
					Press(screen, "M00391_D_1_" + entries[rec][i], rec, Keys.Enter);
				}
			}
			// 10,800 x 50/100 x 6.24/108 = 312 and 1,080 x 6.24/108 = 62.4; (10,800 - 5,400) x 7.8/110 = 382.9
			DataRow[] rows = D.T.Tables["M003911"].Select("", "VIEWIDX");
			// Rows sorted by VIEWIDX; the list has three rows, the unused third giving 0. Row 2's
			// 62.4 is kept as 62.
			Assert.Equal(new[] { 312m, 62m, 0m }, rows.Select(r => (decimal)r["C7"]));
			Assert.Equal("312", screen.GetFieldControl("M00391_D_1_C7", 0).Text);
			// 312 + 62 = 374 is the list total.
			Assert.Equal("374", screen.GetFieldControl("M00391_T_2_1_7").Text);
			Assert.Equal(374m, D["M00391_T_2_1_19"].C);
			// 382.9 is kept as 382, the fraction dropped.
			Assert.Equal(382m, D["M00391_T_2_1_20"].C);
			// TS0101, calculated after M00391, gives the era of its date
			Assert.Equal(5, D["TS0101_T_1_1_1"].I);
		}

		[Fact]
		public void KeysMoveAsTheScreenSaysAtTheFirstAndLastRow()
		{
			Table_M00391 screen = new Table_M00391(Data());
			// Tab from the header field enters row 0, and Tab from C8 wraps to C10 of the next
			// row. Enter on the last row's C8 (row 2) leaves for the footer, and Shift+Tab
			// retraces these moves.
			Assert.Equal("M00391_D_1_C10/0", Press(screen, "M00391_T_1_1_20", 0, Keys.Tab));
			Assert.Equal("M00391_D_1_C10/1", Press(screen, "M00391_D_1_C8", 0, Keys.Tab));
			Assert.Equal("M00391_T_2_1_9/0", Press(screen, "M00391_D_1_C8", 2, Keys.Enter));
			Assert.Equal("M00391_T_1_1_20/0", Press(screen, "M00391_D_1_C10", 0, Keys.Shift | Keys.Tab));
			Assert.Equal("M00391_D_1_C8/0", Press(screen, "M00391_D_1_C10", 1, Keys.Shift | Keys.Tab));
			Assert.Equal("M00391_D_1_C8/2", Press(screen, "M00391_T_2_1_9", 0, Keys.Shift | Keys.Tab));
			// Up from the footer goes to row 0, not to the last row that Shift+Tab reaches.
			Assert.Equal("M00391_D_1_C8/0", Press(screen, "M00391_T_2_1_9", 0, Keys.Up));
			Assert.Equal("M00391_D_1_C3/2", Press(screen, "M00391_D_1_C3", 1, Keys.Down));
			Assert.Equal("M00391_T_2_2_11/0", Press(screen, "M00391_T_2_1_10", 0, Keys.Down));
		}

		[Fact]
		public void F1AndHelpMainStartTheViewerAtTheirPages()
		{
			ConfigManager.SettingValues s = ConfigManager.GetInstance().Setting;
			string viewer = s.PdfViewer, arguments = s.PdfViewerArguments, log = Path.GetTempFileName();
			s.PdfViewer = "sh";
			// sh appends the viewer's two arguments, file and page, to a temporary log instead of
			// opening a viewer.
			s.PdfViewerArguments = "-c \"echo {0} {1} >> " + log + "\"";
			ShowHelp.HelpFile = Program.HELP_FILENAME;
			try
			{
				OnKeyDown.Invoke(new Table_TS0101(Data()) { Name = "TS0101_TODOKE" }, new object[] { new KeyEventArgs(Keys.F1) });
				OnKeyDown.Invoke(new Table_M00391(Data()) { Name = "M00391_SINKOKU" }, new object[] { new KeyEventArgs(Keys.F1) });
				ShohiHelp.HelpMain("DialogPasswordInput");
				// The viewer runs in separate processes, so the test waits up to 100 × 100 ms = 10
				// s for three lines.
				for (int i = 0; i < 100 && File.ReadAllLines(log).Length < 3; i++)
				{
					Thread.Sleep(100);
				}
				// Sorted, because the processes may append in any order.
				Assert.Equal(new[] { "Shohi32.pdf 104", "Shohi32.pdf 210", "Shohi32.pdf 238" }, File.ReadAllLines(log).OrderBy(l => l));
			}
			finally
			{
				// The settings go back even when an assertion fails, so later tests see the
				// configured viewer.
				s.PdfViewer = viewer;
				s.PdfViewerArguments = arguments;
			}
		}
	}
}
