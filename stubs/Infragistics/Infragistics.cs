// Stand-in for the Infragistics controls (Infragistics.Win.*) that the program and the Lambda print
// dialog touch: thin wrappers on Windows Forms controls, touched members only.
// UltraTabControl is a TabControl whose tabs are UltraTab objects (a hidden tab's page is taken out of
// the TabControl and put back at its place when shown again); UltraLabel is a Label, UltraGroupBox a
// GroupBox, UltraToolTipManager a ToolTip. Appearance keeps colours, bold and vertical alignment; the
// background gradient and tab appearances are kept but not drawn. The namespaces that the program only
// imports hold one internal type each.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
	public enum DefaultableBoolean
	{
		Default,
		True,
		False,
	}

	public enum GradientStyle
	{
		Default,
		None,
		Vertical,
		Horizontal,
	}

	public enum ToolTipImage
	{
		Default,
		None,
	}

	/// <summary>Font settings of an Appearance: "True", "False" or "Default".</summary>
	public class FontData
	{
		public string BoldAsString { get; set; } = "Default";
	}

	/// <summary>Look of a control or a tab: colours, bold text and vertical text alignment.</summary>
	public class Appearance
	{
		public Color BackColor { get; set; } = Color.Empty;

		public Color BackColor2 { get; set; } = Color.Empty;

		public GradientStyle BackGradientStyle { get; set; }

		public Color ForeColor { get; set; } = Color.Empty;

		public FontData FontData { get; } = new FontData();

		/// <summary>"Top", "Middle", "Bottom" or "Default".</summary>
		public string TextVAlignAsString { get; set; } = "Default";
	}

	/// <summary>Margins, as of the tab pages; only the designer's flag is kept.</summary>
	public class Margins
	{
		public bool ForceSerialization { get; set; }
	}
}

namespace Infragistics.Win.Misc
{
	/// <summary>A Label with an Infragistics Appearance.</summary>
	public class UltraLabel : Label
	{
		private Appearance appearance;

		public Appearance Appearance
		{
			get { return appearance; }
			set
			{
				appearance = value;
				ApplyAppearance();
			}
		}

		public bool UseAppStyling { get; set; } = true;

		/// <summary>The designer gives the padding as a Size: Width left and right, Height top and bottom.</summary>
		public new Size Padding
		{
			get { return new Size(base.Padding.Left, base.Padding.Top); }
			set { base.Padding = new System.Windows.Forms.Padding(value.Width, value.Height, value.Width, value.Height); }
		}

		protected override void OnFontChanged(EventArgs e)
		{
			base.OnFontChanged(e);
			ApplyBold();
		}

		private void ApplyAppearance()
		{
			if (appearance == null)
			{
				return;
			}
			if (!appearance.BackColor.IsEmpty)
			{
				BackColor = appearance.BackColor;
			}
			if (!appearance.ForeColor.IsEmpty)
			{
				ForeColor = appearance.ForeColor;
			}
			switch (appearance.TextVAlignAsString)
			{
				case "Top":
					TextAlign = ContentAlignment.TopLeft;
					break;
				case "Middle":
					TextAlign = ContentAlignment.MiddleLeft;
					break;
				case "Bottom":
					TextAlign = ContentAlignment.BottomLeft;
					break;
			}
			ApplyBold();
		}

		/// <summary>Keeps the font bold when the appearance says so, also after the font is set.</summary>
		private void ApplyBold()
		{
			if (appearance != null && appearance.FontData.BoldAsString == "True" && !Font.Bold)
			{
				Font = new Font(Font, Font.Style | FontStyle.Bold);
			}
		}
	}

	/// <summary>A GroupBox that takes the designer's BeginInit/EndInit.</summary>
	public class UltraGroupBox : GroupBox, ISupportInitialize
	{
		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}

namespace Infragistics.Win.UltraWinTabControl
{
	public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

	public class SelectedTabChangedEventArgs : EventArgs
	{
		public SelectedTabChangedEventArgs(UltraTab previousSelectedTab, UltraTab tab)
		{
			PreviousSelectedTab = previousSelectedTab;
			Tab = tab;
		}

