// Stand-in for DevExpress.XtraBars.Navigation (DevExpress WinForms suite): navigation pane with page buttons, a header with the page caption and custom buttons, and the selected page.
using System.Collections;
using System.ComponentModel;
using DevExpress.XtraBars.Docking2010;

namespace DevExpress.XtraBars.Navigation
{
	public enum NavigationPaneState { Default, Regular, Collapsed, Expanded }
	public enum ItemShowMode { Default, Image, Text, ImageAndText, ImageOrText }

	/// <summary>
	/// ShowMode is never read in this stub, whose buttons always put the image above the text,
	/// unlike DevExpress, where it chooses image, text or both.
	/// </summary>
	public class NavigationPageProperties { public ItemShowMode ShowMode { get; set; } }
	public class NavigationPageImageOptions { public Image Image { get; set; } }

	public class NavigationPageBase : Panel
	{
		string _caption = string.Empty;
		bool _pageVisible = true;
		public string Caption { get => _caption; set { _caption = value ?? string.Empty; (Parent as NavigationPane)?.Rebuild(); } }
		public bool PageVisible { get => _pageVisible; set { _pageVisible = value; (Parent as NavigationPane)?.Rebuild(); } }
		public NavigationPageImageOptions ImageOptions { get; } = new NavigationPageImageOptions();
		public NavigationPageProperties Properties { get; } = new NavigationPageProperties();
	}

	public class NavigationPage : NavigationPageBase
	{
		string _pageText;
		public string PageText { get => string.IsNullOrEmpty(_pageText) ? Caption : _pageText; set { _pageText = value; (Parent as NavigationPane)?.Rebuild(); } }
		public ButtonCollection CustomHeaderButtons { get; } = new ButtonCollection();
		public event ButtonEventHandler CustomButtonClick;
		public event ButtonEventHandler CustomButtonChecked;
		public event ButtonEventHandler CustomButtonUnchecked;
		internal void RaiseButton(IButton button)
		{
			var e = new ButtonEventArgs(button);
			var p = button.Properties;
			if (p.Style == ButtonStyle.CheckButton)
			{
				p.Checked = !p.Checked;
				(p.Checked ? CustomButtonChecked : CustomButtonUnchecked)?.Invoke(this, e);
			}
			else CustomButtonClick?.Invoke(this, e);
		}
	}

	public class NavigationPageCollection : IEnumerable<NavigationPageBase>
	{
		readonly List<NavigationPageBase> _pages = new List<NavigationPageBase>();
		readonly NavigationPane _owner;
		internal NavigationPageCollection(NavigationPane owner) { _owner = owner; }
		public int Count => _pages.Count;
		public void Add(NavigationPageBase page) { if (_pages.Contains(page)) return; _pages.Add(page); if (page.Parent != _owner) _owner.Controls.Add(page); _owner.Rebuild(); }
		public void AddRange(NavigationPageBase[] pages) { foreach (var p in pages) Add(p); }
		public bool Contains(NavigationPageBase page) => _pages.Contains(page);
		public IEnumerator<NavigationPageBase> GetEnumerator() => _pages.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => _pages.GetEnumerator();
	}

	public delegate void SelectedPageChangedEventHandler(object sender, SelectedPageChangedEventArgs e);
	public class SelectedPageChangedEventArgs : EventArgs
	{
		public SelectedPageChangedEventArgs(NavigationPageBase oldPage, NavigationPageBase page) { OldPage = oldPage; Page = page; }
		public NavigationPageBase OldPage { get; }
		public NavigationPageBase Page { get; }
	}

	/// <summary>Page buttons in a vertical strip on the left; the selected visible page fills the rest under a caption header.</summary>
	public class NavigationPane : Control, ISupportInitialize
	{
		readonly ToolStrip _buttons = new ToolStrip { Dock = DockStyle.Left, LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow, GripStyle = ToolStripGripStyle.Hidden, AutoSize = true, ShowItemToolTips = true };
		readonly FlowLayoutPanel _header = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 26, WrapContents = false, BackColor = SystemColors.ControlLight };
		NavigationPageBase _selected;
		bool _initializing;

		public NavigationPane()
		{
			Pages = new NavigationPageCollection(this);
			base.Controls.Add(_header);
			base.Controls.Add(_buttons);
		}

		public NavigationPageCollection Pages { get; }
		/// <summary>
		/// State, ItemOrientation and RegularSize are stored but never read in this stub, so the
		/// pane never collapses, expands or changes orientation as it does in DevExpress.
		/// </summary>
		public NavigationPaneState State { get; set; }
		public Orientation ItemOrientation { get; set; }
		public Size RegularSize { get; set; }
		public event SelectedPageChangedEventHandler SelectedPageChanged;

		public NavigationPageBase SelectedPage
		{
			get => _selected;
			set
			{
				if (_selected == value) return;
				var old = _selected;
				_selected = value;
				Rebuild();
				SelectedPageChanged?.Invoke(this, new SelectedPageChangedEventArgs(old, value));
			}
		}

		public void BeginInit() => _initializing = true;
		public void EndInit() { _initializing = false; Rebuild(); }

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			if (e.Control is NavigationPageBase p) { p.Dock = DockStyle.Fill; p.Visible = false; }
		}

		internal void Rebuild()
		{
			if (_initializing || IsDisposed) return;
			var pages = (Pages.Count > 0 ? Pages : Controls.OfType<NavigationPageBase>()).ToList();
			var visible = pages.Where(p => p.PageVisible).ToList();
			if (_selected == null || !visible.Contains(_selected)) _selected = visible.FirstOrDefault();
			_buttons.Items.Clear();
			foreach (var p in visible)
			{
				var text = p is NavigationPage np ? np.PageText : p.Caption;
				var b = new ToolStripButton(string.IsNullOrEmpty(text) && p.ImageOptions.Image != null ? null : (string.IsNullOrEmpty(text) ? p.Caption : text), p.ImageOptions.Image) { Checked = p == _selected, ToolTipText = p.Caption, Tag = p, TextImageRelation = TextImageRelation.ImageAboveText };
				b.Click += (s, e) => SelectedPage = (NavigationPageBase)((ToolStripItem)s).Tag;
				_buttons.Items.Add(b);
			}
			foreach (Control c in _header.Controls.Cast<Control>().ToArray()) c.Dispose();
			if (_selected != null)
			{
				_header.Controls.Add(new Label { Text = _selected.Caption, AutoSize = true, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold), Margin = new Padding(4, 6, 4, 0) });
				if (_selected is NavigationPage page)
					foreach (var button in page.CustomHeaderButtons.Where(x => x.Properties.Visible))
					{
						var bp = button.Properties;
						var hb = new Button { Text = bp.Image == null ? bp.Caption : null, Image = bp.Image, AutoSize = true, Height = 22, Enabled = bp.Enabled, Margin = new Padding(1), FlatStyle = FlatStyle.Flat };
						new ToolTip().SetToolTip(hb, bp.ToolTip ?? bp.Caption);
						hb.Click += (s, e) => page.RaiseButton(button);
						_header.Controls.Add(hb);
					}
			}
			foreach (var p in pages) p.Visible = p == _selected;
			_selected?.BringToFront();
		}

		protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Rebuild(); }
	}

}
