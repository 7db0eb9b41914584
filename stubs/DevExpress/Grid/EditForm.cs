// Stand-in for the edit form of DevExpress.XtraGrid.Views.Grid.GridView (DevExpress WinForms suite): the focused row's editable columns in a dialog.
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid
{
	public partial class GridView
	{
		/// <summary>The columns the edit form shows: visible editable ones not left out of it, and those put into it.</summary>
		IEnumerable<GridColumn> EditFormColumns => Columns.Cast<GridColumn>()
			.Where(c => !string.IsNullOrEmpty(c.FieldName) && !c.FieldName.StartsWith("DX$") && c.OptionsEditForm.Visible != DevExpress.Utils.DefaultBoolean.False
				&& (c.OptionsEditForm.Visible == DevExpress.Utils.DefaultBoolean.True || (c.Visible && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly)))
			.OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex);

		/// <summary>
		/// Shows the focused row's edit form: Update writes the values into the row and raises RowUpdated and EditFormHidden.
		/// </summary>
		public void ShowEditForm() => ShowEditFormCore();

		EditFormResult ShowEditFormCore()
		{
			int handle = FocusedRowHandle;
			if (!IsValidRowHandle(handle) || GridControl == null) return EditFormResult.Cancel;
			var columns = EditFormColumns.ToList();
			int perRow = Math.Max(1, OptionsEditForm.EditFormColumnCount);
			using var form = new Form { Text = "Edit", FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false };
			var table = new TableLayoutPanel { AutoSize = true, ColumnCount = perRow * 2, Padding = new Padding(8), Location = Point.Empty };
			var boxes = new List<(GridColumn column, TextBox box)>();
			foreach (var column in columns)
			{
				int span = Math.Max(1, Math.Min(perRow, column.OptionsEditForm.ColumnSpan));
				var box = new TextBox { Width = 180 * span, Text = Convert.ToString(GetRowCellValue(handle, column)) };
				table.Controls.Add(new Label { Text = (column.OptionsEditForm.Caption ?? column.Caption) + ":", AutoSize = true, Anchor = AnchorStyles.Left });
				table.Controls.Add(box);
				table.SetColumnSpan(box, span * 2 - 1);
				boxes.Add((column, box));
			}
			var buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Height = 40, Dock = DockStyle.Bottom, Padding = new Padding(4) };
			var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
			var update = new Button { Text = "Update", DialogResult = DialogResult.OK };
			buttons.Controls.Add(cancel);
			buttons.Controls.Add(update);
			form.Controls.Add(table);
			form.Controls.Add(buttons);
			var size = table.GetPreferredSize(Size.Empty);
			form.ClientSize = new Size(Math.Max(size.Width, 240), size.Height + buttons.Height);
			form.AcceptButton = update;
			form.CancelButton = cancel;
			var result = form.ShowDialog(GridControl.FindForm()) == DialogResult.OK ? EditFormResult.Update : EditFormResult.Cancel;
			if (result == EditFormResult.Update)
			{
				foreach (var (column, box) in boxes) SetRowCellValue(handle, column, box.Text);
				RaiseRowUpdated(handle);
				GridControl.RefreshDataSource();
			}
			EditFormHidden?.Invoke(this, new EditFormHiddenEventArgs(handle, result));
			return result;
		}

		/// <summary>In edit-form mode a row appended by the navigator opens its edit form; cancelled, the row goes.</summary>
		internal void EditAppended(BindingSource source)
		{
			if (!Equals(OptionsBehavior.EditingMode, GridEditingMode.EditForm)) return;
			var row = GetFocusedRow();
			if (ShowEditFormCore() == EditFormResult.Cancel && row != null) source.Remove(row);
		}
	}
}
