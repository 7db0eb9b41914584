// Stand-in for DevExpress.XtraBars.Docking2010.Views.Tabbed and .Widget (DevExpress WinForms suite): a TabControl of documents, and documents as captioned panels in columns.
using System.Collections;
using System.ComponentModel;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
	public class Document : BaseDocument
	{
		public Document() { }
		public Document(IContainer container) : base(container) { }
	}

	public class DocumentGroupItems : IEnumerable<Document>
	{
		readonly List<Document> _items = new List<Document>();
		readonly DocumentGroup _group;
		internal DocumentGroupItems(DocumentGroup group) { _group = group; }
		public void Add(Document d) { if (!_items.Contains(d)) _items.Add(d); }
		public void AddRange(Document[] docs) { foreach (var d in docs) Add(d); }
		public void Remove(Document d) => _items.Remove(d);
		public bool Contains(Document d) => _items.Contains(d);
		public IEnumerator<Document> GetEnumerator() => _items.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => _items.GetEnumerator();
	}

	public class DocumentGroupPropertiesBag
	{
		public bool AllowHtmlDraw { get; set; }
	}

	public class DocumentGroup : Component, ISupportInitialize
	{
		public DocumentGroup() { Items = new DocumentGroupItems(this); }
		public DocumentGroup(IContainer container) : this() { container?.Add(this); }
		public DocumentGroupItems Items { get; }
		public void BeginInit() { }
		public void EndInit() { }
	}

	public class DocumentGroupCollection : List<DocumentGroup> { }

	public class DockingContainerCollection : List<DockingContainer> { }

	/// <summary>Layout tree node from the designer; a widget view in free layout arranges its documents by it.</summary>
	public class DockingContainer
	{
		public object Element { get; set; }
		public DockingContainerCollection Nodes { get; } = new DockingContainerCollection();
		public Orientation Orientation { get; set; }
	}

	/// <summary>Shows each document as a tab page of one TabControl; middle click or the tab's context menu closes it.</summary>
	public class TabbedView : BaseView
	{
		TabControl _tabs;
		BaseDocument _active;
		public TabbedView(IContainer container) : base(container) { }

		/// <summary>
		/// Groups only record membership, and every document sits in the one TabControl, unlike
		/// DevExpress, where each document group is a separate tab container.
		/// </summary>
		public DocumentGroupCollection DocumentGroups { get; } = new DocumentGroupCollection();
		/// <summary>
		/// Stored only, so captions are never drawn as HTML.
		/// </summary>
		public DocumentGroupPropertiesBag DocumentGroupProperties { get; } = new DocumentGroupPropertiesBag();
		/// <summary>
		/// RootContainer and EnableFreeLayoutMode are stored only and do not change this view's
		/// layout.
		/// </summary>
		public DockingContainer RootContainer { get; } = new DockingContainer();
		public DefaultBoolean EnableFreeLayoutMode { get; set; }
		public override BaseDocument ActiveDocument => _tabs?.SelectedTab?.Tag as BaseDocument;
		public event DocumentCancelEventHandler TabMouseActivating;

		internal override Control Host
		{
			get
			{
				if (_tabs != null) return _tabs;
				_tabs = new TabControl { Dock = DockStyle.Fill };
				_tabs.Selecting += (s, e) =>
				{
					if (Control.MouseButtons == MouseButtons.None || !(e.TabPage?.Tag is BaseDocument d)) return;
					var a = new DocumentCancelEventArgs(d);
					TabMouseActivating?.Invoke(this, a);
					e.Cancel = a.Cancel;
				};
				_tabs.SelectedIndexChanged += (s, e) => OnSelected();
				_tabs.MouseUp += (s, e) =>
				{
					var page = PageAt(e.Location);
					if (page == null) return;
					if (e.Button == MouseButtons.Middle) CloseFromUi(page);
					else if (e.Button == MouseButtons.Right)
					{
						var menu = new ContextMenuStrip();
						menu.Items.Add("Close", null, (s2, e2) => CloseFromUi(page));
						menu.Items.Add("Close all", null, (s2, e2) => { foreach (var p in _tabs.TabPages.Cast<TabPage>().ToArray()) CloseFromUi(p); });
						menu.Closed += (s2, e2) => BeginDispose(menu);
						menu.Show(_tabs, e.Location);
					}
				};
				return _tabs;
			}
		}

		void BeginDispose(Component c) { if (_tabs.IsHandleCreated) _tabs.BeginInvoke(new Action(c.Dispose)); }
		TabPage PageAt(Point p)
		{
			for (int i = 0; i < _tabs.TabCount; i++) if (_tabs.GetTabRect(i).Contains(p)) return _tabs.TabPages[i];
			return null;
		}
		void CloseFromUi(TabPage page)
		{
			if (page.Tag is BaseDocument d && (d.Properties.AllowClose == DefaultBoolean.True || d.Properties.AllowClose == DefaultBoolean.Default && DocumentProperties.AllowClose))
				Controller.Close(d);
		}

		void OnSelected()
		{
			var doc = ActiveDocument;
			if (doc == _active) return;
			_active = doc;
			RaiseActivated(doc);
		}

		protected override BaseDocument CreateDocument(Control control) => new Document();

		// Tab captions show as text; HTML tags in them are dropped.
		static string PlainCaption(BaseDocument document) => System.Text.RegularExpressions.Regex.Replace(document.Caption ?? string.Empty, "<[^>]*>", string.Empty);

		protected override void ShowDocument(BaseDocument document)
		{
			Host.GetType();
			var page = _tabs.TabPages.Cast<TabPage>().FirstOrDefault(p => p.Tag == document);
			if (page == null)
			{
				if (document is Document d && !DocumentGroups.Any(g => g.Items.Contains(d)))
				{
					if (DocumentGroups.Count == 0) DocumentGroups.Add(new DocumentGroup());
					DocumentGroups[0].Items.Add(d);
				}
				page = new TabPage(PlainCaption(document)) { Tag = document };
				_tabs.TabPages.Add(page);
			}
			if (document.Control != null && document.Control.Parent != page) page.Controls.Add(document.Control);
			if (_tabs.TabCount == 1) OnSelected();
		}

		protected override void HideDocument(BaseDocument document)
		{
			if (_tabs == null) return;
			var page = _tabs.TabPages.Cast<TabPage>().FirstOrDefault(p => p.Tag == document);
			if (page != null)
			{
				if (document.Control != null && document.Control.Parent == page) page.Controls.Remove(document.Control);
				_tabs.TabPages.Remove(page);
				page.Dispose();
			}
			foreach (var g in DocumentGroups) if (document is Document d) g.Items.Remove(d);
			if (_active == document) { _active = null; OnSelected(); }
		}

		protected override void ActivateCore(BaseDocument document)
		{
			var page = _tabs?.TabPages.Cast<TabPage>().FirstOrDefault(p => p.Tag == document);
			if (page == null) return;
			if (_tabs.SelectedTab == page) OnSelected(); else _tabs.SelectedTab = page;
		}

		internal override void OnCaptionChanged(BaseDocument document)
		{
			var page = _tabs?.TabPages.Cast<TabPage>().FirstOrDefault(p => p.Tag == document);
			if (page != null) page.Text = PlainCaption(document);
		}
	}
}