		public UltraTab PreviousSelectedTab { get; private set; }

		public UltraTab Tab { get; private set; }
	}

	/// <summary>The page of one tab.</summary>
	public class UltraTabPageControl : TabPage
	{
		/// <summary>The tab that shows this page; set when the tab's TabPage is set.</summary>
		public UltraTab Tab { get; internal set; }
	}

	/// <summary>One tab of an UltraTabControl: not a control, it holds its page.</summary>
	public class UltraTab
	{
		private UltraTabPageControl tabPage;

		private string text;

		private bool visible = true;

		internal UltraTabControl Owner { get; set; }

		public UltraTabPageControl TabPage
		{
			get { return tabPage; }
			set
			{
				tabPage = value;
				if (tabPage != null)
				{
					tabPage.Tab = this;
					if (text != null)
					{
						tabPage.Text = text;
					}
				}
				Owner?.Sync();
			}
		}

		public string Text
		{
			get { return text ?? tabPage?.Text ?? string.Empty; }
			set
			{
				text = value;
				if (tabPage != null)
				{
					tabPage.Text = value;
				}
			}
		}

		/// <summary>A hidden tab's page is out of the TabControl; it goes back at its place when shown.</summary>
		public bool Visible
		{
			get { return visible; }
			set
			{
				visible = value;
				Owner?.Sync();
			}
		}

		/// <summary>The position in the owner's Tabs, hidden tabs counted.</summary>
		public int Index
		{
			get { return Owner == null ? -1 : Owner.Tabs.IndexOf(this); }
		}

		/// <summary>Kept only: a TabControl draws its tabs itself.</summary>
		public Appearance ActiveAppearance { get; set; }
	}

	/// <summary>The tabs of an UltraTabControl, hidden ones included.</summary>
	public class UltraTabsCollection : Collection<UltraTab>
	{
		private readonly UltraTabControl owner;

		internal UltraTabsCollection(UltraTabControl owner)
		{
			this.owner = owner;
		}

		public void AddRange(UltraTab[] tabs)
		{
			foreach (UltraTab tab in tabs)
			{
				Add(tab);
			}
		}

		protected override void InsertItem(int index, UltraTab item)
		{
			item.Owner = owner;
			base.InsertItem(index, item);
			owner.Sync();
		}

		protected override void SetItem(int index, UltraTab item)
		{
			this[index].Owner = null;
			item.Owner = owner;
			base.SetItem(index, item);
			owner.Sync();
		}

		protected override void RemoveItem(int index)
		{
			this[index].Owner = null;
			base.RemoveItem(index);
			owner.Sync();
		}

		protected override void ClearItems()
		{
			foreach (UltraTab tab in this)
			{
				tab.Owner = null;
			}
			base.ClearItems();
			owner.Sync();
		}
	}

	/// <summary>A TabControl that shows the visible UltraTabs of Tabs, in their order.</summary>
	public class UltraTabControl : TabControl, ISupportInitialize
	{
		private int initializing;

		private bool syncing;

		private UltraTab lastSelected;

		public UltraTabControl()
		{
			Tabs = new UltraTabsCollection(this);
		}

		public event SelectedTabChangedEventHandler SelectedTabChanged;

		public UltraTabsCollection Tabs { get; private set; }

		public Margins TabPageMargins { get; } = new Margins();

		public new UltraTab SelectedTab
		{
			get
			{
				UltraTabPageControl page = base.SelectedTab as UltraTabPageControl;
				return page == null ? null : page.Tab;
			}
			set
			{
				if (value != null && value.TabPage != null && TabPages.Contains(value.TabPage))
				{
					base.SelectedTab = value.TabPage;
				}
			}
		}

		public void BeginInit()
		{
			initializing++;
		}

		public void EndInit()
		{
			if (initializing > 0)
			{
				initializing--;
			}
			Sync();
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			if (!syncing)
			{
				RaiseSelectedTabChanged();
			}
		}

