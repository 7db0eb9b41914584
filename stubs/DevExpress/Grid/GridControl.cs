// Stand-in for DevExpress.XtraGrid (DevExpress WinForms suite): GridControl, a DataGridView host showing its MainView's rows.
using System.Collections;
using System.ComponentModel;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
	public enum ColumnSortMode { Default, Value, DisplayText, Custom }

	public class GridControl : UserControl, ISupportInitialize
	{
		public const int InvalidRowHandle = int.MinValue;
		public const int NewItemRowHandle = int.MinValue + 1;
		public const int AutoFilterRowHandle = int.MinValue + 2;

		internal readonly GridDataGridView Grid;
		readonly Controls.FindControl findControl;
		object dataSource;
		IBindingList boundList;
		BaseView mainView;

		public GridControl()
		{
			Grid = new GridDataGridView(this) { Dock = DockStyle.Fill };
			Controls.Add(Grid);
			findControl = new Controls.FindControl(this) { Visible = false };
			Controls.Add(findControl);
			EmbeddedNavigator = new GridControlNavigator(this);
			Controls.Add(EmbeddedNavigator);
			ViewCollection = new ViewRepositoryCollection(this);
		}

		public event ViewOperationEventHandler ViewRegistered;
		public event ViewOperationEventHandler ViewRemoved;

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

		public string DataMember { get; set; } = "";

		public BaseView MainView
		{
			get => mainView;
			set
			{
				if (mainView == value) return;
				mainView = value;
				if (value != null)
				{
					value.GridControl = this;
					if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
				}
				RefreshDataSource();
			}
		}

		public ViewRepositoryCollection ViewCollection { get; }
		public List<object> RepositoryItems { get; } = new List<object>();
		public object MenuManager { get; set; }
		public object ToolTipController { get; set; }
		public bool UseEmbeddedNavigator { get => EmbeddedNavigator.Visible; set { EmbeddedNavigator.Visible = value; EmbeddedNavigator.UpdateText(); } }
		public GridControlNavigator EmbeddedNavigator { get; }
		public object LookAndFeel { get; } = new object();

		internal IList List
		{
			get
			{
				if (dataSource == null) return null;
				try { return ListBindingHelper.GetList(dataSource, DataMember) as IList; } catch { return null; }
			}
		}

		// Mono lacks ListBindingHelper.GetListItemProperties, so the properties come from the list itself.
		internal PropertyDescriptorCollection ItemProperties
		{
			get
			{
				var list = List;
				if (list is ITypedList tl) return tl.GetItemProperties(null);
				if (list != null && list.Count > 0 && list[0] != null) return TypeDescriptor.GetProperties(list[0]);
				var t = list?.GetType().GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>))?.GetGenericArguments()[0];
				return t != null ? TypeDescriptor.GetProperties(t) : PropertyDescriptorCollection.Empty;
			}
		}

		public void RefreshDataSource()
		{
			if (MainView is ColumnView main && main.Columns.Count == 0 && main.OptionsBehavior.AutoPopulateColumns && dataSource != null && ItemProperties.Count > 0) main.PopulateColumns();
			foreach (var v in ViewCollection.OfType<ColumnView>()) v.RefreshData();
			if (MainView is ColumnView cv) Grid.Render(cv);
			UpdateFindPanel();
		}

		internal void UpdateFindPanel() { findControl.Visible = MainView is ColumnView cv && cv.IsFindPanelVisible; EmbeddedNavigator.UpdateText(); }

		/// <summary>
		/// ForceInitialize does nothing here; in DevExpress it makes the grid finish initializing
		/// its views and data at once.
		/// </summary>
		public void ForceInitialize() { }
		public void BeginInit() { }
		public void EndInit() => RefreshDataSource();
		public void BeginUpdate() => Grid.SuspendLayout();
		public void EndUpdate() { Grid.ResumeLayout(); RefreshDataSource(); }

		internal void OnViewRegistered(BaseView v, bool added)
		{
			v.GridControl = this;
			(added ? ViewRegistered : ViewRemoved)?.Invoke(this, new ViewOperationEventArgs(v));
		}

		void OnListChanged(object sender, ListChangedEventArgs e)
		{
			if (e.ListChangedType == ListChangedType.ItemChanged && MainView is ColumnView cv) { Grid.Invalidate(); return; }
			// Mono's BindingSource raises no CurrentChanged when its first row comes (.NET's does); a reset does.
			if (e.ListChangedType == ListChangedType.ItemAdded && dataSource is BindingSource first && first.Count == 1) { first.ResetBindings(false); return; }
			if (IsHandleCreated && InvokeRequired) BeginInvoke(new Action(RefreshDataSource)); else RefreshDataSource();
		}

		internal void RaiseMouseDown(MouseEventArgs e) => OnMouseDown(e);
		internal void RaiseMouseUp(MouseEventArgs e) => OnMouseUp(e);
		internal void RaiseMouseMove(MouseEventArgs e) => OnMouseMove(e);
		internal void RaiseMouseClick(MouseEventArgs e) { OnClick(e); OnMouseClick(e); }
		internal void RaiseDoubleClick(EventArgs e) => OnDoubleClick(e);
		internal void RaiseKeyDown(KeyEventArgs e) => OnKeyDown(e);

		internal bool SyncingPosition;

		void OnPositionChanged(object sender, EventArgs e)
		{
			if (SyncingPosition || !(MainView is ColumnView cv) || !(dataSource is BindingSource bs)) return;
			if (bs.Position >= 0 && bs.Position < bs.Count) cv.FocusedRowHandle = cv.GetRowHandle(bs.Position);
		}

		internal void SyncPosition(ColumnView view)
		{
			if (view != MainView || !(dataSource is BindingSource bs) || List != bs) return;
			var idx = view.GetDataSourceRowIndex(view.FocusedRowHandle);
			if (idx < 0 || idx >= bs.Count || bs.Position == idx) return;
			SyncingPosition = true;
			try { bs.Position = idx; } finally { SyncingPosition = false; }
		}
	}

	public class ViewRepositoryCollection : CollectionBase, IEnumerable<BaseView>
	{
		readonly GridControl owner;
		internal ViewRepositoryCollection(GridControl owner) { this.owner = owner; }
		public BaseView this[int index] => (BaseView)List[index];
		public void Add(BaseView view) => List.Add(view);
		public void AddRange(BaseView[] views) { foreach (var v in views) if (!List.Contains(v)) Add(v); }
		public bool Contains(BaseView view) => List.Contains(view);
		public void Remove(BaseView view) => List.Remove(view);
		protected override void OnInsertComplete(int index, object value) => owner.OnViewRegistered((BaseView)value, true);
		protected override void OnRemoveComplete(int index, object value) => owner.OnViewRegistered((BaseView)value, false);
		IEnumerator<BaseView> IEnumerable<BaseView>.GetEnumerator() => InnerList.Cast<BaseView>().GetEnumerator();
	}

	public delegate void ViewOperationEventHandler(object sender, ViewOperationEventArgs e);

	public class ViewOperationEventArgs : EventArgs
	{
		public ViewOperationEventArgs(BaseView view) { View = view; }
		public BaseView View { get; }
	}

	/// The record navigator under the grid: first/previous/next/last buttons and a "{0} of {1}" text.
	/// <summary>The grid's navigator: moves the focused row, and raises ButtonClick for every button (custom ones too); a handler may set Handled.</summary>
	public class GridControlNavigator : FlowLayoutPanel, DevExpress.XtraEditors.INavigatableControl
	{
		readonly GridControl grid;
		readonly Label text = new Label { AutoSize = true, Margin = new Padding(6, 6, 6, 0) };

		internal GridControlNavigator(GridControl grid)
		{
			this.grid = grid;
			Dock = DockStyle.Bottom;
			Height = 28;
			Visible = false;
		}

		internal void UpdateText()
		{
			var v = grid.MainView as ColumnView;
			Controls.Clear();
			// Append shows only on an editable view.
			foreach (var nb in Buttons.All.Where(b => b.Visible && (b.ButtonType != DevExpress.XtraEditors.NavigatorButtonType.Append || grid.MainView?.Editable == true) && (b is DevExpress.XtraEditors.NavigatorCustomButton || b.ButtonType is DevExpress.XtraEditors.NavigatorButtonType.First or DevExpress.XtraEditors.NavigatorButtonType.Prev or DevExpress.XtraEditors.NavigatorButtonType.Next or DevExpress.XtraEditors.NavigatorButtonType.Last or DevExpress.XtraEditors.NavigatorButtonType.Append or DevExpress.XtraEditors.NavigatorButtonType.Remove)))
			{
				// Only custom buttons and the First, Prev, Next, Last, Append and Remove buttons
				// get a control here; the DevExpress navigator also shows its page, edit, end-edit
				// and cancel-edit buttons.
				var b = new Button { Text = nb is DevExpress.XtraEditors.NavigatorCustomButton ? nb.Hint : nb.ButtonType switch { DevExpress.XtraEditors.NavigatorButtonType.First => "|<", DevExpress.XtraEditors.NavigatorButtonType.Prev => "<", DevExpress.XtraEditors.NavigatorButtonType.Next => ">", DevExpress.XtraEditors.NavigatorButtonType.Last => ">|", DevExpress.XtraEditors.NavigatorButtonType.Append => "+", _ => "-" }, AutoSize = true, Height = 22, Enabled = nb.Enabled, Margin = new Padding(1) };
				b.Click += (s, e) => Click(nb);
				Controls.Add(b);
				if (nb.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Prev) Controls.Add(text);
			}
			text.Text = string.Format(TextStringFormat ?? "Record {0} of {1}", v == null || v.FocusedRowHandle < 0 ? 0 : v.FocusedRowHandle + 1, v?.RowCount ?? 0);
		}

		void Click(DevExpress.XtraEditors.NavigatorButtonBase button)
		{
			var e = new DevExpress.XtraEditors.NavigatorButtonClickEventArgs(button);
			ButtonClick?.Invoke(this, e);
			if (!e.Handled) DoAction(button.ButtonType);
		}

		public void DoAction(DevExpress.XtraEditors.NavigatorButtonType type)
		{
			if (grid.MainView is not ColumnView v) return;
			switch (type)
			{
				case DevExpress.XtraEditors.NavigatorButtonType.First: v.MoveFirst(); break;
				case DevExpress.XtraEditors.NavigatorButtonType.Prev: v.MovePrev(); break;
				case DevExpress.XtraEditors.NavigatorButtonType.Next: v.MoveNext(); break;
				case DevExpress.XtraEditors.NavigatorButtonType.Last: v.MoveLast(); break;
				// Append and Remove work on a bound BindingSource: a new row, or the focused row gone.
				case DevExpress.XtraEditors.NavigatorButtonType.Append when grid.DataSource is BindingSource append: append.AddNew(); append.EndEdit(); v.MoveLast(); (v as DevExpress.XtraGrid.Views.Grid.GridView)?.EditAppended(append); break;
				case DevExpress.XtraEditors.NavigatorButtonType.Remove when grid.DataSource is BindingSource remove && v.GetFocusedRow() is object row: remove.Remove(row); break;
			}
			UpdateText();
		}

		public event DevExpress.XtraEditors.NavigatorButtonClickEventHandler ButtonClick;
		public DevExpress.XtraEditors.NavigatorButtons Buttons { get; } = new DevExpress.XtraEditors.NavigatorButtons();
		public DevExpress.XtraEditors.NavigatorCustomButtons CustomButtons => Buttons.CustomButtons;
		public string TextStringFormat { get; set; }
		public DevExpress.XtraEditors.INavigatableControl NavigatableControl => this;
	}

	/// A format rule: where its Rule fits the Column's value, the row (ApplyToRow) or the column takes its appearance.
	public class GridFormatRule : Component
	{
		public bool ApplyToRow { get; set; }
		public Columns.GridColumn Column { get; set; }
		public Columns.GridColumn ColumnApplyTo { get; set; }
		public string Description { get; set; }
		public string Name { get; set; }
		public object Rule { get; set; }
		public bool Enabled { get; set; } = true;
		public object Tag { get; set; }
	}

	/// Hosts the grid in Panel1; the split view (Panel2) stays collapsed.
	public class GridSplitContainer : Control, ISupportInitialize
	{
		public GridSplitContainer()
		{
			Panel2.Visible = false;
			Controls.Add(Panel2);
			Controls.Add(Panel1);
		}
		public GridSplitPanel Panel1 { get; } = new GridSplitPanel { Dock = DockStyle.Fill };
		public GridSplitPanel Panel2 { get; } = new GridSplitPanel { Dock = DockStyle.Right };
		public GridControl Grid { get; set; }
		public void Initialize() { }
		public void BeginInit() { }
		public void EndInit() { }
	}

	public class GridSplitPanel : Panel, ISupportInitialize
	{
		public void BeginInit() { }
		public void EndInit() { }
	}
}
