using System;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32
{
	/// <summary>
	/// 印字設定: the print switches that the print classes read, shown on the print dialog's 印字設定 tab.
	/// They live in the data file's own fields, so they are saved with it: the return's {S31000|S33000}_T_7_1_n
	/// (S03000_T_1_1_28..30 for a 申告予定 file, which prints the 中間申告書) and, for the notifications,
	/// K01000_T_1_1_45 and _46. Every switch is 0 (the print's default) or 1, the My Number mode 0 to 2.
	/// </summary>
	public class InjiSettei : UserControl
	{
		public InjiSetteiShinkoku injiSetteiShinkoku1 = new InjiSetteiShinkoku();

		public InjiSetteiTodoke injiSetteiTodoke1 = new InjiSetteiTodoke("K01000_T_1_1_45", "届出書等：税理士事務所名", "税理士事務所名を\r\n印字しない");

		public InjiSetteiTodoke injiSetteiTodoke2 = new InjiSetteiTodoke("K01000_T_1_1_46", "届出書等：税理士名", "税理士の氏名・肩書・直接受任を\r\n印字しない");

		public InjiSettei()
		{
			AutoScroll = true;
			injiSetteiShinkoku1.Location = new Point(8, 8);
			injiSetteiTodoke1.Location = new Point(8, 316);
			injiSetteiTodoke2.Location = new Point(312, 316);
			Controls.AddRange(new Control[] { injiSetteiShinkoku1, injiSetteiTodoke1, injiSetteiTodoke2 });
		}

		/// <summary>Shows the settings of the return id (S31000 or S33000; ignored for a 申告予定 file) and of the notifications.</summary>
		public void LoadSettings(DataManager D, string id, bool isYotei)
		{
			injiSetteiShinkoku1.LoadSettings(D, id, isYotei);
			injiSetteiTodoke1.LoadSettings(D);
			injiSetteiTodoke2.LoadSettings(D);
		}

		/// <summary>Writes the settings shown back into the fields; nothing before LoadSettings has run.</summary>
		public void SaveSettings(DataManager D, bool isYotei)
		{
			injiSetteiShinkoku1.SaveSettings(D, isYotei);
			injiSetteiTodoke1.SaveSettings(D);
			injiSetteiTodoke2.SaveSettings(D);
		}

		/// <summary>The switches of the return (申告書 第一表, or the 中間申告書 of a 申告予定 file).</summary>
		public class InjiSetteiShinkoku : GroupBox
		{
			/// <summary>n of the return's _T_7_1_n, the 中間申告書's field (null: it has no such item), caption.
			/// The last one's caption is label6, beside a box without text.</summary>
			private static readonly string[][] Switches =
			{
				new[] { "1", null, "氏名又は代表者氏名を印字しない" },
				new[] { "6", null, "氏名又は代表者氏名のフリガナを印字しない" },
				new[] { "5", "S03000_T_1_1_29", "税理士事務所名を印字しない" },
				new[] { "3", "S03000_T_1_1_30", "税理士の氏名・肩書・直接受任を印字しない" },
				new[] { "9", null, "特記事項の文言を印字しない" },
				new[] { "10", null, "" },
			};

			private readonly CheckBox[] boxes = new CheckBox[Switches.Length];

			/// <summary>The My Number (個人番号・法人番号): 0 print, 1 mask with ＊, 2 don't print.</summary>
			private readonly RadioButton[] myNumber = new RadioButton[3];

			public Label label6 = new Label();

			/// <summary>The return whose settings are shown; null until LoadSettings.</summary>
			private string id;

			public InjiSetteiShinkoku()
			{
				Text = "申告書";
				Size = new Size(600, 300);
				for (int i = 0; i < Switches.Length; i++)
				{
					boxes[i] = new CheckBox { Name = "checkBoxShinkoku" + Switches[i][0], Text = Switches[i][2], AutoSize = true, Location = new Point(16, 24 + 28 * i) };
					Controls.Add(boxes[i]);
				}
				boxes[5].Text = string.Empty;
				label6.Text = "還付を受けようとする金融機関等は\r\n還付となるときだけ印字する";
				label6.AutoSize = true;
				label6.Location = new Point(34, boxes[5].Top);
				label6.Click += (s, e) => boxes[5].Checked = !boxes[5].Checked;
				Controls.Add(label6);
				Controls.Add(new Label { Text = "マイナンバー（個人番号・法人番号）", AutoSize = true, Location = new Point(16, 222) });
				string[] modes = { "印字する", "＊で伏せて印字する", "印字しない" };
				for (int i = 0; i < myNumber.Length; i++)
				{
					myNumber[i] = new RadioButton { Name = "radioMyNumber" + i, Text = modes[i], AutoSize = true, Location = new Point(32 + 170 * i, 248) };
					Controls.Add(myNumber[i]);
				}
			}

			private static string Field(string id, bool isYotei, string[] item)
			{
				return isYotei ? item[1] : id + "_T_7_1_" + item[0];
			}

			private static string MyNumberField(string id, bool isYotei)
			{
				return isYotei ? "S03000_T_1_1_28" : id + "_T_7_1_7";
			}

			public void LoadSettings(DataManager D, string id, bool isYotei)
			{
				this.id = id;
				Text = isYotei ? "中間申告書" : id == "S33000" ? "申告書（簡易課税用）" : "申告書（一般用）";
				for (int i = 0; i < Switches.Length; i++)
				{
					string field = Field(id, isYotei, Switches[i]);
					boxes[i].Enabled = field != null;
					boxes[i].Checked = field != null && D[field].I == 1;
				}
				label6.Enabled = boxes[5].Enabled;
				myNumber[Math.Min(Math.Max(D[MyNumberField(id, isYotei)].I, 0), 2)].Checked = true;
			}

			public void SaveSettings(DataManager D, bool isYotei)
			{
				if (id == null || D == null)
				{
					return;
				}
				for (int i = 0; i < Switches.Length; i++)
				{
					string field = Field(id, isYotei, Switches[i]);
					if (field != null)
					{
						D[field].SS = boxes[i].Checked ? "1" : "0";
					}
				}
				D[MyNumberField(id, isYotei)].SS = Array.FindIndex(myNumber, r => r.Checked).ToString();
			}
		}

		/// <summary>One switch of the notifications (届出書等), its caption label2 beside a box without text.</summary>
		public class InjiSetteiTodoke : GroupBox
		{
			public Label label2 = new Label();

			private readonly CheckBox checkBox1 = new CheckBox();

			private readonly string field;

			private bool loaded;

			public InjiSetteiTodoke(string field, string title, string caption)
			{
				this.field = field;
				Text = title;
				Size = new Size(296, 80);
				checkBox1.Name = "checkBox" + field;
				checkBox1.AutoSize = true;
				checkBox1.Location = new Point(16, 32);
				label2.Text = caption;
				label2.AutoSize = true;
				label2.Location = new Point(34, 28);
				label2.Click += (s, e) => checkBox1.Checked = !checkBox1.Checked;
				Controls.Add(checkBox1);
				Controls.Add(label2);
			}

			public void LoadSettings(DataManager D)
			{
				checkBox1.Checked = D[field].I == 1;
				loaded = true;
			}

			public void SaveSettings(DataManager D)
			{
				if (loaded && D != null)
				{
					D[field].SS = checkBox1.Checked ? "1" : "0";
				}
			}
		}
	}
}
