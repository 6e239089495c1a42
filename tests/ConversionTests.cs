/*
 * Opens a final return through CalculationTests.Open and turns each message into a recorded code
 * with a fixed answer. It then runs FormMain's conversions, Kurikoshi, Yotei and Syusei, and
 * checks the return kind, the changed fields, which messages appeared and which form the menu
 * shows first. The last test saves a file with an older table layout and checks how
 * FormMain.OpenFile moves it into the current tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Xunit;

namespace Hand.Fendevio.Shohi32.Tests
{
	public class ConversionTests
	{
		/// <summary>A final return for the year 令和2/4/1 to 令和3/3/31 (tax 780,000), with the messages it shows answered by answer.</summary>
		private static FormMain OpenFinal(List<string> shown, DialogResult answer, params string[] more)
		{
			// Alternating field and value pairs. The period runs from year 2, month 4, day 1 to
			// year 3, month 3, day 31. Taxable sales are 10,000,000 in M01001 column 5.
			List<string> fields = new List<string> { "K01000_T_1_1_9", "株式会社テスト", "K01000_T_1_1_60", "令", "K01000_T_1_1_61", "令",
				"X_KAZEIKIKANFROMyy", "2", "X_KAZEIKIKANFROMmm", "4", "X_KAZEIKIKANFROMdd", "1",
				"X_KAZEIKIKANTOyy", "3", "X_KAZEIKIKANTOmm", "3", "X_KAZEIKIKANTOdd", "31", "K01000_T_1_1_14", "0", "K01000_T_1_1_31", "1",
				"M01001_T_1_1_1", "1", "M01001_T_2_1_5", "10000000", "M21000_T_1_1_5", "500000" };
			// The extra pairs go after the defaults, so a repeated field such as M01001_T_2_1_5
			// appears twice, with the later value last.
			fields.AddRange(more);
			FormMain form = CalculationTests.Open(fields.ToArray());
			// Every message records its code and returns answer at once, so no dialog blocks the
			// test.
			form.D.MessageManKobetu.Show = (text, code, buttons) => { shown.Add(code); return answer; };
			return form;
		}

		[Fact]
		public void CarryOverGivesTheNextPeriodsFile()
		{
			FormMain form = OpenFinal(new List<string>(), DialogResult.OK);
			// A fresh file name per run keeps earlier runs' files from being read.
			string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
			form.Kurikoshi(path);
			// A new window reads only what Kurikoshi wrote.
			FormMain again = new FormMain();
			again.OpenFile(path);
			DataManager D = again.D;
			// The period moves forward a year: 2/4/1–3/3/31 becomes 3/4/1–4/3/31.
			Assert.Equal(new[] { 3, 4, 1, 4, 3, 31 }, new[] { D["X_KAZEIKIKANFROMyy"].I, D["X_KAZEIKIKANFROMmm"].I, D["X_KAZEIKIKANFROMdd"].I,
				D["X_KAZEIKIKANTOyy"].I, D["X_KAZEIKIKANTOmm"].I, D["X_KAZEIKIKANTOdd"].I });
			// Sales are cleared, the 500,000 entered in M21000 column 5 comes back in column 2,
			// and the name is copied to X_NOZEISHANM.
			Assert.Equal("", D["M01001_T_2_1_5"].S);
			Assert.Equal(500000m, D["M21000_T_1_1_2"].C);
			Assert.Equal("株式会社テスト", D["X_NOZEISHANM"].S);
			Assert.Equal(1, D["X_SHINKOKUKBNkubunCD"].I);
		}

		[Theory]
		[InlineData(DialogResult.OK, 27, "KYOTEI")]
		[InlineData(DialogResult.Cancel, 1, "K01000")]
		public void InterimConversionAsksWhereNoInterimFilingIsRequired(DialogResult answer, int kubun, string firstForm)
		{
			List<string> shown = new List<string>();
			// tax 5,000,000 x 7.8% = 390,000 a year: 195,000 for six months, under 240,000
			FormMain form = OpenFinal(shown, answer, "M01001_T_2_1_5", "5000000");
			if (answer == DialogResult.OK)
			{
				form.Yotei();
			}
			else
			{
				// Answering Cancel makes Yotei throw, and the return stays final (kind 1) with
				// K01000 first in the menu.
				Assert.Throws<LambdaCancelException>(() => form.Yotei());
			}
			Assert.Equal(new[] { "SHOHI004" }, shown);
			Assert.Equal(kubun, form.D["X_SHINKOKUKBNkubunCD"].I);
			Assert.Equal(firstForm, form.D.T.Tables["MainMenu"].Rows[0]["ID"]);
		}

		[Fact]
		public void InterimConversionRunsWithoutAskingWhereFilingIsRequired()
		{
			List<string> shown = new List<string>();
			// 780,000 a year: 390,000 for six months, over 240,000
			FormMain form = OpenFinal(shown, DialogResult.Cancel);
			form.Yotei();
			Assert.Empty(shown);
			Assert.Equal("要", form.D["K01000_T_1_2_36"].S);
			Assert.Equal(27, form.D["X_SHINKOKUKBNkubunCD"].I);
		}

		[Fact]
		public void AmendedConversionWarnsOnceAboutOldAmounts()
		{
			List<string> shown = new List<string>();
			FormMain form = OpenFinal(shown, DialogResult.OK, "M23000_T_1_5_10", "1000");
			// The second call raises no second SHOHI027.
			form.Syusei();
			form.Syusei();
			Assert.Equal(new[] { "SHOHI027" }, shown);
			Assert.Equal("2", form.D["K01000_T_1_1_14"].S);
			Assert.Equal(3, form.D["X_SHINKOKUKBNkubunCD"].I);
			Assert.Equal("3", form.D["NSHOHI_T_1_1_3"].S);
		}

		[Fact]
		public void NewDataIsAFinalReturnThatTheAmendedConversionConverts()
		{
			FormMain form = new FormMain();
			form.NewFile();
			form.D.MessageManKobetu.Show = (text, code, buttons) => DialogResult.OK;
			form.Syusei();
			Assert.Equal("2", form.D["K01000_T_1_1_14"].S);
			Assert.Equal(3, form.D["X_SHINKOKUKBNkubunCD"].I);
		}

		[Fact]
		public void OldLayoutFileIsMovedToTheNewTables()
		{
			DataManager dm = new DataManager();
			DataTable old = dm.T.Tables.Add("M003911");
			old.Columns.Add("C1", typeof(decimal));
			old.Columns.Add("C2", typeof(decimal));
			old.Rows.Add(1000m, 500m);
			string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
			dm.Save(path);
			FormMain form = new FormMain();
			form.OpenFile(path);
			DataRow row = form.D.T.Tables["M003911"].Rows[0];
			// The values are kept, and the added column C10 holds an empty string.
			Assert.Equal(new object[] { 1000m, 500m, "" }, new[] { row["C1"], row["C2"], row["C10"] });
			// Nothing of the old layout is left in OldT.
			Assert.Empty(form.D.OldT.Tables);
		}
	}
}
