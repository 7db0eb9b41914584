// Stand-in for DevExpress.XtraGrid.Views.Grid (DevExpress WinForms suite): GridView, its hit info, menus and events.
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
	/// <summary>
	/// Imitates the DevExpress grid view, its options, event arguments and hit info. Its Raise
	/// methods are called from the drawing grid. Where a member does less than the library, that is
	/// noted at the member.
	/// </summary>
	public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
	public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
	public enum GroupDrawMode { Default, Standard, Office, Office2003 }
	public enum NewItemRowPosition { None, Top, Bottom }
	public enum GridMenuType { User, Summary, Column, Group, Row, AutoFilter }

	public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
	public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);
	public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);
	public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);
	public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);
	public delegate void EditFormHiddenEventHandler(object sender, EditFormHiddenEventArgs e);

	public partial class GridView : ColumnView
	{
		public GridView() { }
		public GridView(IContainer container) { container?.Add(this); }

		public OptionsViewBag OptionsView { get; } = new OptionsViewBag();
		public OptionsDetailBag OptionsDetail { get; } = new OptionsDetailBag();
		public OptionsEditFormBag OptionsEditForm { get; } = new OptionsEditFormBag();
		public DrawFocusRectStyle FocusRectStyle { get; set; }
		public string PreviewFieldName { get; set; }
		/// <summary>
		/// Always reads 0 and ignores any value set. In DevExpress it gives the top visible row,
		/// and setting it scrolls the grid.
		/// </summary>
		public int TopRowIndex { get => 0; set { } }
		public string GroupFormat { get; set; }

		public event PopupMenuShowingEventHandler PopupMenuShowing;
		public event RowClickEventHandler RowClick;
		public event RowCellClickEventHandler RowCellClick;
		public event RowCellStyleEventHandler RowCellStyle;
		public event RowStyleEventHandler RowStyle;
		public event RowCellCustomDrawEventHandler CustomDrawCell;
		public event EditFormHiddenEventHandler EditFormHidden;
		public event EditFormPreparedEventHandler EditFormPrepared;
		public event DevExpress.Data.RowDeletingEventHandler RowDeleting;
		public event RowObjectEventHandler RowUpdated;
		public GridColumn AutoFillColumn { get; set; }

		/// Removes the selected rows from the bound list (RowDeleting may cancel each).
		public void DeleteSelectedRows()
		{
			var list = GridControl?.List;
			if (list == null || list.IsReadOnly || list.IsFixedSize) return;
			foreach (var h in GetSelectedRows().OrderByDescending(h => GetDataSourceRowIndex(h)))
			{
				var e = new DevExpress.Data.RowDeletingEventArgs(h, GetRow(h));
				RowDeleting?.Invoke(this, e);
				if (!e.Cancel) list.RemoveAt(GetDataSourceRowIndex(h));
			}
			GridControl.RefreshDataSource();
		}

		internal void RaiseRowUpdated(int handle) => RowUpdated?.Invoke(this, new RowObjectEventArgs(handle, GetRow(handle)));

		public new GridHitInfo CalcHitInfo(Point pt) => (GridHitInfo)CalcHitInfoCore(pt);
		public new GridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));
		protected override Base.ViewInfo.BaseHitInfo CalcHitInfoCore(Point pt) => GridControl?.Grid.HitInfo(this, pt) ?? NewHitInfo(pt);
		internal virtual GridHitInfo NewHitInfo(Point pt) => new GridHitInfo { HitPoint = pt, View = this };
		public void BestFitColumns() => GridControl?.Grid.AutoResizeColumns();
		/// <summary>
		/// The fast argument is ignored, so both overloads only ask the drawing grid to auto-size
		/// its columns. DevExpress uses this argument to pick a quicker best fit.
		/// </summary>
		public void BestFitColumns(bool fast) => BestFitColumns();
		/// <summary>
		/// Only raises EditFormHidden with a Cancel result for the focused row. Unlike DevExpress,
		/// nothing here closes an edit form or discards its changes.
		/// </summary>
		public void HideEditForm() => EditFormHidden?.Invoke(this, new EditFormHiddenEventArgs(FocusedRowHandle, EditFormResult.Cancel));

		internal bool RaisePopupMenuShowing(GridHitInfo hit, Point pt, PopupMenuShowingEventArgs e)
		{
			PopupMenuShowing?.Invoke(this, e);
			return e.Allow && e.Menu.Items.Count > 0;
		}

		internal void RaiseRowClick(MouseEventArgs m, GridHitInfo hit)
		{
			if (!hit.InRow) return;
			RowClick?.Invoke(this, new RowClickEventArgs(m, hit));
			if (hit.Column != null) RowCellClick?.Invoke(this, new RowCellClickEventArgs(m, hit, GetRowCellValue(hit.RowHandle, hit.Column)));
		}

		internal void RaiseStyles(int handle, GridColumn column, AppearanceBag a)
		{
			if (column == null) RowStyle?.Invoke(this, new RowStyleEventArgs(handle, a));
			else RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(handle, column, GetRowCellValue(handle, column), a));
			if (column == null || CustomDrawCell == null) return;
			// A cell drawn by the handler keeps the colours it gives.
			var draw = new RowCellCustomDrawEventArgs(handle, column, GetRowCellValue(handle, column), null);
			CustomDrawCell(this, draw);
			if (!draw.Appearance.BackColor.IsEmpty) a.BackColor = draw.Appearance.BackColor;
			if (!draw.Appearance.ForeColor.IsEmpty) a.ForeColor = draw.Appearance.ForeColor;
		}
	}

	public class OptionsViewBag
	{
		public bool ShowGroupPanel { get; set; } = true;
		public bool ShowColumnHeaders { get; set; } = true;
		public bool ColumnAutoWidth { get; set; } = true;
		public bool ShowAutoFilterRow { get; set; }
		public bool ShowFooter { get; set; }
		public bool ShowPreview { get; set; }
		public bool ShowDetailButtons { get; set; } = true;
		public bool ShowGroupedColumns { get; set; }
		public bool ShowGroupPanelColumnsAsSingleRow { get; set; }
		public bool ShowChildrenInGroupPanel { get; set; }
		public bool EnableAppearanceEvenRow { get; set; }
		public bool RowAutoHeight { get; set; }
		public bool ShowBands { get; set; } = true;
		public ShowButtonModeEnum ShowButtonMode { get; set; }
		public bool AllowHtmlDrawGroups { get; set; }
		public GroupDrawMode GroupDrawMode { get; set; }
		public NewItemRowPosition NewItemRowPosition { get; set; }
		public Base.ShowFilterPanelMode ShowFilterPanelMode { get; set; }
	}

	public class OptionsDetailBag
	{
		public bool EnableMasterViewMode { get; set; } = true;
		public bool ShowDetailTabs { get; set; } = true;
	}

	public class OptionsEditFormBag
	{
		public int EditFormColumnCount { get; set; } = 3;
	}

	public class PopupMenuShowingEventArgs : EventArgs
	{
		public PopupMenuShowingEventArgs(GridMenuType type, GridHitInfo hit, Point pt) { MenuType = type; HitInfo = hit; Point = pt; Menu = new Menu.GridViewMenu(hit.View); }
		public GridMenuType MenuType { get; }
		public GridHitInfo HitInfo { get; }
		public Point Point { get; }
		public Menu.GridViewMenu Menu { get; set; }
		public bool Allow { get; set; } = true;
	}

	public class RowClickEventArgs : MouseEventArgs
	{
		public RowClickEventArgs(MouseEventArgs m, GridHitInfo hit) : base(m.Button, m.Clicks, m.X, m.Y, m.Delta) { HitInfo = hit; RowHandle = hit.RowHandle; }
		public GridHitInfo HitInfo { get; }
		public int RowHandle { get; }
		public bool Handled { get; set; }
	}

	public class RowCellClickEventArgs : RowClickEventArgs
	{
		public RowCellClickEventArgs(MouseEventArgs m, GridHitInfo hit, object value) : base(m, hit) { Column = hit.Column; CellValue = value; }
		public GridColumn Column { get; }
		public object CellValue { get; }
	}

	public class RowStyleEventArgs : EventArgs
	{
		public RowStyleEventArgs(int handle, AppearanceBag a) { RowHandle = handle; Appearance = a; }
		public int RowHandle { get; }
		public AppearanceBag Appearance { get; }
	}

	public class RowCellStyleEventArgs : RowStyleEventArgs
	{
		public RowCellStyleEventArgs(int handle, GridColumn column, object value, AppearanceBag a) : base(handle, a) { Column = column; CellValue = value; }
		public GridColumn Column { get; }
		public object CellValue { get; }
	}

	public enum EditFormResult { None, Update, Cancel }

	public class EditFormHiddenEventArgs : EventArgs
	{
		public EditFormHiddenEventArgs(int handle, EditFormResult result) { RowHandle = handle; Result = result; }
		public int RowHandle { get; }
		public EditFormResult Result { get; }
	}
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
	public enum GridHitTest { None, Row, RowCell, Column, ColumnPanel, EmptyRow, RowIndicator, GroupPanel, Footer, Band, RowPreview, VScrollBar, HScrollBar, CheckBoxSelector }

	public class GridHitInfo : Base.ViewInfo.BaseHitInfo
	{
		public object RowInfo => InRow ? (object)RowHandle : null;
		public GridHitTest HitTest { get; set; }
		public int RowHandle { get; set; } = GridControl.InvalidRowHandle;
		public GridColumn Column { get; set; }
		public GridView View { get; set; }
		public bool InRow => HitTest == GridHitTest.Row || HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator || HitTest == GridHitTest.CheckBoxSelector || HitTest == GridHitTest.RowPreview;
		public bool InRowCell => HitTest == GridHitTest.RowCell;
		public bool InColumn => HitTest == GridHitTest.Column;
		public bool InColumnPanel => HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnPanel;
		public override bool IsValid => HitTest != GridHitTest.None;
	}
}

namespace DevExpress.XtraGrid.Menu
{
	/// The menu a PopupMenuShowing handler may fill; the items are shown in a ContextMenuStrip.
	public class GridViewMenu
	{
		public GridViewMenu(ColumnView view) { View = view; }
		public ColumnView View { get; }
		public List<object> Items { get; } = new List<object>();
	}
}
