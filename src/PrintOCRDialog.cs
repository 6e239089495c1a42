using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32
{
	/// <summary>
	/// OCR用紙印刷
	/// </summary>
	public class PrintOCRDialog : Form
	{
		public DataManager DataManager { get; set; }

		public FormMainBase FormMainBase { get; set; }
	}
}
