// Stand-in for the absent Lambda framework (Hand.Fendevio.Lambda): the store of one taxpayer's data.
// Written from the program's calls; a data file is a DataSet XML file.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using Hand.Fendevio.FendevioCipher;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
	/// <summary>One taxpayer's data: scalar fields by name and detail tables in T.</summary>
	public class DataManager
	{
		private readonly Dictionary<string, DataItem> fields = new Dictionary<string, DataItem>();

		public DataManager()
		{
			T = new DataSet("Shohi");
			OldT = new DataSet("ShohiOld");
			FileEdition = Edition;
			FileVersion = Version;
		}

		public DataItem this[string fieldName]
		{
			get
			{
				DataItem item;
				if (!fields.TryGetValue(fieldName, out item))
				{
					item = new DataItem(fieldName);
					fields.Add(fieldName, item);
				}
				return item;
			}
		}

		/// <summary>Clears a field: its value and attribute go back to empty.</summary>
		public void DeleteField(string name)
		{
			fields.Remove(name);
		}

		public IEnumerable<string> FieldNames { get { return fields.Keys; } }

		public DataSet T { get; private set; }

		/// <summary>Tables of a file in the old layout, waiting for Utility.MoveToNewDB.</summary>
		public DataSet OldT { get; private set; }

		public string FileEdition { get; set; }

		public string FileVersion { get; set; }

		/// <summary>The edition and version of the program that writes files.</summary>
		public string Edition { get; set; } = "2020";

		public string Ban { get; set; } = "1";

		public string Version { get; set; } = "2.0";

		public bool IsHenkanMode { get; set; }

		public ProductType Product { get; set; } = ProductType.jikaZeikomi;

		public MessageManager MessageMan { get; set; } = new MessageManager();

		public MessageManager MessageManKobetu { get; set; } = new MessageManager();

		public ProgressDialog2 ProgressDialog2 { get; set; } = new ProgressDialog2();

		public CipherDataManager CipherD { get; set; } = new CipherDataManager();

		public Dictionary<string, string[]> myHash { get; } = new Dictionary<string, string[]>();

		public List<string> ListAuthorityErr { get; } = new List<string>();

		public List<string> ListNotExistMynumber { get; } = new List<string>();

		/// <summary>The calculation engine that a user's change is handed to.</summary>
		public CalcManager CalcManager { get; set; }

		/// <summary>Stores a value the user entered and hands the change to the calculation engine.</summary>
		public void SetUserValue(string fieldName, string value)
		{
			DataItem item = this[fieldName];
			item.SS = value;
			if (item.A == FieldAttribute.Calc)
			{
				item.A = FieldAttribute.Input;
			}
			if (CalcManager != null)
			{
				CalcManager.Changed(this, new DataItemEventArgs(fieldName));
			}
		}

		/// <summary>Stores a detail-table cell the user entered, marks it entered (attribute A_Cn 3) and hands the change on.</summary>
		public void SetUserValue(DataRow row, string column, object value)
		{
			row[column] = value;
			if (row.Table.Columns.Contains("A_" + column))
			{
				row["A_" + column] = (byte)FieldAttribute.Input;
			}
			if (CalcManager != null)
			{
				CalcManager.Changed(this, new DataColumnChangeEventArgs(row, row.Table.Columns[column], value));
			}
		}

		/// <summary>Makes sure the detail table has at least designRowCount rows.</summary>
		public void CreateInitDBRows(string table, int designRowCount)
		{
			DataTable dt = T.Tables[table];
			if (dt == null)
			{
				dt = T.Tables.Add(table);
			}
			if (!dt.Columns.Contains("VIEWIDX"))
			{
				dt.Columns.Add("VIEWIDX", typeof(int));
			}
			for (int i = dt.Rows.Count; i < designRowCount; i++)
			{
				DataRow row = dt.NewRow();
				row["VIEWIDX"] = i;
				dt.Rows.Add(row);
			}
		}

		/// <summary>Writes the data file: fields with attributes, detail tables, and this program's edition and version.</summary>
		public void Save(string path)
		{
			FileEdition = Edition;
			FileVersion = Version;
			DataSet ds = T.Copy();
			ds.DataSetName = "Shohi";
			DataTable info = ds.Tables.Add("FileInfo");
			info.Columns.Add("FileEdition");
			info.Columns.Add("FileVersion");
			info.Rows.Add(FileEdition, FileVersion);
			DataTable table = ds.Tables.Add("Fields");
			table.Columns.Add("Name");
			table.Columns.Add("Value");
			table.Columns.Add("Attribute", typeof(byte));
			foreach (DataItem item in fields.Values)
			{
				if (item.S.Length > 0 || item.A != FieldAttribute.Calc)
				{
					table.Rows.Add(item.Name, item.S, (byte)item.A);
				}
			}
			ds.WriteXml(path, XmlWriteMode.WriteSchema);
		}

		/// <summary>
		/// Reads a data file written by Save into the tables T already defines. A file whose tables
		/// differ from T's (an older layout) goes to OldT whole, for Utility.MoveToNewDB.
		/// </summary>
		public void Load(string path)
		{
			DataSet ds = new DataSet();
			ds.ReadXml(path, XmlReadMode.ReadSchema);
			fields.Clear();
			T.Clear();
			OldT.Tables.Clear();
			DataTable table = ds.Tables["Fields"];
			DataTable info = ds.Tables["FileInfo"];
			FileEdition = info == null ? "" : info.Rows[0]["FileEdition"].ToString();
			FileVersion = info == null ? "" : info.Rows[0]["FileVersion"].ToString();
			if (table != null)
			{
				foreach (DataRow row in table.Rows)
				{
					DataItem item = this[row["Name"].ToString()];
					item.SS = row["Value"].ToString();
					item.A = (FieldAttribute)Convert.ToByte(row["Attribute"]);
				}
			}
			bool old = false;
			foreach (DataTable dt in ds.Tables)
			{
				DataTable mine = T.Tables[dt.TableName];
				old |= mine != null && !mine.Columns.Cast<DataColumn>().Select(c => c.ColumnName + c.DataType)
					.SequenceEqual(dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName + c.DataType));
			}
			foreach (DataTable dt in ds.Tables)
			{
				if (dt == table || dt == info)
				{
				}
				else if (old)
				{
					OldT.Tables.Add(dt.Copy());
				}
				else if (T.Tables.Contains(dt.TableName))
				{
					T.Tables[dt.TableName].Merge(dt);
				}
				else
				{
					T.Tables.Add(dt.Copy());
				}
			}
		}
	}

	/// <summary>One field of a DataManager: a value seen as number or text, and its input attribute.</summary>
	public class DataItem
	{
		private string value = "";

		internal DataItem(string name)
		{
			Name = name;
		}

		public string Name { get; private set; }

		public FieldAttribute A { get; set; }

		/// <summary>The value as a number; an empty or non-numeric value reads 0.</summary>
		public decimal C
		{
			get
			{
				decimal d;
				return decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0m;
			}
			set { this.value = value.ToString("0.############################", CultureInfo.InvariantCulture); }
		}

		public int I
		{
			get { return (int)C; }
			set { this.value = value.ToString(CultureInfo.InvariantCulture); }
		}

		public decimal D
		{
			get { return C; }
		}

		/// <summary>The value as text; an empty field reads "".</summary>
		public string S
		{
			get { return value; }
			set { this.value = value ?? ""; }
		}

		/// <summary>Stores the value as given, number or text.</summary>
		public string SS
		{
			set { this.value = value ?? ""; }
		}

		public override string ToString()
		{
			return value;
		}
	}

	/// <summary>The input attribute of a field. Names the program treats as one state share a value.</summary>
	public enum FieldAttribute : byte
	{
		// computed by the program; the user may overwrite it
		Calc = 0, DOMAIN = 0, 直接入力 = 0, Modify = 0, 必須 = 0, UserInput = 0, NonFocusableEnabled = 0, InputNull = 0, Skip = 0,
		// entered by the user
		Normal = 1, 任意 = 1, Write = 1, INPUT = 1, Unlock = 1, Enabled = 1, Lock = 1, Ignore = 1, InputNormal = 1, InputNotNull = 1,
		Display = 1, SELECTABLE = 1, SEL_COMBO = 1, BackgroundColor = 1, AutoAssignment = 1, EDITABLE = 1, 電卓入力 = 1, Bin2 = 1, Bin4 = 1,
		// computed, not open to input
		Protect = 2, Protected = 2, Locked = 2, Calculate = 2, 禁止 = 2, RW = 2, ReadOnly = 2, Numeric = 2, NONINPUT = 2, Unable = 2,
		Inoperative = 2, ControlHidden = 2,
		// a computed value the user has overwritten
		Input = 3, PreConfiguredProtect = 3, 計算 = 3, InputLocked = 3, Modified = 3, InputFixed = 3, PassiveRead = 3, Writable = 3,
		Nyuryokumodorushi = 3,
	}
}
