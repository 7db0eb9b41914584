// Stand-in for DevExpress.XtraBars.Ribbon (DevExpress WinForms suite): ribbon control, pages, groups, status bar and ribbon form, shown as ToolStrips.
using System.Collections;
using System.ComponentModel;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
	public enum RibbonControlStyle { Default, Office2007, Office2010, TabletOffice, Office2013, MacOffice, OfficeUniversal, Office2019, Office365 }
	public enum RibbonMdiMergeStyle { Default, Always, Never, OnlyWhenMaximized }
	public enum SearchItemPosition { Default, None, RecentPages, Caption }

	public delegate void RibbonMergeEventHandler(object sender, RibbonMergeEventArgs e);
	public class RibbonMergeEventArgs : EventArgs
	{
		public RibbonMergeEventArgs(RibbonControl mergedChild) { MergedChild = mergedChild; }
		public RibbonControl MergedChild { get; }
	}

	public class RibbonBarItems : BarItems { }

	public class RibbonOptionsSearchMenu { public SearchItemPosition SearchItemPosition { get; set; } }

	/// <summary>Ribbon shown as two ToolStrips: application button, quick access items and page tabs on top; the selected page's groups below.</summary>
	public class RibbonControl : Control, ISupportInitialize
	{
		readonly ToolStrip _header = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
		// The page's items wrap onto more rows rather than into an overflow menu, whose drop-downs do not open under Mono.
		readonly ToolStrip _body = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top, ImageScalingSize = new Size(32, 32), LayoutStyle = ToolStripLayoutStyle.Flow };
		RibbonPage _selected;
		bool _initializing;

		public RibbonControl()
		{
			Dock = DockStyle.Top;
			Pages = new RibbonPageCollection(this);
			MergedPages = new RibbonPageCollection(null);
			PageHeaderItemLinks = NewLinks();
			QuickToolbarItemLinks = NewLinks();
			// Built hidden and never shown here; in DevExpress this item collapses and expands the
			// ribbon.
			ExpandCollapseItem = new BarButtonItem { Caption = string.Empty, Visibility = BarItemVisibility.Never };
			Controls.Add(_body);
			Controls.Add(_header);
			Height = 80;
		}

		BarItemLinkCollection NewLinks() { var l = new BarItemLinkCollection(this); l.Changed += (s, e) => Rebuild(); return l; }

		public BarManager Manager { get; } = new BarManager();
		public RibbonBarItems Items { get; } = new RibbonBarItems();
		public RibbonPageCollection Pages { get; }
		public RibbonPageCollection MergedPages { get; }
		public BarItemLinkCollection PageHeaderItemLinks { get; }
		public BarItemLinkCollection QuickToolbarItemLinks { get; }
		public List<object> RepositoryItems { get; } = new List<object>();
		public BarItem ExpandCollapseItem { get; }
		public RibbonStatusBar StatusBar { get; set; }
		public object ApplicationButtonDropDownControl { get; set; }
		public BarItemImageOptions ApplicationButtonImageOptions { get; } = new BarItemImageOptions();
		public bool AutoSizeItems { get; set; }
		public int MaxItemId { get; set; }
		public RibbonMdiMergeStyle MdiMergeStyle { get; set; }
		public RibbonOptionsSearchMenu OptionsSearchMenu { get; } = new RibbonOptionsSearchMenu();
		public PopupShowMode PopupShowMode { get; set; }
		/// <summary>
		/// RibbonStyle only holds its value here; in DevExpress it selects the ribbon's look.
		/// </summary>
		public RibbonControlStyle RibbonStyle { get; set; }

		/// <summary>
		/// Neither event is raised here. In DevExpress they fire when an MDI child's ribbon merges
		/// into this one and when it leaves. MdiMergeStyle, which decides when that happens, is
		/// also ignored here.
		/// </summary>
		public event RibbonMergeEventHandler Merge;
		public event RibbonMergeEventHandler UnMerge;
		public event ItemClickEventHandler ItemClick;
		public event EventHandler SelectedPageChanged;
		internal void RaiseItemClick(ItemClickEventArgs e) => ItemClick?.Invoke(this, e);

		public RibbonPage SelectedPage
		{
			get => _selected != null && _selected.Visible ? _selected : Pages.FirstOrDefault(p => p.Visible);
			set { if (_selected == value) return; _selected = value; Rebuild(); SelectedPageChanged?.Invoke(this, EventArgs.Empty); }
		}

		public void BeginInit() => _initializing = true;
		public void EndInit() { _initializing = false; Rebuild(); }
		void ShowApplicationButtonContentControl()
		{
			if (ApplicationButtonDropDownControl is BackstageViewControl b) b.Show();
			else if (ApplicationButtonDropDownControl is PopupMenu p) p.ShowPopup(PointToScreen(new Point(0, _header.Height)));
		}

		protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Rebuild(); }

		/// <summary>Rebuilds the ToolStrip items from the pages, groups and links.</summary>
		internal void Rebuild()
		{
			if (_initializing || !IsHandleCreated || IsDisposed) return;
			_header.SuspendLayout(); _body.SuspendLayout();
			Views.Dispose(_header.Items); Views.Dispose(_body.Items);
			if (ApplicationButtonDropDownControl != null)
			{
				var app = new ToolStripButton("File") { Font = new Font(Font, FontStyle.Bold) };
				app.Click += (s, e) => ShowApplicationButtonContentControl();
				_header.Items.Add(app);
			}
			foreach (var v in QuickToolbarItemLinks.CreateViews(false)) { v.DisplayStyle = v.Image != null ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.Text; _header.Items.Add(v); }
			if (_header.Items.Count > 0) _header.Items.Add(new ToolStripSeparator());
			var selected = SelectedPage;
			foreach (var page in Pages.Where(p => p.Visible))
			{
				var tab = new ToolStripButton(page.Text) { Checked = page == selected, Tag = page };
				if (page == selected) tab.Font = new Font(Font, FontStyle.Bold);
				tab.Click += (s, e) => SelectedPage = (RibbonPage)((ToolStripItem)s).Tag;
				_header.Items.Add(tab);
			}
			foreach (var v in PageHeaderItemLinks.CreateViews(false)) { v.Alignment = ToolStripItemAlignment.Right; _header.Items.Add(v); }
			if (selected != null)
			{
				foreach (var group in selected.Groups.Where(g => g.Visible))
				{
					if (_body.Items.Count > 0) _body.Items.Add(new ToolStripSeparator());
					_body.Items.Add(new ToolStripLabel(group.Text + ":") { ForeColor = SystemColors.GrayText });
					foreach (var v in group.ItemLinks.CreateViews(false))
					{
						if (v is ToolStripItem i && !(v is ToolStripSeparator) && !(v is ToolStripControlHost)) i.TextImageRelation = TextImageRelation.ImageAboveText;
						_body.Items.Add(v);
					}
				}
			}
			_header.ResumeLayout(); _body.ResumeLayout();
			FitHeight();
		}

		void FitHeight()
		{
			var rows = _body.Items.Cast<ToolStripItem>().Where(i => i.Available).Select(i => i.Bounds.Bottom).DefaultIfEmpty(0).Max() + _body.Padding.Vertical;
			// The height follows however many rows the wrapped items take, with at least 48 pixels
			// below the header. A DevExpress ribbon keeps its height and collapses groups that do
			// not fit instead.
			Height = _header.PreferredSize.Height + Math.Max(rows, 48);
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			_body.PerformLayout();
			FitHeight();
		}
	}

	internal static class Views
	{
		/// <summary>Disposes ToolStrip items built for bar items, detaching shared popup menus first so they survive.</summary>
		internal static void Dispose(ToolStripItemCollection items)
		{
			foreach (ToolStripItem i in items.Cast<ToolStripItem>().ToArray())
			{
				if (i is ToolStripDropDownItem d && i.Tag is BarButtonItem) d.DropDown = new ToolStripDropDownMenu(); // Mono cannot set null here
				i.Dispose();
			}
			items.Clear();
		}
	}

	public class RibbonPageCollection : IEnumerable<RibbonPage>
	{
		readonly List<RibbonPage> _pages = new List<RibbonPage>();
		readonly RibbonControl _ribbon;
		internal RibbonPageCollection(RibbonControl ribbon) { _ribbon = ribbon; }
		public RibbonPage this[string text] => _pages.FirstOrDefault(p => p.Text == text || p.Name == text);
		public void Add(RibbonPage page) { page.Ribbon = _ribbon; _pages.Add(page); _ribbon?.Rebuild(); }
		public void AddRange(RibbonPage[] pages) { foreach (var p in pages) Add(p); }
		public IEnumerator<RibbonPage> GetEnumerator() => _pages.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => _pages.GetEnumerator();
	}

	public class RibbonPage : Component
	{
		string _text = string.Empty;
		bool _visible = true;
		public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
		internal RibbonControl Ribbon { get; set; }
		public RibbonPageGroupCollection Groups { get; }
		public string Name { get; set; }
		public string Text { get => _text; set { _text = value; Ribbon?.Rebuild(); } }
		public bool Visible { get => _visible; set { _visible = value; Ribbon?.Rebuild(); } }
	}

	public class RibbonPageGroupCollection : IEnumerable<RibbonPageGroup>
	{
		readonly List<RibbonPageGroup> _groups = new List<RibbonPageGroup>();
		readonly RibbonPage _page;
		internal RibbonPageGroupCollection(RibbonPage page) { _page = page; }
		public void Add(RibbonPageGroup group) { group.Page = _page; _groups.Add(group); _page.Ribbon?.Rebuild(); }
		public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) Add(g); }
		public IEnumerator<RibbonPageGroup> GetEnumerator() => _groups.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => _groups.GetEnumerator();
	}

	public class RibbonPageGroup : Component
	{
		string _text = string.Empty;
		bool _visible = true;
		public RibbonPageGroup() { ItemLinks = new BarItemLinkCollection(this); ItemLinks.Changed += (s, e) => Page?.Ribbon?.Rebuild(); }
		internal RibbonPage Page { get; set; }
		public BarItemLinkCollection ItemLinks { get; }
		public string Name { get; set; }
		public DefaultBoolean CaptionButtonVisible { get; set; }
		public object SuperTip { get; set; }
		public string Text { get => _text; set { _text = value; Page?.Ribbon?.Rebuild(); } }
		public bool Visible { get => _visible; set { _visible = value; Page?.Ribbon?.Rebuild(); } }
	}

	/// <summary>Status bar shown as a StatusStrip over its item links (captions, progress).</summary>
	public class RibbonStatusBar : Control
	{
		readonly StatusStrip _strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false };
		RibbonStatusBar _merged;
		public RibbonStatusBar()
		{
			Dock = DockStyle.Bottom;
			Height = 24;
			ItemLinks = new BarItemLinkCollection(this);
			ItemLinks.Changed += (s, e) => Rebuild();
			Controls.Add(_strip);
		}
		public BarItemLinkCollection ItemLinks { get; }
		public RibbonControl Ribbon { get; set; }
		public void MergeStatusBar(RibbonStatusBar bar) { _merged = bar; Rebuild(); }
		public void UnMergeStatusBar() { _merged = null; Rebuild(); }
		protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Rebuild(); }
		void Rebuild()
		{
			if (!IsHandleCreated || IsDisposed) return;
			Views.Dispose(_strip.Items);
			foreach (var links in new[] { ItemLinks, _merged?.ItemLinks }.Where(l => l != null))
				foreach (var link in links.Where(l => l.Visible))
				{
					var v = link.Item.CreateView(false);
					if (link.Item.Alignment == BarItemLinkAlignment.Right) v.Alignment = ToolStripItemAlignment.Right;
					_strip.Items.Add(v);
				}
			Height = Math.Max(22, _strip.PreferredSize.Height);
		}
	}

	/// <summary>Form with a ribbon; the shortcut keys of its bar items raise their ItemClick.</summary>
	public class RibbonForm : DevExpress.XtraEditors.XtraForm
	{
		public RibbonControl Ribbon { get; set; }
		public RibbonStatusBar StatusBar { get; set; }
		/// <summary>
		/// AllowFormGlass and FormBorderEffect only hold their values; in DevExpress they change
		/// how the form's frame is drawn.
		/// </summary>
		public DefaultBoolean AllowFormGlass { get; set; }
		public DevExpress.XtraEditors.FormBorderEffect FormBorderEffect { get; set; }

		/// <summary>The ribbon and the status bar span the whole width: they dock before the other controls.</summary>
		protected override void OnLoad(EventArgs e)
		{
			if (StatusBar?.Parent == this) StatusBar.SendToBack();
			if (Ribbon?.Parent == this) Ribbon.SendToBack();
			base.OnLoad(e);
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (Ribbon != null)
			{
				var item = Ribbon.Items.Concat(Ribbon.Manager.Items).FirstOrDefault(i => i.ItemShortcut.IsExist && i.ItemShortcut.Key == keyData && i.IsVisible && i.Enabled);
				if (item != null) { item.PerformClick(); return true; }
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
	}

	public class GalleryItemImageOptions
	{
		public Image Image { get; set; }
	}

	public class GalleryItem
	{
		bool _checked;
		public GalleryItem() { }
		public GalleryItem(Image image, string caption, string description) { ImageOptions.Image = image; Caption = caption; Description = description; }
		public string Caption { get; set; }
		public string Description { get; set; }
		public string Hint { get; set; }
		public object Tag { get; set; }
		public object Value { get; set; }
		public bool Visible { get; set; } = true;
		public object SuperTip { get; set; }
		public GalleryItemImageOptions ImageOptions { get; } = new GalleryItemImageOptions();
		internal GalleryItemGroup GalleryGroup { get; set; }
		public bool Checked { get => _checked; set { if (_checked == value) return; _checked = value; CheckedChanged?.Invoke(this, EventArgs.Empty); } }
		public event EventHandler CheckedChanged;
		public event GalleryItemClickEventHandler ItemClick;
		internal void RaiseClick(GalleryItemClickEventArgs e) => ItemClick?.Invoke(this, e);
	}

	public class GalleryItemCollection : IEnumerable<GalleryItem>
	{
		readonly List<GalleryItem> _items = new List<GalleryItem>();
		readonly GalleryItemGroup _group;
		internal GalleryItemCollection(GalleryItemGroup group) { _group = group; }
		public void Add(GalleryItem item) { item.GalleryGroup = _group; _items.Add(item); }
		public void AddRange(GalleryItem[] items) { foreach (var i in items) Add(i); }
		public void Remove(GalleryItem item) => _items.Remove(item);
		public void Clear() => _items.Clear();
		public IEnumerator<GalleryItem> GetEnumerator() => _items.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => _items.GetEnumerator();
	}

	public class GalleryItemGroup
	{
		public GalleryItemGroup() { Items = new GalleryItemCollection(this); }
		public string Caption { get; set; }
		public object Tag { get; set; }
		public bool Visible { get; set; } = true;
		public GalleryItemCollection Items { get; }
		public List<GalleryItem> GetCheckedItems() => Items.Where(i => i.Checked).ToList();
		public GalleryItem GetItemByValue(object value) => Items.FirstOrDefault(i => Equals(i.Value, value));
	}

	public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);
	public class GalleryItemClickEventArgs : EventArgs
	{
		public GalleryItemClickEventArgs(GalleryItem item, Gallery.BaseGallery gallery) { Item = item; Gallery = gallery; }
		public GalleryItem Item { get; }
		public Gallery.BaseGallery Gallery { get; }
	}

	public class RibbonGalleryBarItemGallery : Gallery.BaseGallery { }

	/// <summary>Repository item of a popup gallery editor; a property bag (its Buttons hold the editor buttons).</summary>
	public class RepositoryItemPopupGalleryEdit : DevExpress.XtraEditors.Repository.RepositoryItem
	{
		public List<object> Buttons { get; } = new List<object>();
	}
}

