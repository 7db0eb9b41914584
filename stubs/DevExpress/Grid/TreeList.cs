// Stand-in for DevExpress.XtraTreeList (DevExpress WinForms suite): TreeList, a TreeView showing a bound list by KeyFieldName/ParentFieldName.
using System.Collections;
using System.ComponentModel;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
	/// <summary>
	/// Unlike the DevExpress TreeList, which draws a grid with a cell for each column and supports
	/// in-place editing, this stub is a WinForms TreeView that shows one text per node. That text
	/// comes from TreeViewFieldName or from the first visible column.
	/// </summary>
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
		public new TreeListNodes Nodes => new TreeListNodes(base.Nodes);
		/// <summary>
		/// This holds at most the focused node. The DevExpress Selection lists every selected node
		/// when OptionsSelection.MultiSelect is on, and this stub ignores that setting.
		/// </summary>
		public TreeListMultiSelection Selection => new TreeListMultiSelection(SelectedNode as TreeListNode);
		public string ChildListFieldName { get => childListFieldName; set { childListFieldName = value; if (dataSource != null) RefreshDataSource(); } }
		string childListFieldName = "";
		public DevExpress.XtraGrid.Views.Base.AppearanceBag Appearance { get; } = new DevExpress.XtraGrid.Views.Base.AppearanceBag();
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
		public event EventHandler SelectionChanged;
		public event RowClickEventHandler RowClick;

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
				base.Nodes.Clear();
				var list = List;
				if (list == null) return;
				if (!string.IsNullOrEmpty(ChildListFieldName) && list.Count > 0 && TypeDescriptor.GetProperties(list[0])[ChildListFieldName] != null)
				{
					for (int i = 0; i < list.Count; i++) base.Nodes.Add(BuildChildren(new TreeListNode(this, i, list[i])));
					ApplySort();
					return;
				}
				var nodes = new Dictionary<object, TreeListNode>();
				var all = new List<(TreeListNode node, object parent)>();
				for (int i = 0; i < list.Count; i++)
				{
					var row = list[i];
					var node = new TreeListNode(this, i, row) { Text = NodeText(row) };
					var key = GetValue(row, KeyFieldName);
					if (key != null && !nodes.ContainsKey(key)) nodes[key] = node;
					all.Add((node, GetValue(row, ParentFieldName)));
				}
				foreach (var (node, parent) in all)
				{
					if (parent != null && !Equals(parent, RootValue) && nodes.TryGetValue(parent, out var p) && p != node) p.Nodes.Add(node);
					else base.Nodes.Add(node);
				}
				ApplySort();
			}
			finally { EndUpdate(); syncing = false; }
			OnPositionChanged(this, EventArgs.Empty);
		}

		TreeListNode BuildChildren(TreeListNode node)
		{
			node.Text = NodeText(node.Row);
			if (GetValue(node.Row, ChildListFieldName) is System.Collections.IEnumerable children)
				foreach (var c in children) node.Nodes.Add(BuildChildren(new TreeListNode(this, node.ListIndex, c)));
			return node;
		}

		int sortLock;
		public void BeginSort() => sortLock++;
		public void EndSort() { if (sortLock > 0 && --sortLock == 0) ApplySort(); }

		/// <summary>
		/// Sorting compares node text with the current culture and uses only the first column whose
		/// SortOrder is set. DevExpress sorts by the column's values and can combine several sorted
		/// columns.
		/// </summary>
		internal void ApplySort()
		{
			if (sortLock > 0) return;
			var c = Columns.FirstOrDefault(x => x.SortOrder != SortOrder.None);
			if (c == null) return;
			int sign = c.SortOrder == SortOrder.Descending ? -1 : 1;
			TreeViewNodeSorter = Comparer<object>.Create((a, b) => sign * string.Compare(((TreeNode)a).Text, ((TreeNode)b).Text, StringComparison.CurrentCulture));
			Sort();
		}

		public void ClearSelection() => SelectedNode = null;

		/// <summary>
		/// Column is always the first visible column, wherever the point lies, while DevExpress
		/// reports the column under the point.
		/// </summary>
		public TreeListHitInfo CalcHitInfo(Point pt)
		{
			var n = GetNodeAt(pt) as TreeListNode;
			bool onText = n != null && n.Bounds.Contains(pt);
			return new TreeListHitInfo { Node = n, Column = n != null ? Columns.FirstOrDefault(c => c.Visible) : null, InRowCell = onText, InRow = n != null };
		}

		protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
		{
			base.OnNodeMouseClick(e);
			var hit = CalcHitInfo(e.Location);
			RowClick?.Invoke(this, new RowClickEventArgs(e, hit));
		}

		string NodeText(object row) => row != null && TypeDescriptor.GetProperties(row)[TextField] == null ? Convert.ToString(row) : Convert.ToString(GetValue(row, TextField));

		string TextField => !string.IsNullOrEmpty(TreeViewFieldName) ? TreeViewFieldName : Columns.FirstOrDefault(c => c.Visible)?.FieldName ?? "";

		static object GetValue(object row, string field)
		{
			if (row == null || string.IsNullOrEmpty(field)) return null;
			var v = TypeDescriptor.GetProperties(row)[field]?.GetValue(row);
			return v == DBNull.Value ? null : v;
		}

		public object GetDataRecordByNode(TreeListNode node) => node?.Row;
		internal static IEnumerable<TreeListNode> AllNodes(TreeNodeCollection nodes) => nodes.OfType<TreeListNode>().SelectMany(n => new[] { n }.Concat(AllNodes(n.Nodes)));
		public void ForceInitialize() { }
		public void BeginInit() { }
		public void EndInit() => RefreshDataSource();
		/// <summary>
		/// This does nothing in this stub. DevExpress resizes the columns to fit their content.
		/// </summary>
		public void BestFitColumns() { }

		void OnListChanged(object sender, ListChangedEventArgs e)
		{
			if (e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex >= 0)
			{
				var n = AllNodes(base.Nodes).FirstOrDefault(x => x.ListIndex == e.NewIndex);
				if (n != null) { n.Text = NodeText(List[e.NewIndex]); return; }
			}
			RefreshDataSource();
		}

		void OnPositionChanged(object sender, EventArgs e)
		{
			if (syncing || !(dataSource is BindingSource bs) || bs.Position < 0) return;
			var n = AllNodes(base.Nodes).FirstOrDefault(x => x.ListIndex == bs.Position);
			if (n != null && SelectedNode != n) { syncing = true; try { SelectedNode = n; } finally { syncing = false; } }
		}

		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			base.OnAfterSelect(e);
			var n = e.Node as TreeListNode;
			if (!syncing && n != null && dataSource is BindingSource bs && n.ListIndex < bs.Count) { syncing = true; try { bs.Position = n.ListIndex; } finally { syncing = false; } }
			FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(n));
			SelectionChanged?.Invoke(this, EventArgs.Empty);
		}
	}

	public class TreeListNodes : IEnumerable<TreeListNode>
	{
		readonly TreeNodeCollection nodes;
		internal TreeListNodes(TreeNodeCollection nodes) { this.nodes = nodes; }
		public int Count => nodes.Count;
		public TreeListNode this[int index] => (TreeListNode)nodes[index];
		public TreeListNode FirstNode => Count > 0 ? this[0] : null;
		public IEnumerator<TreeListNode> GetEnumerator() => nodes.OfType<TreeListNode>().GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}

	public class TreeListMultiSelection : List<TreeListNode>
	{
		internal TreeListMultiSelection(TreeListNode node) { if (node != null) Add(node); }
	}

	public class TreeListHitInfo
	{
		public TreeListNode Node { get; set; }
		public TreeListColumn Column { get; set; }
		public bool InRow { get; set; }
		public bool InRowCell { get; set; }
	}

	public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

	public class RowClickEventArgs : MouseEventArgs
	{
		public RowClickEventArgs(MouseEventArgs m, TreeListHitInfo hit) : base(m.Button, m.Clicks, m.X, m.Y, m.Delta) { HitInfo = hit; Node = hit.Node; }
		public TreeListHitInfo HitInfo { get; }
		public TreeListNode Node { get; }
		public bool Handled { get; set; }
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
	}

	public class TreeListOptionsView
	{
		public bool ShowAutoFilterRow { get; set; }
		public bool AutoWidth { get; set; } = true;
		public object FocusRectStyle { get; set; }
	}

	public class TreeListOptionsSelection
	{
		public bool MultiSelect { get; set; }
		public bool EnableAppearanceFocusedCell { get; set; } = true;
		public bool KeepSelectedOnClick { get; set; }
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
		public SortOrder SortOrder { get => sortOrder; set { sortOrder = value; TreeList?.ApplySort(); } }
		SortOrder sortOrder;
		public TreeList TreeList { get; internal set; }
	}

	public class TreeListColumnCollection : List<TreeListColumn>
	{
		readonly TreeList owner;
		internal TreeListColumnCollection(TreeList owner) { this.owner = owner; }
		public new void AddRange(IEnumerable<TreeListColumn> columns) { foreach (var c in columns) c.TreeList = owner; base.AddRange(columns); owner.RefreshDataSource(); }
		public TreeListColumn AddVisible(string fieldName) { var c = new TreeListColumn { FieldName = fieldName, Caption = fieldName, Visible = true, VisibleIndex = Count, TreeList = owner }; Add(c); owner.RefreshDataSource(); return c; }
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
		public void CollapseAll() { foreach (TreeNode n in Nodes) (n as TreeListNode)?.CollapseAll(); Collapse(); }
		public string GetDisplayText(int columnIndex) => TreeList.Columns.Count > columnIndex && columnIndex >= 0 ? GetDisplayText(TreeList.Columns[columnIndex]) : Text;
		public string GetDisplayText(TreeListColumn column) => column == null ? Text : GetDisplayText(column.FieldName);
		public object GetValue(string fieldName) => fieldName == null || Row == null ? null : TypeDescriptor.GetProperties(Row)[fieldName]?.GetValue(Row);
		public string GetDisplayText(string fieldName) => TypeDescriptor.GetProperties(Row)[fieldName ?? ""] == null ? Text : Convert.ToString(GetValue(fieldName));
	}
}
