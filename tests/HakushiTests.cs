using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Infragistics.Win.UltraWinTabControl;
using Xunit;

namespace Hand.Fendevio.Shohi32.Tests
{
	/// <summary>The blank-paper and OCR print dialogs as the program opens them on a taxpayer's data (shown, not printed).</summary>
	public class HakushiTests
	{
		/// <summary>Exposes the OCR dialog's build of a form, which its print button runs.</summary>
		private class OCRDialog : PrintOCRDialog
		{
			public PrintClass Build(string id) => LoadPrintClass(id);
		}

		/// <summary>A return: its kind (X_SHINKOKUKBNkubunCD 1 final, 27 interim), taxation (K01000_T_1_1_26 1 simplified)
		/// and taxpayer (K01000_T_1_1_28 0 corporation, 1 individual).</summary>
		private static DataManager Data(int kubun, int kani, int kojin)
		{
			DataManager dm = new DataManager();
			dm["X_SHINKOKUKBNkubunCD"].S = kubun.ToString();
			dm["K01000_T_1_1_26"].S = kani.ToString();
			dm["K01000_T_1_1_28"].S = kojin.ToString();
			return dm;
		}

		/// <summary>Shows the dialog, which runs its Load and Shown.</summary>
		private static T Open<T>(DataManager dm) where T : PrintHakushiDialog, new()
		{
			T dialog = new T { DataManager = dm };
			dialog.Show();
			Application.DoEvents();
			return dialog;
		}

		private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

		/// <summary>The forms on the 申告書 tab: ID and the 【カラー】/【白黒】 mark of a form's two rows.</summary>
		private static string Returns(Form dialog) => string.Join(" ", Find<DataGridView>(dialog, "handDataGridView2").Rows.Cast<DataGridViewRow>()
			.Select(r => (string)r.Cells[4].Value + string.Concat(((string)r.Cells[2].Value).SkipWhile(c => c != '【'))));

		[Theory]
		[InlineData(1, 0, 0, "税理士情報 申告書 届出書 納付書 電子申告")]
		[InlineData(1, 1, 1, "税理士情報 申告書 届出書 納付書 一覧表")]
		[InlineData(27, 0, 0, "税理士情報 申告書 届出書 電子申告")]
		public void TabsShowForTheKindOfReturnAndTaxpayer(int kubun, int kojin, int ichiran, string tabs)
		{
			DataManager dm = Data(kubun, 0, kojin);
			dm["K01000_T_1_1_31"].S = ichiran.ToString();
			using (PrintHakushiDialog dialog = Open<PrintHakushiDialog>(dm))
			{
				UltraTabControl list = Find<UltraTabControl>(dialog, "tabPrintList");
				Assert.Equal(tabs, string.Join(" ", list.Tabs.Where(t => t.Visible).Select(t => t.Text)));
				Assert.Equal("申告書", list.SelectedTab.Text);
				// Shown resumes the layout it suspended
				bool laidOut = false;
				list.Layout += (s, e) => laidOut = true;
				list.PerformLayout();
				Assert.True(laidOut);
			}
		}

		[Theory]
		[InlineData(1, 0, "S31000【カラー】 S31000【白黒】 S32000【カラー】 S32000【白黒】 H01100 H01200 H02100 H02222 M02001 M04001")]
		[InlineData(1, 1, "S33000【カラー】 S33000【白黒】 S32000【カラー】 S32000【白黒】 H04100 H04200 H05100 H05222 M03001 M04001")]
		[InlineData(27, 0, "S03001 M16000")]
		public void ReturnsTabOffersTheFormsOfTheTaxationWithColourAndBlackAndWhiteCopies(int kubun, int kani, string forms)
		{
			using (PrintHakushiDialog dialog = Open<PrintHakushiDialog>(Data(kubun, kani, 0)))
			{
				Assert.Equal(forms, Returns(dialog));
			}
		}

		/// <summary>The 印字設定 tab shows the My Number mode the return's print reads, and closing the dialog stores the one chosen.</summary>
		[Theory]
		[InlineData(1, 0, "S31000_T_7_1_7", "S31000")]
		[InlineData(1, 1, "S33000_T_7_1_7", "S33000")]
		[InlineData(27, 0, "S03000_T_1_1_28", "S03001")]
		public void PrintSettingsOfTheReturnAreShownAndSavedWithTheData(int kubun, int kani, string field, string form)
		{
			DataManager dm = Data(kubun, kani, 0);
			dm["K01000_T_1_1_42"].S = "1234567890123";
			dm[field].S = "1";
			for (int i = 1; i <= 6; i++)
			{
				// an empty business-share field makes the simplified return's print throw (as in PrintTests)
				dm["S33000_T_4_2_" + i].S = "0";
			}
			PrintHakushiDialog dialog = Open<PrintHakushiDialog>(dm);
			Assert.True(Find<RadioButton>(dialog, "radioMyNumber1").Checked);
			Find<RadioButton>(dialog, "radioMyNumber2").Checked = true;
			dialog.Close();
			Assert.Equal("2", dm[field].S);
			Assert.DoesNotContain(PrintShohi.Load(form, dm).DrawClasses.First().GetPage(1), r => r.FieldName.ToString() == "K01000_T_1_1_42");
		}

		[Fact]
		public void OCRPrintOffersTheOCRFormsOnTheOCRFontButTheMaskedMyNumber()
		{
			DataManager dm = Data(1, 0, 0);
			dm["K01000_T_1_1_42"].S = "1234567890123";
			dm["S31000_T_7_1_7"].S = "1";
			using (OCRDialog dialog = Open<OCRDialog>(dm))
			{
				Assert.Equal("申告書", string.Join(" ", Find<UltraTabControl>(dialog, "tabPrintList").Tabs.Where(t => t.Visible).Select(t => t.Text)));
				Assert.Equal("S31000【カラー】 S31000【白黒】 S32000【カラー】 S32000【白黒】 H01100 H01200", Returns(dialog));
				var page = dialog.Build("S31000").DrawClasses.First().GetPage(1);
				Assert.All(page, r => Assert.Equal(r.FieldName.ToString() != "K01000_T_1_1_42", r.IsOCRFont));
				Assert.Contains(page, r => r.FieldName.ToString() == "K01000_T_1_1_42");
			}
		}
	}
}
