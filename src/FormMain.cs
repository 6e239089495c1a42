using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32
{
	/// <summary>
	/// メイン画面：データファイルの新規作成・開く・保存と帳票一覧
	/// </summary>
	public class FormMain : FormMainBase
	{
		private readonly ListBox listForms = new ListBox();
		private string filePath = null;

		public FormMain()
		{
			this.Text = Program.DISPLAYNAME;
			this.IsMdiContainer = true;
			this.Size = new System.Drawing.Size(1000, 720);

			MenuStrip menu = new MenuStrip();
			ToolStripMenuItem file = new ToolStripMenuItem("ファイル(&F)");
			file.DropDownItems.Add("新規作成(&N)", null, (s, e) => this.NewFile());
			file.DropDownItems.Add("開く(&O)...", null, (s, e) => this.OpenWithDialog());
			file.DropDownItems.Add("上書き保存(&S)", null, (s, e) => this.SaveWithDialog(false));
			file.DropDownItems.Add("名前を付けて保存(&A)...", null, (s, e) => this.SaveWithDialog(true));
			file.DropDownItems.Add(new ToolStripSeparator());
			file.DropDownItems.Add("終了(&X)", null, (s, e) => this.Close());
			menu.Items.Add(file);
			this.MainMenuStrip = menu;

			this.listForms.Dock = DockStyle.Left;
			this.listForms.Width = 260;
			this.listForms.DisplayMember = "Name";
			this.listForms.ValueMember = "ID";
			this.Controls.Add(this.listForms);
			this.Controls.Add(menu);
		}

		/// <summary>
		/// 開いているデータ
		/// </summary>
		public DataManager D { get; private set; }

		public CalculateMain CalculateMain { get; private set; }

		/// <summary>
		/// 新しいデータを作る
		/// </summary>
		public void NewFile()
		{
			DataManager dm = new DataManager();
			using (Stream stream = typeof(FormMain).Assembly.GetManifestResourceStream("Hand.Fendevio.Shohi32." + Program.XSDSCHEMA))
			{
				dm.T.ReadXmlSchema(stream);
			}
			ConvertMain.MenuSet(dm, false);
			this.SetData(dm, null);
		}

		/// <summary>
		/// データファイルを開き、開いた後の変換と再計算を行う
		/// </summary>
		public void OpenFile(string path)
		{
			DataManager dm = new DataManager();
			dm.Load(path);
			ConvertMain.Open(dm);
			this.SetData(dm, path);
		}

		/// <summary>
		/// データファイルに保存する
		/// </summary>
		public void SaveFile(string path)
		{
			this.D.Save(path);
			this.filePath = path;
		}

		private void SetData(DataManager dm, string path)
		{
			this.D = dm;
			this.filePath = path;
			this.CalculateMain = new CalculateMain(dm);
			this.CalculateMain.AllExecute(EventArgs.Empty);
			this.listForms.DataSource = dm.T.Tables["MainMenu"];
			this.Text = Program.DISPLAYNAME + (path == null ? "" : " - " + Path.GetFileName(path));
		}

		private void OpenWithDialog()
		{
			using (OpenFileDialog dialog = new OpenFileDialog { Filter = "消費税データ (*.xml)|*.xml|すべて (*.*)|*.*" })
			{
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					this.OpenFile(dialog.FileName);
				}
			}
		}

		private void SaveWithDialog(bool saveAs)
		{
			if (this.D == null)
			{
				return;
			}
			if (saveAs || this.filePath == null)
			{
				using (SaveFileDialog dialog = new SaveFileDialog { Filter = "消費税データ (*.xml)|*.xml" })
				{
					if (dialog.ShowDialog(this) != DialogResult.OK)
					{
						return;
					}
					this.filePath = dialog.FileName;
				}
			}
			this.SaveFile(this.filePath);
		}

		public bool MessageShowCautionPrintPreview(string id_, string docName_, int rowIndex_, bool a_, bool b_)
		{
			return true;
		}
	}
}