namespace DevExpress.XtraBars.Ribbon.Gallery
{
	public enum ItemCheckMode { None, Single, SingleCheck, SingleRadio, Multiple, SingleInGroup, SingleRadioInGroup }

	public class GalleryItemGroupCollection : List<GalleryItemGroup>
	{
	}

	public class BaseGallery
	{
		public GalleryItemGroupCollection Groups { get; } = new GalleryItemGroupCollection();
		public Size ImageSize { get; set; }
		public Size ItemSize { get; set; }
		public List<GalleryItem> GetVisibleItems() => Groups.Where(g => g.Visible).SelectMany(g => g.Items).Where(i => i.Visible).ToList();
		public bool ShowItemText { get; set; }
		public ItemCheckMode ItemCheckMode { get; set; }
		public int ColumnCount { get; set; }
		public event GalleryItemClickEventHandler ItemClick;
		internal List<GalleryItem> GetAllItems() => Groups.SelectMany(g => g.Items).ToList();
		void SetItemCheck(GalleryItem item, bool check)
		{
			if (check && (ItemCheckMode == ItemCheckMode.SingleRadio || ItemCheckMode == ItemCheckMode.SingleCheck || ItemCheckMode == ItemCheckMode.Single))
				foreach (var i in GetAllItems()) i.Checked = false;
			if (check && (ItemCheckMode == ItemCheckMode.SingleRadioInGroup || ItemCheckMode == ItemCheckMode.SingleInGroup) && item.GalleryGroup != null)
				foreach (var i in item.GalleryGroup.Items) i.Checked = false;
			item.Checked = check;
		}
		internal void Click(object sender, GalleryItem item)
		{
			// Every mode except Multiple checks the clicked item even when it is already checked.
			// So a second click in SingleCheck leaves the item checked here, whereas DevExpress
			// unchecks it.
			if (ItemCheckMode != ItemCheckMode.None) SetItemCheck(item, ItemCheckMode == ItemCheckMode.Multiple ? !item.Checked : true);
			var e = new GalleryItemClickEventArgs(item, this);
			item.RaiseClick(e);
			ItemClick?.Invoke(sender, e);
		}
	}

}
