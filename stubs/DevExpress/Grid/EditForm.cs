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
			var table = new TableLayoutPanel { ColumnCount = perRow * 2, Padding = new Padding(8) };
			var boxes = new List<(GridColumn column, TextBox box)>();
			foreach (var column in columns)
			{
				int span = Math.Max(1, Math.Min(perRow, column.OptionsEditForm.ColumnSpan));
				var box = new TextBox { Width = 180 * span, Text = Convert.ToString(GetRowCellValue(handle, column)) };
				table.Controls.Add(new Label { Text = (column.OptionsEditForm.Caption ?? column.Caption) + ":", AutoSize = true, Anchor = AnchorStyles.Left | AnchorStyles.Top, Margin = new Padding(3, 6, 3, 3) });
				table.Controls.Add(box);
				table.SetColumnSpan(box, span * 2 - 1);
				boxes.Add((column, box));
			}
			// Rows as the table flows its cells: a box too wide for what is left of a row starts the next.
			int rows = 0, used = perRow;
			foreach (var (column, _) in boxes)
			{
				int span = Math.Max(1, Math.Min(perRow, column.OptionsEditForm.ColumnSpan));
				if (used + span > perRow) { rows++; used = 0; }
				used += span;
			}
			form.ClientSize = new Size(Math.Max(perRow * 270 + 16, 240), rows * 30 + 60);
			table.Dock = DockStyle.Fill;
			var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
			var update = new Button { Text = "Update", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
			cancel.Location = new Point(form.ClientSize.Width - cancel.Width - 8, form.ClientSize.Height - cancel.Height - 8);
			update.Location = new Point(cancel.Left - update.Width - 6, cancel.Top);
			form.Controls.Add(update);
			form.Controls.Add(cancel);
			form.Controls.Add(table);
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
