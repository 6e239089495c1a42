// Stand-in for the absent Lambda framework: messages, exceptions, settings, help and the main-window base.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
	/// <summary>Shows the program's messages by code; texts are {0}-style formats.</summary>
	public class MessageManager
	{
		public Dictionary<string, string> Messages { get; } = new Dictionary<string, string>();

		/// <summary>Shows a text and gives the button pressed; a test or a caller without a screen may replace it.</summary>
		public Func<string, string, MessageBoxButtons, DialogResult> Show { get; set; } = (text, code, buttons) => MessageBox.Show(text, code, buttons);

		public string GetText(string code, params string[] args)
		{
			string text;
			if (!Messages.TryGetValue(code, out text))
			{
				text = code;
			}
			return args == null ? text : string.Format(text, args);
		}

		public DialogResult MessageShow(string code, params string[] args)
		{
			return Show(GetText(code, args), code, MessageBoxButtons.OK);
		}
	}

	/// <summary>Asks the user a question by message code; gives the code followed by the button pressed ("SHOHI004OK").</summary>
	public class ProgressDialog2
	{
		public string MessageShow(MessageManager mm, string code, params string[] args)
		{
			return code + mm.Show(mm.GetText(code, args), code, MessageBoxButtons.OKCancel);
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
			public string PdfViewer { get; set; } = ConfigurationManager.AppSettings["PdfViewer"] ?? "xdg-open";

			public string PdfViewerArguments { get; set; } = ConfigurationManager.AppSettings["PdfViewerArguments"] ?? "\"{0}\"";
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
			Process.Start(s.PdfViewer, string.Format(s.PdfViewerArguments, HelpFile, page));
		}
	}

	/// <summary>Base of the program's main window.</summary>
	public class FormMainBase : Form
	{
	}
}
