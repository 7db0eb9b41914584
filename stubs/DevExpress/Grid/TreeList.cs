// Stand-in for DevExpress.XtraTreeList (DevExpress WinForms suite): TreeList, a TreeView showing a bound list by KeyFieldName/ParentFieldName.
using System.Collections;
using System.ComponentModel;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
	public class TreeList : TreeView, ISupportInitialize
	{
		object dataSource;
		IBindingList boundList;
		bool syncing;

		public TreeList()
		{
			HideSelection = false;
			Columns = new TreeListColumnCollection(this);
		}

		public TreeListColumnCollection Columns { get; }
		public string KeyFieldName { get; set; } = "ID";
		public string ParentFieldName { get; set; } = "ParentID";
		public string TreeViewFieldName { get; set; }
		public string DataMember { get; set; } = "";
		public object RootValue { get; set; }
		public object SelectImageList { get; set; }
		public object MenuManager { get; set; }
		public object ToolTipController { get; set; }
		public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
		public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
		public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
		public TreeListOptionsBehavior OptionsFind { get; } = new TreeListOptionsBehavior();

		public event FocusedNodeChangedEventHandler FocusedNodeChanged;

		public object DataSource
		{
			get => dataSource;
			set
			{
				if (boundList != null) boundList.ListChanged -= OnListChanged;
				if (dataSource is BindingSource old) old.PositionChanged -= OnPositionChanged;
				dataSource = value;
				boundList = List as IBindingList;
				if (boundList != null) boundList.ListChanged += OnListChanged;
				if (dataSource is BindingSource bs) bs.PositionChanged += OnPositionChanged;
				RefreshDataSource();
			}
		}

		IList List { get { try { return dataSource == null ? null : ListBindingHelper.GetList(dataSource, DataMember) as IList; } catch { return null; } } }

		public TreeListNode FocusedNode
		{
			get => SelectedNode as TreeListNode;
			set => SelectedNode = value;
		}

		public void RefreshDataSource()
		{
			syncing = true;
			BeginUpdate();
			try
			{
				Nodes.Clear();
				var list = List;
				if (list == null) return;
				var nodes = new Dictionary<object, TreeListNode>();
				var all = new List<(TreeListNode node, object parent)>();
				for (int i = 0; i < list.Count; i++)
				{
					var row = list[i];
					var node = new TreeListNode(this, i, row) { Text = Convert.ToString(GetValue(row, TextField)) };
					var key = GetValue(row, KeyFieldName);
					if (key != null && !nodes.ContainsKey(key)) nodes[key] = node;
					all.Add((node, GetValue(row, ParentFieldName)));
				}
				foreach (var (node, parent) in all)
				{
					if (parent != null && !Equals(parent, RootValue) && nodes.TryGetValue(parent, out var p) && p != node) p.Nodes.Add(node);
					else Nodes.Add(node);
				}
			}
			finally { EndUpdate(); syncing = false; }
			OnPositionChanged(this, EventArgs.Empty);
		}

		string TextField => !string.IsNullOrEmpty(TreeViewFieldName) ? TreeViewFieldName : Columns.FirstOrDefault(c => c.Visible)?.FieldName ?? "";

		static object GetValue(object row, string field)
		{
			if (row == null || string.IsNullOrEmpty(field)) return null;
			var v = TypeDescriptor.GetProperties(row)[field]?.GetValue(row);
			return v == DBNull.Value ? null : v;
		}

		public object GetDataRecordByNode(TreeListNode node) => node?.Row;
		public TreeListNode FindNodeByKeyID(object key) => AllNodes(Nodes).FirstOrDefault(n => Equals(GetValue(n.Row, KeyFieldName), key));
		public TreeListNode FindNodeByFieldValue(string field, object value) => AllNodes(Nodes).FirstOrDefault(n => Equals(GetValue(n.Row, field), value));
		static IEnumerable<TreeListNode> AllNodes(TreeNodeCollection nodes) => nodes.OfType<TreeListNode>().SelectMany(n => new[] { n }.Concat(AllNodes(n.Nodes)));
		public void ForceInitialize() { }
		public void BeginInit() { }
		public void EndInit() => RefreshDataSource();
		public void BestFitColumns() { }

		void OnListChanged(object sender, ListChangedEventArgs e)
		{
			if (e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex >= 0)
			{
				var n = AllNodes(Nodes).FirstOrDefault(x => x.ListIndex == e.NewIndex);
				if (n != null) { n.Text = Convert.ToString(GetValue(List[e.NewIndex], TextField)); return; }
			}
			RefreshDataSource();
		}

		void OnPositionChanged(object sender, EventArgs e)
		{
			if (syncing || !(dataSource is BindingSource bs) || bs.Position < 0) return;
			var n = AllNodes(Nodes).FirstOrDefault(x => x.ListIndex == bs.Position);
			if (n != null && SelectedNode != n) { syncing = true; try { SelectedNode = n; } finally { syncing = false; } }
		}

		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			base.OnAfterSelect(e);
			var n = e.Node as TreeListNode;
			if (!syncing && n != null && dataSource is BindingSource bs && n.ListIndex < bs.Count) { syncing = true; try { bs.Position = n.ListIndex; } finally { syncing = false; } }
			FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(n));
		}
	}

	public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

	public class FocusedNodeChangedEventArgs : EventArgs
	{
		public FocusedNodeChangedEventArgs(TreeListNode node) { Node = node; }
		public TreeListNode Node { get; }
	}

	public class TreeListOptionsBehavior
	{
		public bool Editable { get; set; } = true;
		public bool ReadOnly { get; set; }
		public bool AlwaysVisible { get; set; }
		public bool PopulateServiceColumns { get; set; }
		public bool EnableFiltering { get; set; }
	}

	public class TreeListOptionsView
	{
		public bool ShowColumns { get; set; } = true;
		public bool ShowIndicator { get; set; } = true;
		public bool ShowHorzLines { get; set; } = true;
		public bool ShowVertLines { get; set; } = true;
		public bool ShowAutoFilterRow { get; set; }
		public bool AutoWidth { get; set; } = true;
		public object ShowTreeLines { get; set; }
		public object FocusRectStyle { get; set; }
	}

	public class TreeListOptionsSelection
	{
		public bool MultiSelect { get; set; }
		public bool EnableAppearanceFocusedCell { get; set; } = true;
	}
}

