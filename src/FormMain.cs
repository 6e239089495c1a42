/*
 * Main MDI window: menus run file, conversion and print commands through Run, and a list on the
 * left shows the open data's MainMenu table. Each command that loads or converts data ends in
 * SetData, which closes the open screens, recalculates the whole DataManager through a new
 * CalculateMain and rebinds the list. SetPath then updates the title, the remembered folder and
 * the status label, and WriteLog adds one row per operation to the log that the log print reads.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32
{
	/// <summary>
	/// メイン画面：データファイルの新規作成・開く・保存、変換、帳票一覧（入力画面・印刷プレビュー）、印刷
	/// </summary>
	public class FormMain : FormMainBase
	{
		/// <summary>
		/// SetData binds this list to the MainMenu table; Name is shown, and ID is the value that
		/// OpenForm and Preview receive.
		/// </summary>
		private readonly ListBox listForms = new ListBox();
		private readonly ToolStripStatusLabel labelFolder = new ToolStripStatusLabel();
		/// <summary>
		/// One instance shared by every DataManager from CreateDataManager and by both list prints.
		/// </summary>
		private readonly MessageManager messageMan = new MessageManager();
		private readonly DataTable log = new DataTable("LOGLST");
		/// <summary>
		/// Path of the current file. It is null for new or carried-over data, which makes a plain
		/// save ask for a name and gives log rows no file name.
		/// </summary>
		private string filePath = null;

		public FormMain()
		{
			this.Text = Program.DISPLAYNAME;
			this.IsMdiContainer = true;
			this.Size = new System.Drawing.Size(1000, 720);
			this.messageMan.Load(typeof(FormMain).Assembly.GetManifestResourceStream("Hand.Fendevio.Shohi32.Messages.xml"));
			this.log.Columns.Add("Date");
			this.log.Columns.Add("Operation");
			this.log.Columns.Add("FileName");
			ShowHelp.HelpFile = Path.Combine(Application.StartupPath, Program.HELP_FILENAME);

			MenuStrip menu = new MenuStrip();
			ToolStripMenuItem file = new ToolStripMenuItem("ファイル(&F)");
			// New and Open pass false so they work with no data open; commands using the default
			// skip silently until data exists.
			file.DropDownItems.Add("新規作成(&N)", null, (s, e) => this.Run(this.NewFile, false));
			file.DropDownItems.Add("開く(&O)...", null, (s, e) => this.Run(this.OpenWithDialog, false));
			file.DropDownItems.Add("上書き保存(&S)", null, (s, e) => this.Run(() => this.SaveWithDialog(false)));
			file.DropDownItems.Add("名前を付けて保存(&A)...", null, (s, e) => this.Run(() => this.SaveWithDialog(true)));
			file.DropDownItems.Add(new ToolStripSeparator());
			file.DropDownItems.Add("データ一覧印刷(&D)", null, (s, e) => this.Run(this.PrintDataList, false));
			file.DropDownItems.Add("ログ一覧印刷(&L)", null, (s, e) => this.Run(this.PrintLogList, false));
			file.DropDownItems.Add(new ToolStripSeparator());
			file.DropDownItems.Add("終了(&X)", null, (s, e) => this.Close());
			ToolStripMenuItem convert = new ToolStripMenuItem("変換(&C)");
			convert.DropDownItems.Add("繰越変換(&K)...", null, (s, e) => this.Run(this.KurikoshiWithDialog));
			convert.DropDownItems.Add("予定申告へ変換(&Y)", null, (s, e) => this.Run(this.Yotei));
			convert.DropDownItems.Add("修正申告へ変換(&S)", null, (s, e) => this.Run(this.Syusei));
			ToolStripMenuItem print = new ToolStripMenuItem("印刷(&P)");
			print.DropDownItems.Add("印刷プレビュー(&V)", null, (s, e) => this.Run(() => this.Preview((string)this.listForms.SelectedValue)));
			print.DropDownItems.Add("白紙印刷(&H)...", null, (s, e) => this.Run(() => new PrintShohi(this.D).Hakushi(this)));
			print.DropDownItems.Add("OCR印刷(&O)...", null, (s, e) => this.Run(() => new PrintShohi(this.D).OCR(this)));
			menu.Items.AddRange(new ToolStripItem[] { file, convert, print });
			this.MainMenuStrip = menu;

			this.listForms.Dock = DockStyle.Left;
			this.listForms.Width = 260;
			this.listForms.DisplayMember = "Name";
			this.listForms.ValueMember = "ID";
			this.listForms.DoubleClick += (s, e) => this.Run(() => this.OpenForm((string)this.listForms.SelectedValue));
			this.listForms.KeyDown += (s, e) =>
			{
				if (e.KeyCode == Keys.Enter)
				{
					this.Run(() => this.OpenForm((string)this.listForms.SelectedValue));
				}
			};
			StatusStrip status = new StatusStrip();
			status.Items.Add(this.labelFolder);
			this.Controls.Add(this.listForms);
			this.Controls.Add(menu);
			this.Controls.Add(status);
		}

		/// <summary>
		/// 開いているデータ
		/// </summary>
		public DataManager D { get; private set; }

		public CalculateMain CalculateMain { get; private set; }

		/// <summary>
		/// 操作の記録（ログ一覧印刷の内容）
		/// </summary>
		public DataTable Log
		{
			get { return this.log; }
		}

		/// <summary>
		/// 新しいデータを作る
		/// </summary>
		public void NewFile()
		{
			DataManager dm = this.CreateDataManager();
			// K01000_T_1_1_14 is set to "0" before ConvertMain.MenuSet(dm, false) runs on the new
			// data.
			dm["K01000_T_1_1_14"].SS = "0";
			ConvertMain.MenuSet(dm, false);
			this.SetData(dm, null);
			this.WriteLog("新規作成");
		}

		/// <summary>
		/// データファイルを開き、開いた後の変換と再計算を行う
		/// </summary>
		public void OpenFile(string path)
		{
			DataManager dm = this.CreateDataManager();
			dm.Load(path);
			// IsShownMsg is cleared before ConvertMain.Open runs. If Load or Open throws, SetData
			// is not reached and the previous data stays shown.
			ConvertMain.IsShownMsg = false;
			ConvertMain.Open(dm);
			this.SetData(dm, path);
			this.WriteLog("開く");
		}

		/// <summary>
		/// データファイルに保存する
		/// </summary>
		public void SaveFile(string path)
		{
			// Validating the active screen first makes its focused control's Validated handler
			// pass the pending entry on, so the last typed value is included in the file.
			FormMDIBase screen = this.ActiveMdiChild as FormMDIBase;
			if (screen != null)
			{
				screen.Validate();
			}
			this.D.Save(path);
			this.SetPath(path);
			this.WriteLog("保存");
		}

		/// <summary>
		/// 繰越変換：翌期のデータに変換して新しいファイルに保存する
		/// </summary>
		public void Kurikoshi(string newPath)
		{
			// Converts the current data in place; the finally resets the static IsKurikoshi flag
			// even when a step throws.
			DataManager dm = this.D;
			ConvertMain.IsKurikoshi = true;
			try
			{
				if (dm.FileEdition != dm.Edition)
				{
					CalculateMain.OldPreExecute(dm, EventArgs.Empty);
				}
				ConvertMain.Kurikoshi(dm);
				ConvertMain.Open(dm);
			}
			finally
			{
				ConvertMain.IsKurikoshi = false;
			}
			// With a null path here, the 繰越変換 log row has no file name; SaveFile then records the
			// new path and logs 保存 with it.
			this.SetData(dm, null);
			this.WriteLog("繰越変換");
			this.SaveFile(newPath);
		}

		/// <summary>
		/// 予定申告への変換（中間申告が不要で利用者が取りやめたときは LambdaCancelException）
		/// </summary>
		public void Yotei()
		{
			ConvertMain.Yotei(this.D);
			// SetData with the same data closes open screens and recalculates everything, keeping
			// the current path.
			this.SetData(this.D, this.filePath);
			this.WriteLog("予定変換");
		}

		/// <summary>
		/// 修正申告への変換
		/// </summary>
		public void Syusei()
		{
			ConvertMain.Syusei(this.D);
			this.SetData(this.D, this.filePath);
			this.WriteLog("修正変換");
		}

		/// <summary>
		/// 帳票一覧で選んだ帳票を開く：入力画面のある帳票は画面、ほかは印刷プレビュー
		/// </summary>
		public void OpenForm(string id)
		{
			FormMDIBase screen;
			switch (id)
			{
				case "TS0101":
					screen = new Table_TS0101(this.D) { Name = "TS0101_TODOKE" };
					break;
				case "M00391":
					screen = new Table_M00391(this.D) { Name = "M00391_SINKOKU" };
					break;
				default:
					this.Preview(id);
					return;
			}
			// The caption comes from the list's selected row, which is a DataRowView because the
			// list is bound to a DataTable; this relies on id coming from that same selection.
			screen.Text = ((DataRowView)this.listForms.SelectedItem)["Name"].ToString();
			screen.MdiParent = this;
			screen.Show();
		}

		/// <summary>
		/// 帳票の印刷プレビュー
		/// </summary>
		public void Preview(string id)
		{
			string reid = null;
			// ReID fills reid from id and the data; the three IDs tested get ZeirishiCalcExecute
			// before the preview is built.
			PrintShohi.ReID(id, ref reid, this.D);
			if (reid == "KZDAIS" || reid == "KZTMP1" || reid == "KZTMP2")
			{
				CalculateMain.ZeirishiCalcExecute(this.D, EventArgs.Empty);
			}
			new PrintShohi(this.D).Preview(reid, this.listForms.SelectedIndex, this);
		}

		/// <summary>
		/// データ一覧：表示しているフォルダのデータファイル
		/// </summary>
		public DataSet GetDataList()
		{
			DataSet ds = new DataSet();
			DataTable table = ds.Tables.Add("DATLST");
			table.Columns.Add("FileName");
			table.Columns.Add("Name");
			table.Columns.Add("Updated");
			// Lists *.xml in the remembered folder, loading each file fully to read its name
			// field.
			foreach (string path in Directory.GetFiles(ConfigManager.GetInstance().Setting.SelectDirectory, "*.xml"))
			{
				DataManager dm = this.CreateDataManager();
				try
				{
					dm.Load(path);
				}
				catch (Exception)
				{
					// A file that fails to load is left out rather than ending the list.
					continue;
				}
				table.Rows.Add(Path.GetFileName(path), dm[LambdaMainProperty.NameField].S, File.GetLastWriteTime(path).ToString("yyyy/MM/dd HH:mm"));
			}
			return ds;
		}

		private void PrintDataList()
		{
			new PrintShohi(this.GetDataList(), this.messageMan).Preview("DATLST", -1, this);
		}

		private void PrintLogList()
		{
			DataSet ds = new DataSet();
			// A copy is added because a DataTable can belong to only one DataSet, and the live log
			// must stay free for the next print.
			ds.Tables.Add(this.log.Copy());
			new PrintShohi(ds, this.messageMan).Preview("LOGLST", -1, this);
		}

		/// <summary>
		/// Always returns true, whatever its arguments.
		/// </summary>
		public bool MessageShowCautionPrintPreview(string id_, string docName_, int rowIndex_, bool a_, bool b_)
		{
			return true;
		}

		private DataManager CreateDataManager()
		{
			DataManager dm = new DataManager();
			// Each new DataManager reads its schema from the embedded resource named by
			// Program.XSDSCHEMA.
			dm.T.ReadXmlSchema(typeof(FormMain).Assembly.GetManifestResourceStream("Hand.Fendevio.Shohi32." + Program.XSDSCHEMA));
			dm.MessageMan = this.messageMan;
			dm.MessageManKobetu = this.messageMan;
			return dm;
		}

		private void SetData(DataManager dm, string path)
		{
			// Screens opened by OpenForm were built on the previous DataManager, so they are
			// closed first.
			foreach (Form child in this.MdiChildren)
			{
				child.Close();
			}
			this.D = dm;
			// A new CalculateMain is made for each DataManager and runs AllExecute before the list
			// is rebound.
			this.CalculateMain = new CalculateMain(dm);
			this.CalculateMain.AllExecute(EventArgs.Empty);
			this.listForms.DataSource = dm.T.Tables["MainMenu"];
			this.SetPath(path);
		}

		private void SetPath(string path)
		{
			this.filePath = path;
			// The title shows only the file name. A null path leaves the remembered folder
			// unchanged, and GetFullPath keeps a relative path from storing a relative folder.
			this.Text = Program.DISPLAYNAME + (path == null ? "" : " - " + Path.GetFileName(path));
			if (path != null)
			{
				ConfigManager.GetInstance().Setting.SelectDirectory = Path.GetDirectoryName(Path.GetFullPath(path));
			}
			this.labelFolder.Text = ConfigManager.GetInstance().Setting.SelectDirectory;
		}

		private void WriteLog(string operation)
		{
			this.log.Rows.Add(DateTime.Now.ToString("yyyy/MM/dd HH:mm"), operation, this.filePath == null ? "" : Path.GetFileName(this.filePath));
		}

		/// <summary>
		/// メニューの処理を行い、エラーは M64 で知らせる（利用者の取りやめは何もしない）
		/// </summary>
		private void Run(Action action, bool needsData = true)
		{
			// Commands that need data do nothing, with no message, while no data is open.
			if (needsData && this.D == null)
			{
				return;
			}
			try
			{
				action();
			}
			catch (LambdaCancelException)
			{
			}
			catch (Exception e)
			{
				this.messageMan.MessageShow("M64", new LambdaException(string.Empty, e).GetExceptionDetailString());
			}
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
			string path = this.filePath;
			// Overwrite uses the current path. Save As, or having no path yet, asks through
			// AskPath, and cancelling the dialog saves nothing.
			if (saveAs || path == null)
			{
				path = this.AskPath("名前を付けて保存");
			}
			if (path != null)
			{
				this.SaveFile(path);
			}
		}

		private void KurikoshiWithDialog()
		{
			string path = this.AskPath("繰越変換：翌期のデータの保存先");
			if (path != null)
			{
				this.Kurikoshi(path);
			}
		}

		private string AskPath(string title)
		{
			using (SaveFileDialog dialog = new SaveFileDialog { Filter = "消費税データ (*.xml)|*.xml", Title = title })
			{
				return dialog.ShowDialog(this) == DialogResult.OK ? dialog.FileName : null;
			}
		}
	}
}
