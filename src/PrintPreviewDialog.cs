/*
 * Preview window for a HandDocument. Setting Document hands it to the PrintPreviewControl and
 * keeps the PrintController it had. The toolbar prints, pages back and forth, rebuilds through
 * PrintShohi.Reload or closes, and the remaining properties hold values for callers to set.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Shohi32
{
	/// <summary>
	/// 印刷プレビュー
	/// </summary>
	public class PrintPreviewDialog : Form
	{
		private readonly PrintPreviewControl previewControl = new PrintPreviewControl();
		private readonly Label labelPage = new Label();
		private HandDocument document;
		private PrintController printController;

		public PrintPreviewDialog()
		{
			this.Text = "印刷プレビュー";
			this.Size = new System.Drawing.Size(800, 900);
			ToolStrip toolStrip = new ToolStrip();
			toolStrip.Items.Add("印刷", null, (s, e) => this.Print());
			toolStrip.Items.Add("前ページ", null, (s, e) => this.MovePage(-1));
			toolStrip.Items.Add("次ページ", null, (s, e) => this.MovePage(1));
			toolStrip.Items.Add("再読込", null, (s, e) => this.Reload());
			toolStrip.Items.Add("閉じる", null, (s, e) => this.Close());
			this.previewControl.Dock = DockStyle.Fill;
			this.Controls.Add(this.previewControl);
			this.Controls.Add(toolStrip);
		}

		public string ID { get; set; }

		public HandDocument Document
		{
			get { return this.document; }
			set
			{
				this.document = value;
				// Saved on every assignment, so a later Document replaces it; a null value throws
				// here.
				this.printController = value.PrintController;
				this.previewControl.Document = value;
			}
		}

		public DataManager DataManager { get; set; }

		public MessageManager MessageMan { get; set; }

		public FormMainBase FormMainBase { get; set; }

		public bool Option1 { get; set; }

		public bool Option2 { get; set; }

		public bool Option3 { get; set; }

		/// <summary>
		/// 印刷する：プレビューが文書に残した PrintController（Mono）をプリンターのものに戻してから
		/// </summary>
		private void Print()
		{
			this.Document.PrintController = this.printController;
			this.Document.Print();
		}

		private void MovePage(int step)
		{
			// Each step moves one page, and the start page is kept at 0 or above.
			this.previewControl.StartPage = Math.Max(0, this.previewControl.StartPage + step);
		}

		/// <summary>
		/// 帳票を作り直して表示し直す
		/// </summary>
		public void Reload()
		{
			// PrintShohi.Reload rebuilds with this dialog's DataManager; InvalidatePreview then
			// makes the control render the pages again.
			PrintShohi.Reload(this.DataManager, this);
			this.previewControl.InvalidatePreview();
		}
	}
}
