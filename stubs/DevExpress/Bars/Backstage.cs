// Stand-in for DevExpress.XtraBars.Ribbon (DevExpress WinForms suite): the backstage view, a full-client panel of command buttons and tabs opened by the application button.
using System.Collections;
using System.ComponentModel;

namespace DevExpress.XtraBars.Ribbon
{
	public enum BackstageViewShowRibbonItems { Default, None, ApplicationButton, FormButtons, Title, All }

	public delegate void BackstageViewItemEventHandler(object sender, BackstageViewItemEventArgs e);
	public class BackstageViewItemEventArgs : EventArgs
	{
		public BackstageViewItemEventArgs(BackstageViewItemBase item) { Item = item; }
		public BackstageViewItemBase Item { get; }
	}

	public class BackstageViewItemImageState { public Image Image { get; set; } }
	public class BackstageViewItemImageOptions
	{
		public BackstageViewItemImageState ItemNormal { get; } = new BackstageViewItemImageState();
	}

	public class BackstageViewItemBase : Component
	{
		public string Name { get; set; }
		public bool Visible { get; set; } = true;
		public bool Enabled { get; set; } = true;
		/// <summary>
		/// SuperTip is only stored in this stub and never shown, whereas DevExpress shows the super
		/// tip when the pointer rests on the item.
		/// </summary>
		public object SuperTip { get; set; }
		public BackstageViewItemImageOptions ImageOptions { get; } = new BackstageViewItemImageOptions();
		internal BackstageViewControl Control { get; set; }
	}

	public class BackstageViewItem : BackstageViewItemBase
	{
		public string Caption { get; set; }
	}

	public class BackstageViewButtonItem : BackstageViewItem
	{
		public event BackstageViewItemEventHandler ItemClick;
		internal void RaiseClick()
		{
			var e = new BackstageViewItemEventArgs(this);
			ItemClick?.Invoke(this, e);
			Control?.RaiseItemClick(e);
		}
	}

	public class BackstageViewTabItem : BackstageViewItem
	{
		bool _selected;
		public Control ContentControl { get; set; }
		public bool Selected { get => _selected; set { _selected = value; if (value && Control != null) Control.SelectedTab = this; SelectedChanged?.Invoke(this, new BackstageViewItemEventArgs(this)); } }
		public event BackstageViewItemEventHandler SelectedChanged;
	}

	public class BackstageViewItemSeparator : BackstageViewItemBase { }

	public class BackstageViewClientControl : Panel { }

	public class BackstageViewItemCollection : IEnumerable<BackstageViewItemBase>
	{
		readonly List<BackstageViewItemBase> _items = new List<BackstageViewItemBase>();
		readonly BackstageViewControl _owner;
		internal BackstageViewItemCollection(BackstageViewControl owner) { _owner = owner; }
		public int Count => _items.Count;
		public BackstageViewItemBase this[int index] => _items[index];
		public void Add(BackstageViewItemBase item) { item.Control = _owner; _items.Add(item); }
		public int IndexOf(BackstageViewItemBase item) => _items.IndexOf(item);
		public IEnumerator<BackstageViewItemBase> GetEnumerator() => _items.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => _items.GetEnumerator();
	}

	/// <summary>Hidden until Show (the ribbon's application button): then fills the form with its items on the left and the selected tab's content on the right.</summary>
	public class BackstageViewControl : Control, ISupportInitialize
	{
		readonly FlowLayoutPanel _menu = new FlowLayoutPanel { Dock = DockStyle.Left, Width = 200, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true, BackColor = SystemColors.ControlDark };
		readonly Panel _content = new Panel { Dock = DockStyle.Fill };
		BackstageViewTabItem _selectedTab;

		public BackstageViewControl()
		{
			Items = new BackstageViewItemCollection(this);
			Visible = false;
			base.Controls.Add(_content);
			base.Controls.Add(_menu);
		}

		public BackstageViewItemCollection Items { get; }
		public Control OwnerControl { get; set; }
		public BackstageViewShowRibbonItems BackstageViewShowRibbonItems { get; set; }
		public BackstageViewTabItem SelectedTab
		{
			get => _selectedTab;
			set { _selectedTab = value; if (Visible) ShowContent(); }
		}
		public int SelectedTabIndex
		{
			get => _selectedTab == null ? -1 : Items.IndexOf(_selectedTab);
			set { if (value >= 0 && value < Items.Count && Items[value] is BackstageViewTabItem t) SelectedTab = t; }
		}

		public event BackstageViewItemEventHandler ItemClick;
		internal void RaiseItemClick(BackstageViewItemEventArgs e) => ItemClick?.Invoke(this, e);

		public void BeginInit() { }
		public void EndInit() { }

		public new void Show()
		{
			Dock = DockStyle.Fill;
			// The item buttons are built only here, so any item added, hidden or disabled while
			// the view is open does not change until Show runs again. DevExpress updates the
			// backstage as its items change.
			_menu.Controls.Clear();
			var back = new Button { Text = "\u2190 Back", Width = 190, Height = 32, FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft };
			back.Click += (s, e) => Close();
			_menu.Controls.Add(back);
			foreach (var item in Items.Where(i => i.Visible))
			{
				if (item is BackstageViewItemSeparator) { _menu.Controls.Add(new Label { Width = 190, Height = 2, BorderStyle = BorderStyle.Fixed3D }); continue; }
				var vi = (BackstageViewItem)item;
				var b = new Button { Text = vi.Caption, Image = vi.ImageOptions.ItemNormal.Image, Width = 190, Height = 32, FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft, ImageAlign = ContentAlignment.MiddleLeft, TextImageRelation = TextImageRelation.ImageBeforeText, Enabled = vi.Enabled };
				if (vi is BackstageViewButtonItem bi) b.Click += (s, e) => { Close(); bi.RaiseClick(); };
				else if (vi is BackstageViewTabItem ti) b.Click += (s, e) => ti.Selected = true;
				_menu.Controls.Add(b);
			}
			if (_selectedTab != null && !_selectedTab.Visible) _selectedTab = null;
			ShowContent();
			Visible = true;
			BringToFront();
		}

		public void Close()
		{
			if (!Visible) return;
			Visible = false;
		}

		void ShowContent()
		{
			foreach (var c in Controls.OfType<BackstageViewClientControl>().ToArray()) c.Visible = false;
			foreach (Control c in _content.Controls) c.Visible = false;
			var content = _selectedTab?.ContentControl;
			if (content == null) return;
			if (content.Parent != _content) _content.Controls.Add(content);
			content.Dock = DockStyle.Fill;
			content.Visible = true;
		}
	}
}
