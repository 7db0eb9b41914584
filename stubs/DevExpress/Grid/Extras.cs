// Stand-in for DevExpress.XtraGrid (DevExpress WinForms suite): summaries, the find panel, edit form and other small grid types.
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid
{
	/// Summaries are stored only; no footer is drawn.
	public class GridSummaryItem
	{
		public GridSummaryItem() { }
		public GridSummaryItem(SummaryItemType type, string fieldName, string format) { SummaryType = type; FieldName = fieldName; DisplayFormat = format; }
		public SummaryItemType SummaryType { get; set; }
		public string FieldName { get; set; }
		public string DisplayFormat { get; set; }
		public object Tag { get; set; }
	}

	public class GridColumnSummaryItem : GridSummaryItem
	{
		public GridColumnSummaryItem() { }
		public GridColumnSummaryItem(SummaryItemType type, string fieldName, string format) : base(type, fieldName, format) { }
		public GridColumnSummaryItem(SummaryItemType type, SummaryMode mode, string fieldName, string format) : base(type, fieldName, format) { Mode = mode; }
		public SummaryMode Mode { get; set; }
	}
}

namespace DevExpress.XtraGrid.Controls
{
	/// The find panel: typing filters the main view's rows by the text.
	public class FindControl : Panel
	{
		readonly GridControl grid;
		public FindControl(GridControl grid)
		{
			this.grid = grid;
			Dock = DockStyle.Top;
			Height = 28;
			Padding = new Padding(4);
			FindEdit = new TextBox { Dock = DockStyle.Fill };
			// This filters on every keystroke, with no delay. DevExpress waits
			// OptionsFind.FindDelay before it searches.
			FindEdit.TextChanged += (s, e) => (grid.MainView as Views.Base.ColumnView)?.ApplyFindFilter(FindEdit.Text);
			Controls.Add(FindEdit);
			Controls.Add(new Label { Text = "Find:", Dock = DockStyle.Left, AutoSize = true, TextAlign = ContentAlignment.MiddleLeft });
		}
		public TextBox FindEdit { get; }
	}
}

namespace DevExpress.XtraGrid.Columns
{
	public enum FixedStyle { None, Left, Right }
	public enum ColumnFilterPopupMode { Default, Classic, Excel, DateSmart, DateAlt }

	public class GridMergedColumnSortInfo : GridColumnSortInfo
	{
		public GridMergedColumnSortInfo(GridColumn[] columns, ColumnSortOrder[] orders) : base(columns.FirstOrDefault(), orders.FirstOrDefault()) { MergedColumns = columns; }
		public GridColumn[] MergedColumns { get; }
	}
}

namespace DevExpress.XtraGrid.EditForm
{
	public enum EditFormColumnCaptionLocation { Default, Near, Top }
}

namespace DevExpress.XtraGrid.Views.Base
{
	public enum ShowFilterPanelMode { Default, ShowAlways, Never }
}

namespace DevExpress.XtraGrid.Views.Grid
{
	public enum GridEditingMode { Default, Inplace, InplaceInputTextEdit, EditForm, EditFormInplace, EditFormInplaceHideCurrentRow }

	public delegate void EditFormPreparedEventHandler(object sender, EditFormPreparedEventArgs e);

	public class EditFormPreparedEventArgs : EventArgs
	{
		public EditFormPreparedEventArgs(int handle, Control panel) { RowHandle = handle; Panel = panel; }
		public int RowHandle { get; }
		public Control Panel { get; }
		public Dictionary<GridColumn, Control> BindableControls { get; } = new Dictionary<GridColumn, Control>();
	}
}

namespace DevExpress.XtraGrid.Views.Tile
{
	public enum TileViewEditingMode { Default, Inplace, EditForm }
}
