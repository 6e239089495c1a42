/*
 * Checks the form calculations end to end: each case writes input fields to a temporary data file
 * through Open, loads that file into a new FormMain and reads the results back from the form's D.
 * OpenGeneral adds a fixed set of general-taxation inputs in front of any extra pairs. The cases
 * check computed taxes, that entered values stay, that SetUserValue reruns what follows the
 * changed field, that a saved file reopens with the same values, and how era text maps to an era
 * number.
 */
using System;
using System.IO;
using System.Linq;
using Hand.Fendevio.Lambda;
using Xunit;

namespace Hand.Fendevio.Shohi32.Tests
{
	public class CalculationTests
	{
		/// <summary>Writes a data file with the given inputs and opens it the way the main window does.</summary>
		internal static FormMain Open(params string[] fieldsAndValues)
		{
			DataManager dm = new DataManager();
			dm.T.ReadXmlSchema(typeof(FormMain).Assembly.GetManifestResourceStream("Hand.Fendevio.Shohi32.Shohi2020.xsd"));
			// The arguments alternate field name and value, so the loop steps by two; with an odd
			// count, i + 1 runs past the end of the array.
			for (int i = 0; i < fieldsAndValues.Length; i += 2)
			{
				dm[fieldsAndValues[i]].SS = fieldsAndValues[i + 1];
			}
			// A new Guid in the name gives each call its own file, so tests never read each
			// other's data.
			string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
			dm.Save(path);
			FormMain form = new FormMain();
			form.OpenFile(path);
			return form;
		}

		/// <summary>A corporation's final return, general taxation, 7.8% only: sales 10,000,000 (tax excluded), purchases 5,500,000 (tax included),
		/// with any further inputs given.</summary>
		internal static FormMain OpenGeneral(params string[] moreFieldsAndValues)
		{
			// Extra pairs are concatenated after the fixed ones and written later, so a repeated
			// field takes the later value.
			return Open(new[] { "K01000_T_1_1_26", "0", "K01000_T_1_1_27", "1", "K01000_T_1_1_28", "0",
				"M01001_T_1_1_1", "1", "M01001_T_2_1_5", "10000000", "M02001_T_2_1_5", "5500000" }.Concat(moreFieldsAndValues).ToArray());
		}

		[Fact]
		public void GeneralTaxationFileGivesTheTaxOfItsForms()
		{
			DataManager D = OpenGeneral().D;
			// tax on sales 10,000,000 x 7.8% = 780,000; purchases 5,500,000 x 7.8/110 = 390,000
			Assert.Equal(780000m, D["S31000_T_1_1_2"].C);
			Assert.Equal(390000m, D["S31000_T_1_1_4"].C);
			// 780,000 - 390,000, to the hundred yen
			Assert.Equal(390000m, D["S31000_T_1_1_9"].C);
			Assert.Equal(390000m, D["S31000_T_1_1_11"].C);
			// local tax 390,000 x 22/78 = 110,000; total 500,000
			Assert.Equal(110000m, D["S31000_T_1_1_20"].C);
			Assert.Equal(500000m, D["S31000_T_1_1_26"].C);
		}

		[Fact]
		public void EnteredPurchasesAndAlternativeRatioOfTheDeductionTableStay()
		{
			// on top of the general file: 6.3% purchases (tax included) for taxable sales 1,080,000, common 216,000;
			// an alternative ratio of 1/2
			DataManager D = OpenGeneral("M02001_T_2_1_3", "1080000", "M02001_T_2_2_3", "216000", "M02001_T_4_1_2", "1", "M02001_T_4_1_3", "2").D;
			Assert.Equal(1080000m, D["M02001_T_2_1_3"].C);
			// 1,080,000 taxable plus 216,000 common gives the 1,296,000 total.
			Assert.Equal(1296000m, D["M02001_T_2_4_3"].C);
			// 1,080,000 x 6.3/108 = 63,000 and 5,500,000 x 7.8/110 = 390,000, plus half of the common 12,600
			Assert.Equal(63000m, D["M02001_T_2_1_8"].C);
			// 216,000 x 6.3/108 = 12,600, and the 1/2 ratio keeps 6,300, so 63,000 + 390,000 +
			// 6,300 = 459,300.
			Assert.Equal(459300m, D["M02001_T_4_1_4"].C);
		}

