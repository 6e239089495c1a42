// Stand-in for the absent Lambda framework: messages, exceptions, settings, help and the main-window base.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
	/// <summary>Shows the program's messages by code; texts are {0}-style formats, each with its buttons.</summary>
	public class MessageManager
	{
		public Dictionary<string, string> Messages { get; } = new Dictionary<string, string>();

		public Dictionary<string, MessageBoxButtons> Buttons { get; } = new Dictionary<string, MessageBoxButtons>();

		/// <summary>Shows a text and gives the button pressed; a test or a caller without a screen may replace it.</summary>
		public Func<string, string, MessageBoxButtons, DialogResult> Show { get; set; } = (text, code, buttons) => MessageBox.Show(text, code, buttons);

		/// <summary>Reads messages from a DataSet XML file with rows Message(Code, Text, Buttons).</summary>
		public void Load(Stream xml)
		{
			DataSet ds = new DataSet();
			ds.ReadXml(xml);
			foreach (DataRow row in ds.Tables["Message"].Rows)
			{
				string code = row["Code"].ToString();
				Messages[code] = row["Text"].ToString();
				Buttons[code] = row.Table.Columns.Contains("Buttons") && row["Buttons"] != DBNull.Value
					? (MessageBoxButtons)Enum.Parse(typeof(MessageBoxButtons), row["Buttons"].ToString()) : MessageBoxButtons.OK;
			}
		}

		public string GetText(string code, params string[] args)
		{
			string text;
			if (!Messages.TryGetValue(code, out text))
			{
				text = code;
			}
			return args == null ? text : string.Format(text, args);
		}

		/// <summary>Shows a message and gives the button pressed.</summary>
		public DialogResult MessageShow(string code, params string[] args)
		{
			MessageBoxButtons buttons;
			return Show(GetText(code, args), code, Buttons.TryGetValue(code, out buttons) ? buttons : MessageBoxButtons.OK);
		}
	}

	/// <summary>Shows a message by code over the work in progress; gives the code followed by the button pressed ("SHOHI004OK").</summary>
	public class ProgressDialog2
	{
		public string MessageShow(MessageManager mm, string code, params string[] args)
		{
			return code + mm.MessageShow(code, args);
		}
	}

	public class LambdaException : Exception
	{
		public LambdaException(string message) : base(message)
		{
		}

		public LambdaException(string message, Exception inner) : base(message, inner)
		{
		}

		public string GetExceptionDetailString()
		{
			string text = Message;
			for (Exception e = InnerException; e != null; e = e.InnerException)
			{
				text += Environment.NewLine + e.GetType().Name + ": " + e.Message;
			}
			return text.Trim();
		}
	}

	public class LambdaCancelException : Exception
	{
		public LambdaCancelException(string message) : base(message)
		{
		}
	}

	public static class LambdaMainProperty
	{
		/// <summary>The field that holds the taxpayer's name.</summary>
		public static string NameField = "X_NOZEISHANM";
	}

	/// <summary>Settings, read from the appSettings of the program's .config file.</summary>
	public class ConfigManager
	{
		private static ConfigManager instance;

		public static ConfigManager GetInstance()
		{
			return instance ?? (instance = new ConfigManager());
		}

		public SettingValues Setting { get; } = new SettingValues();

		public class SettingValues
		{
			public bool IsDebugMode { get; set; } = ConfigurationManager.AppSettings["IsDebugMode"] == "true";

			public bool IsTooltipShow { get; set; } = ConfigurationManager.AppSettings["IsTooltipShow"] != "false";

			public string SelectDirectory { get; set; } = ConfigurationManager.AppSettings["SelectDirectory"] ?? Environment.CurrentDirectory;

			/// <summary>The PDF viewer and its arguments ({0} the file, {1} the page).</summary>
			public string PdfViewer { get; set; } = ConfigurationManager.AppSettings["PdfViewer"] ?? "evince";

			public string PdfViewerArguments { get; set; } = ConfigurationManager.AppSettings["PdfViewerArguments"] ?? "-i {1} \"{0}\"";
		}
	}

	public static class ShowHelp
	{
		/// <summary>The help PDF; the program sets it.</summary>
		public static string HelpFile = "";

		/// <summary>Starts the PDF viewer that the settings name on the help file at the page.</summary>
		public static void ShowPDFHelp(int page)
		{
			ConfigManager.SettingValues s = ConfigManager.GetInstance().Setting;
			try
			{
				Process.Start(s.PdfViewer, string.Format(s.PdfViewerArguments, HelpFile, page));
			}
			catch (System.ComponentModel.Win32Exception e)
			{
				MessageBox.Show(s.PdfViewer + ": " + e.Message, "Help");
			}
		}
	}

	/// <summary>Base of the program's main window.</summary>
	public class FormMainBase : Form
	{
	}
}
