// Stand-in for DevExpress.Utils.Menu and DevExpress.Utils.Svg (DevExpress WinForms suite): popup menu items shown as a ContextMenuStrip, and the SVG image holder.

namespace DevExpress.Utils.Menu
{
	public enum MultiColumnItemDisplayMode { Default, Image, Caption, Both }

	public class DXMenuItem
	{
		public DXMenuItem() { }
		public DXMenuItem(string caption) { Caption = caption; }
		public DXMenuItem(string caption, EventHandler click) : this(caption) { if (click != null) Click += click; }
		public DXMenuItem(string caption, EventHandler click, Image image) : this(caption, click) { ImageOptions.Image = image; }
		public string Caption { get; set; }
		public bool Enabled { get; set; } = true;
		public bool Visible { get; set; } = true;
		public bool BeginGroup { get; set; }
		public object Tag { get; set; }
		public Keys Shortcut { get; set; }
		public DXMenuItemImageOptions ImageOptions { get; } = new DXMenuItemImageOptions();
		public Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
		public event EventHandler Click;
		public void PerformClick() => OnClick();
		protected virtual void OnClick() => Click?.Invoke(this, EventArgs.Empty);
		/// <summary>
		/// Only Caption, the image, Enabled and Visible reach the ToolStripMenuItem, so Shortcut
		/// and an SVG image set in ImageOptions never show, unlike DevExpress menus, which display
		/// both; the state is copied once, so later changes to the DXMenuItem do not reach a menu
		/// already built.
		/// </summary>
		internal virtual ToolStripItem ToToolStripItem()
		{
			var item = new ToolStripMenuItem(Caption, ImageOptions.Image) { Enabled = Enabled, Visible = Visible, Tag = this };
			item.Click += (s, e) => PerformClick();
			return item;
		}
	}

	public class DXMenuItemImageOptions { public Image Image { get; set; } public object SvgImage { get; set; } public Size SvgImageSize { get; set; } }

	public class DXMenuCheckItem : DXMenuItem
	{
		bool check;
		public DXMenuCheckItem() { }
		public DXMenuCheckItem(string caption) : base(caption) { }
		public DXMenuCheckItem(string caption, bool check) : base(caption) { this.check = check; }
		public DXMenuCheckItem(string caption, bool check, Image image, EventHandler checkedChanged) : base(caption, null, image) { this.check = check; if (checkedChanged != null) CheckedChanged += checkedChanged; }
		public bool Checked { get => check; set { if (check == value) return; check = value; CheckedChanged?.Invoke(this, EventArgs.Empty); } }
		public event EventHandler CheckedChanged;
		protected override void OnClick() { Checked = !Checked; base.OnClick(); }
		internal override ToolStripItem ToToolStripItem() { var item = (ToolStripMenuItem)base.ToToolStripItem(); item.Checked = Checked; return item; }
	}

	public class DXMenuItemCollection : List<DXMenuItem> { }

	public class DXSubMenuItem : DXMenuItem
	{
		public DXSubMenuItem() { }
		public DXSubMenuItem(string caption) : base(caption) { }
		public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();
		internal override ToolStripItem ToToolStripItem()
		{
			var item = (ToolStripMenuItem)base.ToToolStripItem();
			foreach (var child in Items) { if (child.BeginGroup && item.DropDownItems.Count > 0) item.DropDownItems.Add(new ToolStripSeparator()); item.DropDownItems.Add(child.ToToolStripItem()); }
			return item;
		}
	}

	/// <summary>A menu shown as a ContextMenuStrip by Show or by a host such as a grid.</summary>
	public class DXPopupMenu : DXSubMenuItem
	{
		public DXPopupMenu() { }
		public DXPopupMenu(string caption) : base(caption) { }
		public MultiColumnItemDisplayMode MultiColumnItemDisplayMode { get; set; }
		public ContextMenuStrip ToContextMenuStrip()
		{
			var menu = new ContextMenuStrip();
			foreach (var child in Items) { if (child.BeginGroup && menu.Items.Count > 0) menu.Items.Add(new ToolStripSeparator()); menu.Items.Add(child.ToToolStripItem()); }
			return menu;
		}
		public void Show(Control control, Point location) { if (Items.Count > 0) ToContextMenuStrip().Show(control, location); }
	}
}

namespace DevExpress.Utils.Svg
{
	/// <summary>Holds SVG markup; the stand-in does not render it.</summary>
	[Serializable]
	public class SvgImage
	{
		public SvgImage() { }
		public SvgImage(Stream stream) { using var r = new StreamReader(stream); Markup = r.ReadToEnd(); }
		public string Markup { get; set; }
		public double Width { get; set; }
		public double Height { get; set; }
		public static SvgImage FromFile(string path) { using var s = File.OpenRead(path); return new SvgImage(s); }
		public static SvgImage FromStream(Stream stream) => new SvgImage(stream);
	}
}