		[Theory]
		[InlineData("S31000")]
		[InlineData("S33000")]
		public void EnteredRefundAccountStaysAndGetsItsCodes(string form)
		{
			DataManager D = Open(form + "_T_6_1_2", "青空", form + "_T_6_1_3", "銀行", form + "_T_6_1_5", "本町",
				form + "_T_6_1_6", "支店", form + "_T_6_1_8", "普通", form + "_T_6_1_10", "1234567", form + "_T_6_1_11", "12345").D;
			Assert.Equal("青空", D[form + "_T_6_1_2"].S);
			// Fields 4, 7 and 9 are never entered, so the test expects the calculation to fill
			// them.
			Assert.Equal("1", D[form + "_T_6_1_4"].S);
			Assert.Equal("本町", D[form + "_T_6_1_5"].S);
			Assert.Equal("2", D[form + "_T_6_1_7"].S);
			Assert.Equal("1", D[form + "_T_6_1_9"].S);
			Assert.Equal("1234567", D[form + "_T_6_1_10"].S);
			// a bank account closes the postal savings fields
			Assert.Equal("", D[form + "_T_6_1_11"].S);
			// Setting field 1 to "1" is expected to clear the entered name and reset its code to
			// "0".
			D.SetUserValue(form + "_T_6_1_1", "1");
			Assert.Equal("", D[form + "_T_6_1_2"].S);
			Assert.Equal("0", D[form + "_T_6_1_4"].S);
		}

		[Fact]
		public void SimplifiedTaxationFileGivesTheTaxOfItsForms()
		{
			DataManager D = Open("K01000_T_1_1_26", "1", "K01000_T_1_1_27", "1", "K01000_T_1_1_28", "0",
				"M03001_T_1_1_1", "1", "M03001_T_2_1_10", "10000000").D;
			// retail (type 2, deemed rate 80%) at 7.8%: tax 780,000, deduction 624,000
			Assert.Equal(780000m, D["S33000_T_1_1_2"].C);
			Assert.Equal(624000m, D["S33000_T_1_1_4"].C);
			Assert.Equal(156000m, D["S33000_T_1_1_9"].C);
			// local tax 156,000 x 22/78 = 44,000; total 200,000
			Assert.Equal(44000m, D["S33000_T_1_1_20"].C);
			Assert.Equal(200000m, D["S33000_T_1_1_26"].C);
		}

		[Fact]
		public void UsersChangeRecalculatesTheFormsAfterItOnly()
		{
			DataManager D = OpenGeneral().D;
			string name = D["X_NOZEISHANM"].S;
			D["K01000_T_1_1_9"].S = "changed before M02001";
			// The new purchases give 11,000,000 x 7.8/110 = 780,000, which equals the tax on
			// sales, so the net tax falls to 0.
			D.SetUserValue("M02001_T_2_1_5", "11000000");
			Assert.Equal(780000m, D["S31000_T_1_1_4"].C);
			Assert.Equal(0m, D["S31000_T_1_1_9"].C);
			// The name field shows that fields the change does not recalculate keep their values.
			Assert.Equal(name, D["X_NOZEISHANM"].S);
		}

		[Fact]
		public void SavedFileOpensWithTheSameValues()
		{
			FormMain form = OpenGeneral();
			string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
			form.SaveFile(path);
			FormMain again = new FormMain();
			again.OpenFile(path);
			// Every field's S and A values are compared, so a field lost on save or load fails the
			// test.
			foreach (string field in form.D.FieldNames)
			{
				Assert.Equal(form.D[field].S, again.D[field].S);
				Assert.Equal(form.D[field].A, again.D[field].A);
			}
		}

		[Fact]
		public void EraTextOfTheEraListGivesReiwaFiveAndHeiseiFourOnEveryForm()
		{
			foreach (string era in new[] { "令", "平" })
			{
				DataManager D = Open("K01000_T_1_1_61", era).D;
				// Each era text is checked once through Utility.GengoNo and once on the era field
				// of each of the five forms.
				int expected = era == "令" ? 5 : 4;
				Assert.Equal(expected, Utility.GengoNo(D["K01000_T_1_1_61"].S));
				foreach (string form in new[] { "M21000", "M22000", "M23000", "M24000", "M25000" })
				{
					Assert.Equal(expected, D[form + "_T_3_1_1"].I);
				}
			}
		}
	}
}
