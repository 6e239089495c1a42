// Stand-in for the absent Lambda framework: tax arithmetic, era helpers and small window helpers.
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Lambda
{
	public static class Utility
	{
		private const string GengoChars = "明大昭平令";

		private static readonly string[] GengoNames = { "明治", "大正", "昭和", "平成", "令和" };

		private static decimal Unit(int digits)
		{
			decimal unit = 1m;
			for (int i = 0; i < Math.Abs(digits); i++)
			{
				unit *= 10m;
			}
			return digits >= 0 ? unit : 1m / unit;
		}

		/// <summary>Truncates toward zero to a multiple of 10^digits (digits 3: thousands; -2: two decimals).</summary>
		public static decimal RoundDown(decimal value, int digits)
		{
			decimal unit = Unit(digits);
			return decimal.Truncate(value / unit) * unit;
		}

		public static decimal RoundDown(decimal value)
		{
			return decimal.Truncate(value);
		}

		/// <summary>Rounds away from zero to a multiple of 10^digits.</summary>
		public static decimal RoundUp(decimal value, int digits)
		{
			decimal unit = Unit(digits);
			decimal q = value / unit;
			return (q == decimal.Truncate(q) ? q : decimal.Truncate(q) + Math.Sign(q)) * unit;
		}

		/// <summary>Rounds half away from zero to a multiple of 10^digits.</summary>
		public static decimal Round(decimal value, int digits)
		{
			decimal unit = Unit(digits);
			return decimal.Round(value / unit, MidpointRounding.AwayFromZero) * unit;
		}

		public static decimal NegativeToZero(decimal value)
		{
			return value < 0 ? 0 : value;
		}

		public static decimal CalcDivision(decimal a, decimal b)
		{
			return b == 0 ? 0 : a / b;
		}

		/// <summary>The era code of a short (or full) era name: 明治 1 ... 令和 5; 0 when none.</summary>
		public static int GengoNo(string gengo)
		{
			return string.IsNullOrEmpty(gengo) ? 0 : GengoChars.IndexOf(gengo[0]) + 1;
		}

		/// <summary>The short era name of an era code: 5 gives "令".</summary>
		public static string GengoShortString(int code)
		{
			return code >= 1 && code <= GengoChars.Length ? GengoChars[code - 1].ToString() : "";
		}

		/// <summary>The full era name of a short one: "令" gives "令和".</summary>
		public static string GengoFromShort(this string gengo)
		{
			int no = GengoNo(gengo);
			return no == 0 ? gengo : GengoNames[no - 1];
		}

		/// <summary>The era list offered for an era field: code and short name, newest first.</summary>
		public static string[,] GetKyotuGengoShortList()
		{
			string[,] list = new string[GengoChars.Length, 2];
			for (int i = 0; i < GengoChars.Length; i++)
			{
				list[i, 0] = (GengoChars.Length - i).ToString();
				list[i, 1] = GengoChars[GengoChars.Length - 1 - i].ToString();
			}
			return list;
		}

		/// <summary>True when a detail cell's attribute lets the program recompute it (the user did not enter it).</summary>
		public static bool DataFieldInputCheck(byte attribute)
		{
			return attribute != (byte)FieldAttribute.Input;
		}

		/// <summary>Copies the rows of an old-layout file (OldT) into T's tables, column by column where the names match.</summary>
		public static bool MoveToNewDB(DataManager dm, object option, bool clearOld)
		{
			foreach (DataTable old in dm.OldT.Tables)
			{
				DataTable table = dm.T.Tables[old.TableName];
				if (table == null)
				{
					dm.T.Tables.Add(old.Copy());
					continue;
				}
				foreach (DataRow oldRow in old.Rows)
				{
					DataRow row = table.NewRow();
					foreach (DataColumn column in old.Columns)
					{
						if (table.Columns.Contains(column.ColumnName) && oldRow[column] != DBNull.Value)
						{
							row[column.ColumnName] = oldRow[column];
						}
					}
					table.Rows.Add(row);
				}
			}
			if (clearOld)
			{
				dm.OldT.Tables.Clear();
			}
			return true;
		}

		/// <summary>True when another instance of the product is running; otherwise this process is recorded as the running one.</summary>
		public static bool IsDuplexExecution(string productName)
		{
			string path = Path.Combine(Path.GetTempPath(), Math.Abs(productName.GetHashCode()) + ".running");
			int self = Process.GetCurrentProcess().Id;
			int pid;
			if (File.Exists(path) && int.TryParse(File.ReadAllText(path), out pid) && pid != self)
			{
				try
				{
					if (!Process.GetProcessById(pid).HasExited)
					{
						return true;
					}
				}
				catch (ArgumentException)
				{
				}
			}
			File.WriteAllText(path, self.ToString());
			return false;
		}

		/// <summary>Shortens text to maxLength characters with "..." in the middle.</summary>
		public static string GetEllipsisString(string text, int maxLength)
		{
			if (text == null || text.Length <= maxLength || maxLength < 5)
			{
				return text;
			}
			int head = (maxLength - 3) / 2;
			return text.Substring(0, head) + "..." + text.Substring(text.Length - (maxLength - 3 - head));
		}

		public static void FormMinimumSizeChange(Form form, Size size)
		{
			form.MinimumSize = Scale(size);
		}

		public static void FormSizeChange(Form form, Size size)
		{
			form.Size = Scale(size);
		}

		private static Size Scale(Size size)
		{
			float k = ControlsManager.GetInstance().DPI / 96f;
			return new Size((int)(size.Width * k), (int)(size.Height * k));
		}
	}
}