namespace DevExpress.XtraBars.Docking2010.Views.Widget
{
	public enum LayoutMode { StackLayout, TableLayout, FlowLayout, FreeLayout }
	public enum ItemDragStyle { Default, DockingHints, FillPressed, Swap }

	public class Document : BaseDocument
	{
		public Document() { }
		public Document(IContainer container) : base(container) { }
		public int Height { get; set; }
	}

	public class StackGroup : Component, ISupportInitialize
	{
		public StackGroup(IContainer container) { container?.Add(this); }
		public string Caption { get; set; }
		public List<Document> Items { get; } = new List<Document>();
		public void BeginInit() { }
		public void EndInit() { }
	}

	public class FreeLayoutProperties
	{
		public List<Document> FreeLayoutItems { get; } = new List<Document>();
		/// <summary>
		/// Stored only, and documents cannot be dragged in this stub.
		/// </summary>
		public ItemDragStyle ItemDragStyle { get; set; }
	}

	public class WidgetDockingContainer : Tabbed.DockingContainer { }

	/// <summary>Shows the documents as captioned panels: one column per stack group (the rest in a last column).</summary>
	public class WidgetView : BaseView
	{
		TableLayoutPanel _host;
		BaseDocument _active;
		readonly HashSet<BaseDocument> _hooked = new HashSet<BaseDocument>();
		public WidgetView(IContainer container) : base(container) { }

		public List<StackGroup> StackGroups { get; } = new List<StackGroup>();
		public FreeLayoutProperties FreeLayoutProperties { get; } = new FreeLayoutProperties();
		public Tabbed.DockingContainer RootContainer { get; } = new Tabbed.DockingContainer();
		/// <summary>
		/// Table and flow layout are laid out like stack layout, in columns, and free layout
		/// follows RootContainer only while one of its nodes holds a shown document.
		/// </summary>
		public LayoutMode LayoutMode { get; set; }
		public override BaseDocument ActiveDocument => _active;

		internal override Control Host => _host ??= new TableLayoutPanel { Dock = DockStyle.Fill };