namespace DevExpress.XtraTreeList.Columns
{
	public class TreeListColumn : Component
	{
		public string Name { get; set; }
		public string FieldName { get; set; }
		public string Caption { get; set; }
		public bool Visible { get; set; }
		public int VisibleIndex { get; set; } = -1;
		public int Width { get; set; }
		public object ColumnEdit { get; set; }
		public object Tag { get; set; }
	}

	public class TreeListColumnCollection : List<TreeListColumn>
	{
		readonly TreeList owner;
		internal TreeListColumnCollection(TreeList owner) { this.owner = owner; }
		public new void AddRange(IEnumerable<TreeListColumn> columns) { base.AddRange(columns); owner.RefreshDataSource(); }
		public TreeListColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => c.FieldName == fieldName);
		public TreeListColumn this[string fieldName] => ColumnByFieldName(fieldName);
	}
}

namespace DevExpress.XtraTreeList.Nodes
{
	public class TreeListNode : TreeNode
	{
		internal TreeListNode(TreeList tree, int listIndex, object row) { TreeList = tree; ListIndex = listIndex; Row = row; }
		public TreeList TreeList { get; }
		internal int ListIndex { get; }
		internal object Row { get; }
		public int Id => ListIndex;
		public bool HasChildren => Nodes.Count > 0;
		public TreeListNode ParentNode => Parent as TreeListNode;
		public bool Expanded { get => IsExpanded; set { if (value) Expand(); else Collapse(); } }
		public object GetValue(string fieldName) => fieldName == null || Row == null ? null : TypeDescriptor.GetProperties(Row)[fieldName]?.GetValue(Row);
		public string GetDisplayText(string fieldName) => Convert.ToString(GetValue(fieldName));
	}
}
