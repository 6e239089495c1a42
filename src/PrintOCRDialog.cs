using System;
using Hand.Fendevio.Lambda.Print;
using Infragistics.Win.UltraWinTabControl;

namespace Hand.Fendevio.Shohi32
{
	/// <summary>
	/// OCR用紙印刷: the blank-paper batch print narrowed to the forms that have OCR layouts, printed on the OCR
	/// font. It keeps PrintHakushiDialog's choice of the forms that apply to the taxpayer (IsID), its colour and
	/// black-and-white rows, its print settings and its print (OnPrintOut); only the 申告書 tab shows.
	/// DataManager and FormMainBase are set by PrintShohi.OCR before ShowDialog.
	/// </summary>
	public class PrintOCRDialog : PrintHakushiDialog
	{
		/// <summary>The returns' 第一表 and 第二表, the 付表 1-1, 1-2, 4-1 and 4-2, and the 中間申告書.</summary>
		private static readonly string[] OCRForms =
		{
			"S31000", "S31001", "S33000", "S33001", "S32000", "S32001", "S03001", "H01100", "H01200", "H04100", "H04200",
		};

		public PrintOCRDialog()
		{
			Name = "PrintOCRDialog";
			Text = "OCR用紙印刷";
		}

		protected override bool IsID(string ID_, string form_)
		{
			return Array.IndexOf(OCRForms, ID_) >= 0 && base.IsID(ID_, form_);
		}

		/// <summary>Every item starts on the OCR font; the print classes' handlers take it off where they must
		/// (a masked My Number).</summary>
		protected override PrintClass LoadPrintClass(string ID_)
		{
			PrintClass printClass = base.LoadPrintClass(ID_);
			foreach (DrawClass draw in printClass.DrawClasses)
			{
				draw.IsOCR = true;
			}
			return printClass;
		}

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			foreach (UltraTab tab in tabPrintList.Tabs)
			{
				tab.Visible = tab == tabPage2.Tab;
			}
		}
	}
}