		protected override BaseDocument CreateDocument(Control control) => new Document();
		protected override void ShowDocument(BaseDocument document) => Relayout();
		/// <summary>Lays the documents out again, e.g. after a document's control was shown or hidden.</summary>
		public override void EndUpdate() => Relayout();
		protected override void HideDocument(BaseDocument document)
		{
			if (document.Control?.Parent != null) document.Control.Parent.Controls.Remove(document.Control);
			if (_active == document) _active = null;
			Relayout();
		}
		protected override void ActivateCore(BaseDocument document)
		{
			if (_active == document) return;
			_active = document;
			document.Control?.Focus();
			RaiseActivated(document);
		}

		void Relayout()
		{
			if (_host == null) return;
			_host.SuspendLayout();
			foreach (Control c in _host.Controls.Cast<Control>().ToArray()) { _host.Controls.Remove(c); }
			// Out of the host, a control's Visible is its own: a document whose control is hidden is left out.
			var docs = Documents.Where(d => d.Control != null && d.Control.Visible).ToList();
			if (LayoutMode == LayoutMode.FreeLayout && RootContainer.Nodes.Any(n => Shown(n, docs)))
			{
				// Free layout: the designer's docking containers, side by side or stacked by their
				// Orientation, sharing the space equally.
				_host.ColumnStyles.Clear();
				_host.RowStyles.Clear();
				_host.ColumnCount = _host.RowCount = 1;
				_host.Controls.Add(Arrange(RootContainer, docs), 0, 0);
				_host.ResumeLayout();
				return;
			}
			var columns = StackGroups.Select(g => g.Items.Where(docs.Contains).Cast<BaseDocument>().ToList()).Where(c => c.Count > 0).ToList();
			var rest = docs.Where(d => !columns.Any(c => c.Contains(d))).ToList();
			if (rest.Count > 0) columns.Add(rest);
			_host.ColumnStyles.Clear();
			_host.ColumnCount = Math.Max(1, columns.Count);
			_host.RowCount = 1;
			for (int i = 0; i < columns.Count; i++)
			{
				_host.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / columns.Count));
				var col = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1, RowCount = columns[i].Count, Margin = Padding.Empty };
				foreach (var d in columns[i])
				{
					// A document with a Height keeps it; the others share the rest.
				col.RowStyles.Add(d is Document { Height: > 0 } doc ? new RowStyle(SizeType.Absolute, doc.Height) : new RowStyle(SizeType.Percent, 100f / columns[i].Count));
					col.Controls.Add(CreatePanel(d));
				}
				_host.Controls.Add(col, i, 0);
			}
			_host.ResumeLayout();
		}

		static bool Shown(Tabbed.DockingContainer node, List<BaseDocument> docs) => node.Element is BaseDocument d ? docs.Contains(d) : node.Nodes.Any(n => Shown(n, docs));

		Control Arrange(Tabbed.DockingContainer node, List<BaseDocument> docs)
		{
			if (node.Element is BaseDocument document) return CreatePanel(document);
			var nodes = node.Nodes.Where(n => Shown(n, docs)).ToList();
			bool across = node.Orientation == Orientation.Horizontal;
			var table = new TableLayoutPanel { Dock = DockStyle.Fill, Margin = Padding.Empty, ColumnCount = across ? nodes.Count : 1, RowCount = across ? 1 : nodes.Count };
			for (int i = 0; i < nodes.Count; i++)
			{
				if (across) table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / nodes.Count));
				else table.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / nodes.Count));
				table.Controls.Add(Arrange(nodes[i], docs), across ? i : 0, across ? 0 : i);
			}
			return table;
		}

		/// <summary>
		/// The header holds only the caption and the custom buttons, so the close and maximize
		/// buttons a DevExpress widget header can offer are absent.
		/// </summary>
		Control CreatePanel(BaseDocument d)
		{
			var panel = new Panel { Dock = DockStyle.Fill, BorderStyle = BorderStyle.FixedSingle, Margin = new Padding(2) };
			var header = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 24, FlowDirection = FlowDirection.LeftToRight, BackColor = SystemColors.ControlLight, WrapContents = false };
			header.Controls.Add(new Label { Text = d.Caption, AutoSize = true, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold), Margin = new Padding(3, 5, 3, 0) });
			foreach (var b in d.CustomHeaderButtons.Where(b => b.Properties.Visible))
			{
				var p = b.Properties;
				var btn = p.Style == ButtonStyle.CheckButton
					? (ButtonBase)new CheckBox { Appearance = Appearance.Button, Checked = p.Checked, AutoCheck = false }
					: new Button();
				btn.Text = p.Caption; btn.Image = p.Image; btn.AutoSize = true; btn.Height = 20; btn.Enabled = p.Enabled; btn.Margin = new Padding(1);
				btn.Click += (s, e) => { d.RaiseButton(b); if (btn is CheckBox cb) cb.Checked = p.Checked; };
				header.Controls.Add(btn);
			}
			panel.Controls.Add(d.Control);
			panel.Controls.Add(header);
			if (_hooked.Add(d)) d.Control.Enter += (s, e) => ActivateCore(d);
			return panel;
		}
	}
}
