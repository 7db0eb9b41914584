// Stand-in for DevExpress.XtraBars (DevExpress WinForms suite): bar items, links, popup menus and the bar manager, shown through ToolStrip items.
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
	public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
	public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
	public enum BarItemLinkAlignment { Default, Left, Right }
	public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
	public enum PopupShowMode { Default, Classic, Inplace }
	public enum CheckBoxVisibility { None, BeforeText, AfterText }
	public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }

	public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

	public class ItemClickEventArgs : EventArgs
	{
		public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
		public BarItem Item { get; }
		public BarItemLink Link { get; }
	}

	public class BarShortcut
	{
		public BarShortcut(Keys key) { Key = key; }
		public Keys Key { get; }
		public bool IsExist => Key != Keys.None;
		public static readonly BarShortcut Empty = new BarShortcut(Keys.None);
		public override string ToString() => Key == Keys.None ? string.Empty : new KeysConverter().ConvertToString(Key);
	}

	public class BarItemImageOptions
	{
		public Image Image { get; set; }
		public Image LargeImage { get; set; }
		public object SvgImage { get; set; }
	}

	public class BarManager : Component, ISupportInitialize
	{
		public BarManager() { }
		public BarManager(IContainer container) { container?.Add(this); }
		public BarItems Items { get; } = new BarItems();
		public List<Bar> Bars { get; } = new List<Bar>();
		public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
		public int MaxItemId { get; set; }
		public Control Form { get; set; }
		public void BeginInit() { }
		public void EndInit() { }
		public event ItemClickEventHandler ItemClick;
		internal void RaiseItemClick(ItemClickEventArgs e) => ItemClick?.Invoke(this, e);
	}

	public class BarItems : List<BarItem>
	{
		public new void Add(BarItem item) { if (!Contains(item)) base.Add(item); }
	}

	/// <summary>Base of all bar items; each item keeps the ToolStrip items that show it and updates them when it changes.</summary>
	public class BarItem : Component
	{
		readonly List<ToolStripItem> _views = new List<ToolStripItem>();
		string _caption = string.Empty;
		BarItemVisibility _visibility;
		bool _enabled = true;
		BarManager _manager;

		public BarItem() { }
		public BarItem(BarManager manager, string caption) { Manager = manager; Caption = caption; }
		public BarItem(BarManager manager) { Manager = manager; }

		public BarManager Manager { get => _manager; set { _manager = value; value?.Items.Add(this); } }
		public string Name { get; set; }
		public int Id { get; set; }
		public object Tag { get; set; }
		public string Description { get; set; }
		public string Hint { get; set; }
		public object SuperTip { get; set; }
		public DefaultBoolean AllowHtmlText { get; set; }
		public DefaultBoolean ShowItemShortcut { get; set; }
		public BarShortcut ItemShortcut { get; set; } = BarShortcut.Empty;
		public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
		public BarItemLinkAlignment Alignment { get; set; }
		public BarItemPaintStyle PaintStyle { get; set; }
		public RibbonItemStyles RibbonStyle { get; set; }
		internal Image Glyph => ImageOptions.Image;
		internal BarItemLinkCollection Links { get; } = new BarItemLinkCollection(null);

		public virtual string Caption { get => _caption; set { _caption = value ?? string.Empty; Update(v => v.Text = DisplayText); } }
		public BarItemVisibility Visibility { get => _visibility; set { _visibility = value; Update(v => v.Available = IsVisible); } }
		public bool Enabled { get => _enabled; set { _enabled = value; Update(v => v.Enabled = value); } }
		internal bool IsVisible => _visibility == BarItemVisibility.Always || _visibility == BarItemVisibility.OnlyInRuntime;
		/// <summary>
		/// Everything between angle brackets is removed whatever AllowHtmlText says. DevExpress
		/// renders such tags as formatting only when HTML text is allowed, and otherwise shows them
		/// as typed.
		/// </summary>
		internal string DisplayText => System.Text.RegularExpressions.Regex.Replace(_caption, "<[^>]*>", string.Empty);

		public event ItemClickEventHandler ItemClick;

		public void PerformClick() => OnClick(null);
		protected internal virtual BarItemLink CreateLink(bool beginGroup) => new BarItemLink(this, beginGroup);

		protected internal virtual void OnClick(BarItemLink link)
		{
			if (!_enabled) return;
			var e = new ItemClickEventArgs(this, link);
			ItemClick?.Invoke(this, e);
			Manager?.RaiseItemClick(e);
			RibbonOwner?.RaiseItemClick(e);
		}
		internal Ribbon.RibbonControl RibbonOwner { get; set; }

		protected void Update(Action<ToolStripItem> change)
		{
			_views.RemoveAll(v => v.IsDisposed);
			foreach (var v in _views.ToArray()) { change(v); v.Owner?.PerformLayout(); v.Owner?.Invalidate(); }
		}

		/// <summary>Creates a ToolStrip item that shows this bar item; <paramref name="inMenu"/> when it sits in a drop-down.</summary>
		internal ToolStripItem CreateView(bool inMenu)
		{
			var v = CreateViewCore(inMenu);
			if (v.Text != DisplayText && !(v is ToolStripControlHost)) v.Text = DisplayText;
			if (Glyph != null && !(v is ToolStripControlHost)) v.Image = Glyph;
			v.Available = IsVisible;
			v.Enabled = _enabled;
			v.Tag = this;
			// The tooltip comes only from Hint, or else from the caption with its shortcut.
			// SuperTip is never shown in this stub, whereas DevExpress shows a set super tip
			// instead of the plain hint.
			v.ToolTipText = string.IsNullOrEmpty(Hint) ? (ItemShortcut.IsExist ? DisplayText + " (" + ItemShortcut + ")" : null) : Hint;
			// Only the shortcut's text is shown: the key is never bound to the menu item or the
			// strip, so pressing it does not click the item. In DevExpress the bar manager handles
			// item shortcuts.
			if (v is ToolStripMenuItem mi && ItemShortcut.IsExist) mi.ShortcutKeyDisplayString = ItemShortcut.ToString();
			_views.Add(v);
			return v;
		}

		protected virtual ToolStripItem CreateViewCore(bool inMenu)
		{
			ToolStripItem v = inMenu ? new ToolStripMenuItem(DisplayText) : new ToolStripButton(DisplayText) { DisplayStyle = ToolStripItemDisplayStyle.ImageAndText };
			v.Click += (s, e) => OnClick(null);
			return v;
		}
	}

	public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
	public class BarOptions
	{
		public bool DisableClose { get; set; }
		public bool DisableCustomization { get; set; }
		public bool DrawDragBorder { get; set; }
		public bool UseWholeRow { get; set; }
	}

	/// <summary>A toolbar; shown by the standalone dock control it is placed in.</summary>
	public class Bar : Component
	{
		StandaloneBarDockControl _dock;
		public Bar() { ItemLinks = new BarItemLinkCollection(this); ItemLinks.Changed += (s, e) => _dock?.Rebuild(); }
		public BarItemLinkCollection ItemLinks { get; }
		public LinksInfo LinksPersistInfo => new LinksInfo(ItemLinks);
		public string BarName { get; set; }
		public string Text { get; set; }
		public int DockCol { get; set; }
		public int DockRow { get; set; }
		/// <summary>
		/// DockStyle, DockRow and DockCol are only stored here. The bar appears only once a
		/// standalone dock control is assigned, while DevExpress docks a bar to the form edge that
		/// DockStyle names.
		/// </summary>
		public BarDockStyle DockStyle { get; set; }
		public Point FloatLocation { get; set; }
		public BarOptions OptionsBar { get; } = new BarOptions();
		public StandaloneBarDockControl StandaloneBarDockControl { get => _dock; set { _dock = value; value?.SetBar(this); } }
	}

	public class BarDockControl : Control
	{
		public BarManager Manager { get; set; }
	}

	/// <summary>Shows its bar's item links as a ToolStrip.</summary>
	public class StandaloneBarDockControl : BarDockControl
	{
		readonly ToolStrip _strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };
		Bar _bar;
		public StandaloneBarDockControl() { Controls.Add(_strip); }
		public bool AutoSizeInLayoutControl { get; set; }
		internal void SetBar(Bar bar) { _bar = bar; Rebuild(); }
		internal void Rebuild()
		{
			global::DevExpress.XtraBars.Ribbon.Views.Dispose(_strip.Items);
			if (_bar != null) _strip.Items.AddRange(_bar.ItemLinks.CreateViews(false));
		}
	}

	public class BarButtonItem : BarItem
	{
		public BarButtonItem() { }
		public BarButtonItem(BarManager manager, string caption) : base(manager, caption) { }
		bool _down;
		public BarButtonStyle ButtonStyle { get; set; }
		public PopupControl DropDownControl { get; set; }
		public bool ActAsDropDown { get; set; }
		public bool AllowDrawArrow { get; set; } = true;
		public bool AllowDrawArrowInMenu { get; set; } = true;
		public bool Down
		{
			get => _down;
			set
			{
				if (_down == value) return;
				_down = value;
				Update(v => { if (v is ToolStripButton b) b.Checked = value; else if (v is ToolStripMenuItem m) m.Checked = value; });
				DownChanged?.Invoke(this, new ItemClickEventArgs(this, null));
			}
		}
		public event ItemClickEventHandler DownChanged;
		protected internal override BarItemLink CreateLink(bool beginGroup) => new BarButtonItemLink(this, beginGroup);

		protected override ToolStripItem CreateViewCore(bool inMenu)
		{
			var popup = DropDownControl as PopupMenu;
			if (ButtonStyle == BarButtonStyle.DropDown && popup != null)
			{
				if (inMenu)
				{
					var mi = new ToolStripMenuItem(DisplayText) { DropDown = popup.Menu };
					return mi;
				}
				if (ActAsDropDown) return new ToolStripDropDownButton(DisplayText) { DropDown = popup.Menu, DisplayStyle = ToolStripItemDisplayStyle.ImageAndText };
				var sb = new SplitButton(DisplayText) { DropDown = popup.Menu, DisplayStyle = ToolStripItemDisplayStyle.ImageAndText };
				sb.ButtonClick += (s, e) => OnClick(null);
				return sb;
			}
			if (ButtonStyle == BarButtonStyle.Check)
			{
				ToolStripItem c = inMenu ? new ToolStripMenuItem(DisplayText) { Checked = _down } : new ToolStripButton(DisplayText) { Checked = _down, DisplayStyle = ToolStripItemDisplayStyle.ImageAndText };
				c.Click += (s, e) => { Down = !_down; OnClick(null); };
				return c;
			}
			return base.CreateViewCore(inMenu);
		}
	}


	/// <summary>A split button whose arrow opens its menu wherever the strip has placed it (Mono misses the arrow of one on a wrapped row).</summary>
	class SplitButton : ToolStripSplitButton
	{
		public SplitButton(string text) : base(text) { }
		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (e.X >= Width - DropDownButtonWidth - 2) { ShowDropDown(); return; }
			base.OnMouseDown(e);
		}
	}

	public class BarCheckItem : BarItem
	{
		public BarCheckItem() { }
		bool _checked;
		public bool Checked
		{
			get => _checked;
			set
			{
				if (_checked == value) return;
				_checked = value;
				Update(v => { if (v is ToolStripButton b) b.Checked = value; else if (v is ToolStripMenuItem m) m.Checked = value; });
				CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null));
			}
		}
		public bool BindableChecked { get => Checked; set => Checked = value; }
		public CheckBoxVisibility CheckBoxVisibility { get; set; }
		public event ItemClickEventHandler CheckedChanged;
		protected override ToolStripItem CreateViewCore(bool inMenu)
		{
			ToolStripItem v = inMenu ? new ToolStripMenuItem(DisplayText) { Checked = _checked } : new ToolStripButton(DisplayText) { Checked = _checked, DisplayStyle = ToolStripItemDisplayStyle.ImageAndText };
			v.Click += (s, e) => { Checked = !_checked; OnClick(null); };
			return v;
		}
	}

	public class BarStaticItem : BarItem
	{
		protected override ToolStripItem CreateViewCore(bool inMenu) => new ToolStripLabel(DisplayText);
	}

	public class BarHeaderItem : BarItem
	{
		protected override ToolStripItem CreateViewCore(bool inMenu) => inMenu ? new ToolStripMenuItem(DisplayText) { Enabled = false, Font = new Font(SystemFonts.MenuFont, FontStyle.Bold) } : new ToolStripLabel(DisplayText) { Font = new Font(SystemFonts.MenuFont, FontStyle.Bold) };
	}

	public class BarLinkContainerItem : BarItem
	{
		public BarLinkContainerItem() { ItemLinks = new BarItemLinkCollection(this); }
		public BarItemLinkCollection ItemLinks { get; }
		public LinksInfo LinksPersistInfo => new LinksInfo(ItemLinks);
		public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
		public event EventHandler Popup;
		public event EventHandler GetItemData;
		protected override ToolStripItem CreateViewCore(bool inMenu)
		{
			ToolStripDropDownItem v = inMenu ? new ToolStripMenuItem(DisplayText) : new ToolStripDropDownButton(DisplayText) { DisplayStyle = ToolStripItemDisplayStyle.ImageAndText };
			v.DropDownItems.Add(new ToolStripMenuItem(" "));
			v.DropDownOpening += (s, e) =>
			{
				GetItemData?.Invoke(this, EventArgs.Empty);
				Popup?.Invoke(this, EventArgs.Empty);
				v.DropDownItems.Clear();
				v.DropDownItems.AddRange(ItemLinks.CreateViews(true));
			};
			return v;
		}
	}

	public class BarSubItem : BarLinkContainerItem
	{
		public BarSubItem() { }
	}

	public class BarListItem : BarItem
	{
		public System.Collections.Specialized.StringCollection Strings { get; } = new System.Collections.Specialized.StringCollection();
		public int DataIndex { get; set; } = -1;
		public event ListItemClickEventHandler ListItemClick;
		protected override ToolStripItem CreateViewCore(bool inMenu)
		{
			ToolStripDropDownItem v = inMenu ? new ToolStripMenuItem(DisplayText) : new ToolStripDropDownButton(DisplayText);
			v.DropDownItems.Add(new ToolStripMenuItem(" "));
			v.DropDownOpening += (s, e) =>
			{
				v.DropDownItems.Clear();
				for (int i = 0; i < Strings.Count; i++)
				{
					int index = i;
					var mi = new ToolStripMenuItem(Strings[i]) { Checked = i == DataIndex };
					mi.Click += (s2, e2) => { DataIndex = index; ListItemClick?.Invoke(this, new ListItemClickEventArgs(this, index)); };
					v.DropDownItems.Add(mi);
				}
			};
			return v;
		}
	}
	public delegate void ListItemClickEventHandler(object sender, ListItemClickEventArgs e);
	public class ListItemClickEventArgs : EventArgs
	{
		public ListItemClickEventArgs(BarItem item, int index) { Item = item; Index = index; }
		public BarItem Item { get; }
		public int Index { get; }
	}

	/// <summary>Bar item hosting an in-place editor described by a repository item (another area's type, reached by reflection).</summary>
	public class BarEditItem : BarItem
	{
		object _value;
		public object Edit { get; set; }
		public int EditWidth { get; set; } = 100;
		public object EditValue { get => _value; set { _value = value; Update(v => { if (v is ToolStripTextBox t) t.Text = Convert.ToString(value); }); EditValueChanged?.Invoke(this, EventArgs.Empty); } }
		public event EventHandler EditValueChanged;

		object EditProp(string name) => Edit?.GetType().GetProperty(name)?.GetValue(Edit);

		protected override ToolStripItem CreateViewCore(bool inMenu)
		{
			// Any editor whose type name contains ProgressBar is shown as a marquee strip. A timer
			// checks every 500 ms for a Stopped property to switch it to a still bar, and
			// EditValue is never shown as a position, unlike a DevExpress progress bar editor.
			if (Edit != null && Edit.GetType().Name.Contains("ProgressBar"))
			{
				var p = new ToolStripProgressBar { Width = EditWidth, Style = ProgressBarStyle.Marquee };
				var timer = new System.Windows.Forms.Timer { Interval = 500, Enabled = true };
				timer.Tick += (s, e) =>
				{
					if (p.IsDisposed) { timer.Dispose(); return; }
					p.Style = EditProp("Stopped") is true ? ProgressBarStyle.Continuous : ProgressBarStyle.Marquee;
				};
				return p;
			}
			// Every other repository item gets a plain text box, so a combo, date or spin editor
			// is edited as free text. A typed value is stored as a string, unlike DevExpress,
			// which hosts the repository item's own editor.
			var tb = new ToolStripTextBox { Width = EditWidth, Text = Convert.ToString(_value), ReadOnly = EditProp("ReadOnly") is true };
			tb.TextChanged += (s, e) => { if (!tb.ReadOnly) { _value = tb.Text; EditValueChanged?.Invoke(this, EventArgs.Empty); } };
			return tb;
		}

		/// <summary>Buttons of a ButtonEdit repository item, shown after the editor; a click is forwarded to the repository item.</summary>
		internal IEnumerable<ToolStripItem> CreateButtonViews()
		{
			if (!(EditProp("Buttons") is IEnumerable buttons)) yield break;
			var raise = Edit.GetType().GetMethods().FirstOrDefault(m => m.Name == "RaiseButtonClick" && m.GetParameters().Length == 2);
			foreach (var button in buttons)
			{
				var caption = Convert.ToString(button.GetType().GetProperty("Caption")?.GetValue(button));
				if (string.IsNullOrEmpty(caption)) caption = Convert.ToString(button.GetType().GetProperty("Tag")?.GetValue(button));
				if (string.IsNullOrEmpty(caption)) caption = Convert.ToString(button.GetType().GetProperty("Kind")?.GetValue(button));
				var b = new ToolStripButton(caption) { Tag = button };
				b.Click += (s, e) =>
				{
					if (raise == null) return;
					var argsType = raise.GetParameters()[1].ParameterType;
					try { raise.Invoke(Edit, new[] { this, Activator.CreateInstance(argsType, button) }); }
					catch (TargetInvocationException ex) { throw ex.InnerException ?? ex; }
				};
				yield return b;
			}
		}
	}

	public class BarItemLink
	{
		protected internal BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
		public BarItem Item { get; }
		public bool BeginGroup { get; set; }
		public bool Visible { get; set; } = true;
	}

	/// <summary>Ordered links to bar items; raises Changed so a host can rebuild its buttons.</summary>
	public class BarItemLinkCollection : IEnumerable<BarItemLink>
	{
		readonly List<BarItemLink> _links = new List<BarItemLink>();
		internal BarItemLinkCollection(object owner) { Owner = owner; }
		internal object Owner { get; }
		internal event EventHandler Changed;
		public BarItemLink Add(BarItem item) => Add(item, false);
		public BarItemLink Add(BarItem item, bool beginGroup)
		{
			var link = item.CreateLink(beginGroup);
			_links.Add(link);
			item.Links.AddLink(link);
			Changed?.Invoke(this, EventArgs.Empty);
			return link;
		}
		internal void AddLink(BarItemLink link) => _links.Add(link);
		public void Clear() { _links.Clear(); Changed?.Invoke(this, EventArgs.Empty); }
		public IEnumerator<BarItemLink> GetEnumerator() => _links.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => _links.GetEnumerator();

		internal ToolStripItem[] CreateViews(bool inMenu)
		{
			var result = new List<ToolStripItem>();
			foreach (var link in _links.Where(l => l.Visible))
			{
				if (link.BeginGroup && result.Count > 0) result.Add(new ToolStripSeparator());
				result.Add(link.Item.CreateView(inMenu));
				if (!inMenu && link.Item is BarEditItem edit) result.AddRange(edit.CreateButtonViews());
			}
			return result.ToArray();
		}
	}

	public class BarButtonItemLink : BarItemLink
	{
		protected internal BarButtonItemLink(BarItem item, bool beginGroup) : base(item, beginGroup) { }
		public new BarButtonItem Item => (BarButtonItem)base.Item;
	}

	public class LinkPersistInfo
	{
		public LinkPersistInfo(BarItem item) { Item = item; }
		public BarItem Item { get; }
		/// <summary>
		/// This getter is never set, so it is always false and links added through
		/// LinksInfo.AddRange never begin a group. DevExpress's LinkPersistInfo can carry a
		/// begin-group flag from its constructor.
		/// </summary>
		public bool BeginGroup { get; }
	}

	/// <summary>Designer view over a link collection: AddRange adds real links.</summary>
	public class LinksInfo
	{
		readonly BarItemLinkCollection _links;
		internal LinksInfo(BarItemLinkCollection links) { _links = links; }
		public void AddRange(LinkPersistInfo[] infos) { foreach (var i in infos) _links.Add(i.Item, i.BeginGroup); }
	}

	public class PopupMenuMultiColumnOptions
	{
		/// <summary>
		/// The multi-column options are only stored. The stub's context menu always lists its items
		/// in one column, unlike DevExpress, which can arrange popup menu items in several columns.
		/// </summary>
		public int ColumnCount { get; set; }
		public object ItemDisplayMode { get; set; }
		public DefaultBoolean ShowItemText { get; set; }
	}

	public class PopupControl : Component
	{
		public PopupControl() { }
		public PopupControl(IContainer container) { container?.Add(this); }
	}

	/// <summary>Context menu over its item links; BeforePopup runs (cancelable) and the items are rebuilt each time it opens.</summary>
	public class PopupMenu : PopupControl, ISupportInitialize
	{
		BarManager _manager;
		public PopupMenu(IContainer container) : base(container) { Init(); }

		void Init()
		{
			ItemLinks = new BarItemLinkCollection(this);
			Menu = new ContextMenuStrip();
			// A placeholder keeps the menu openable where an empty drop-down would not open; the real items are built on opening.
			Menu.Items.Add(new ToolStripMenuItem(" "));
			Menu.Opening += (s, e) =>
			{
				var args = new CancelEventArgs();
				BeforePopup?.Invoke(this, args);
				global::DevExpress.XtraBars.Ribbon.Views.Dispose(Menu.Items);
				Menu.Items.AddRange(ItemLinks.CreateViews(true));
				e.Cancel = args.Cancel || Menu.Items.Count == 0;
				if (Menu.Items.Count == 0) Menu.Items.Add(new ToolStripMenuItem(" "));
				if (!e.Cancel) Popup?.Invoke(this, EventArgs.Empty);
			};
		}

		internal ContextMenuStrip Menu { get; private set; }
		public BarItemLinkCollection ItemLinks { get; private set; }
		public string Name { get; set; }
		public string MenuCaption { get; set; }
		public PopupMenuMultiColumnOptions OptionsMultiColumn { get; } = new PopupMenuMultiColumnOptions();
		public Ribbon.RibbonControl Ribbon { get; set; }
		public BarManager Manager { get => _manager ?? Ribbon?.Manager; set => _manager = value; }
		public event CancelEventHandler BeforePopup;
		public event EventHandler Popup;

		public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
		public void ClearLinks() => ItemLinks.Clear();
		public void ShowPopup(Point screenPoint) => Menu.Show(screenPoint);
		public void BeginInit() { }
		public void EndInit() { }
		protected override void Dispose(bool disposing) { if (disposing) Menu.Dispose(); base.Dispose(disposing); }
	}
}