		/// <summary>Makes TabPages the pages of the visible tabs, in the order of Tabs.</summary>
		internal void Sync()
		{
			if (initializing > 0 || syncing)
			{
				return;
			}
			List<TabPage> wanted = new List<TabPage>();
			foreach (UltraTab tab in Tabs)
			{
				if (tab.Visible && tab.TabPage != null)
				{
					wanted.Add(tab.TabPage);
				}
			}
			syncing = true;
			try
			{
				for (int i = TabPages.Count - 1; i >= 0; i--)
				{
					if (!wanted.Contains(TabPages[i]))
					{
						TabPages.RemoveAt(i);
					}
				}
				bool inOrder = TabPages.Count == wanted.Count;
				for (int i = 0; inOrder && i < wanted.Count; i++)
				{
					inOrder = TabPages[i] == wanted[i];
				}
				if (!inOrder)
				{
					// Adding in order works whether or not the handle exists; Insert may not.
					TabPage selected = base.SelectedTab;
					TabPages.Clear();
					foreach (TabPage page in wanted)
					{
						TabPages.Add(page);
					}
					if (selected != null && TabPages.Contains(selected))
					{
						base.SelectedTab = selected;
					}
				}
			}
			finally
			{
				syncing = false;
			}
			RaiseSelectedTabChanged();
		}

		private void RaiseSelectedTabChanged()
		{
			UltraTab selected = SelectedTab;
			if (selected == lastSelected)
			{
				return;
			}
			UltraTab previous = lastSelected;
			lastSelected = selected;
			if (selected != null && SelectedTabChanged != null)
			{
				SelectedTabChanged(this, new SelectedTabChangedEventArgs(previous, selected));
			}
		}
	}
}

namespace Infragistics.Win.UltraWinToolTip
{
	/// <summary>The tooltip of one control: text, title and whether it shows.</summary>
	public class UltraToolTipInfo
	{
		public UltraToolTipInfo(string toolTipText, ToolTipImage toolTipImage, string toolTipTitle, DefaultableBoolean enabled)
		{
			ToolTipText = toolTipText;
			ToolTipImage = toolTipImage;
			ToolTipTitle = toolTipTitle;
			Enabled = enabled;
		}

		public DefaultableBoolean Enabled { get; set; }

		public ToolTipImage ToolTipImage { get; set; }

		public string ToolTipText { get; set; }

		public string ToolTipTitle { get; set; }
	}

	/// <summary>A ToolTip with a title per control: the title is switched as the mouse enters a control.</summary>
	public class UltraToolTipManager : ToolTip
	{
		private readonly Dictionary<Control, UltraToolTipInfo> infos = new Dictionary<Control, UltraToolTipInfo>();

		public UltraToolTipManager()
		{
		}

		public UltraToolTipManager(IContainer container) : base(container)
		{
		}

		public bool Enabled
		{
			get { return Active; }
			set { Active = value; }
		}

		public void SetUltraToolTip(Control control, UltraToolTipInfo info)
		{
			if (!infos.ContainsKey(control))
			{
				control.MouseEnter += ControlMouseEnter;
			}
			infos[control] = info;
			bool shown = info != null && info.Enabled != DefaultableBoolean.False;
			SetToolTip(control, shown ? info.ToolTipText : null);
		}

		private void ControlMouseEnter(object sender, EventArgs e)
		{
			UltraToolTipInfo info;
			if (infos.TryGetValue((Control)sender, out info) && info != null)
			{
				ToolTipTitle = info.ToolTipTitle ?? string.Empty;
			}
		}
	}
}

// Namespaces the program imports but takes nothing from.
namespace Infragistics.Win.UltraWinToolbars
{
	internal static class NamespaceMarker
	{
	}
}

namespace Infragistics.Win.UltraWinGrid
{
	internal static class NamespaceMarker
	{
	}
}

namespace Infragistics.Win.UltraWinEditors
{
	internal static class NamespaceMarker
	{
	}
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
	internal static class NamespaceMarker
	{
	}
}

namespace Infragistics.Win.UltraWinTree
{
	internal static class NamespaceMarker
	{
	}
}

namespace Infragistics.Win.UltraWinTabbedMdi
{
	internal static class NamespaceMarker
	{
	}
}
