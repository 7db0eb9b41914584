// Stand-in for DevExpress.XtraGrid (DevExpress WinForms suite): the DataGridView that draws a GridControl's main view.
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
	/// <summary>A DataGridView that survives Mono's losing focus with a current cell of rows drawn anew, which otherwise ends the program.</summary>
	class FocusSafeDataGridView : DataGridView
	{
		/// <summary>
		/// Draws a GridControl's main column view in a WinForms DataGridView. Render rebuilds the
		/// columns only when the visible columns, their types or the check-box setting change; it
		/// always refills every row and then copies the view's focus and selection. Mouse, key and
		/// cell events flow back into the view and the GridControl. The syncing flag is set while
		/// the grid is being filled, so that its own changes are not sent back to the view.
		/// </summary>
		protected override void OnLostFocus(EventArgs e)
		{
			try { base.OnLostFocus(e); }
			catch (ArgumentException) { }
		}
	}

	/// Row i of this DataGridView is row handle i of the view; column 0 is the check-box selector when shown.
	class GridDataGridView : FocusSafeDataGridView
	{
		readonly GridControl owner;
		ColumnView view;
		List<GridColumn> shown = new List<GridColumn>();
		List<Type> shownTypes = new List<Type>();
		bool checkCol, syncing;

		public GridDataGridView(GridControl owner)
		{
			this.owner = owner;
			AutoGenerateColumns = false;
			AllowUserToAddRows = false;
			AllowUserToDeleteRows = false;
			AllowUserToResizeRows = false;
			RowHeadersVisible = false;
			SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			BackgroundColor = SystemColors.Window;
			EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
		}

		ColumnView View => owner.MainView as ColumnView;

		bool HasNewItemRow => view is GridView gv && gv.OptionsView.NewItemRowPosition != NewItemRowPosition.None && view.Editable && owner.DataSource is BindingSource bs && bs.AllowNew;

		public void Render(ColumnView v)
		{
			if (v.IsUpdateLocked) return;
			syncing = true;
			try
			{
				if (IsCurrentCellInEditMode) CancelEdit();
				view = v;
				var cols = v.VisibleColumns;
				var types = cols.Select(c => Nullable.GetUnderlyingType(c.ColumnType) ?? c.ColumnType).ToList();
				bool check = v.OptionsSelection.CheckBoxes;
				if (!cols.SequenceEqual(shown) || !types.SequenceEqual(shownTypes) || check != checkCol || Columns.Count != cols.Count + (check ? 1 : 0))
				{
					shownTypes = types;
					Rows.Clear();
					Columns.Clear();
					shown = cols;
					checkCol = check;
					if (check) Columns.Add(new DataGridViewCheckBoxColumn { Name = "__selector", HeaderText = "", Width = Math.Max(24, v.OptionsSelection.CheckBoxSelectorColumnWidth), ReadOnly = true, SortMode = DataGridViewColumnSortMode.NotSortable, AutoSizeMode = DataGridViewAutoSizeColumnMode.None, Resizable = DataGridViewTriState.False });
					foreach (var c in cols)
					{
						var t = types[shown.IndexOf(c)];
						DataGridViewColumn dc = t == typeof(bool) ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
						dc.HeaderText = c.OptionsColumn.ShowCaption ? c.Caption : "";
						dc.Width = Math.Max(20, c.Width);
						dc.SortMode = DataGridViewColumnSortMode.Programmatic;
						dc.Tag = c;
						Columns.Add(dc);
					}
				}
				AutoSizeColumnsMode = v is GridView gv && gv.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
				ColumnHeadersVisible = !(v is GridView g2) || g2.OptionsView.ShowColumnHeaders;
				MultiSelect = v.OptionsSelection.MultiSelect;
				ReadOnly = !v.Editable;
				for (int i = 0; i < shown.Count; i++)
				{
					var c = shown[i];
					var dc = Columns[i + (checkCol ? 1 : 0)];
					dc.ReadOnly = ReadOnly || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly;
					dc.HeaderCell.SortGlyphDirection = c.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending : c.SortOrder == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
				}
				Rows.Clear();
				if (Columns.Count > 0) for (int h = 0; h < v.RowCount; h++) Rows.Add(RowValues(h));
				// The new-item row: a blank row below the others whose first value adds a row to the bound list.
				if (Columns.Count > 0 && HasNewItemRow) Rows.Add();
				ApplyFocus(v.FocusedRowHandle);
				ApplySelection();
			}
			finally { syncing = false; }
		}

		object[] RowValues(int h)
		{
			var vals = new List<object>();
			if (checkCol) vals.Add(view.IsRowSelected(h));
			foreach (var c in shown)
			{
				var value = view.GetRowCellValue(h, c);
				vals.Add(Columns[vals.Count] is DataGridViewCheckBoxColumn ? (object)(value is bool b && b) : view.GetDisplayText(view.GetDataSourceRowIndex(h), c, value));
			}
			return vals.ToArray();
		}

		public void RefreshRow(ColumnView v, int h)
		{
			if (v != view || h < 0 || h >= Rows.Count) return;
			syncing = true;
			try { var vals = RowValues(h); for (int i = 0; i < vals.Length && i < Columns.Count; i++) Rows[h].Cells[i].Value = vals[i]; }
			finally { syncing = false; }
		}

		void ApplySelection()
		{
			for (int h = 0; h < Rows.Count; h++)
			{
				bool s = view.IsRowSelected(h);
				if (Rows[h].Selected != s) Rows[h].Selected = s;
				if (checkCol && !Equals(Rows[h].Cells[0].Value, s)) Rows[h].Cells[0].Value = s;
			}
		}

		void ApplyFocus(int h)
		{
			if (h < 0 || h >= Rows.Count || Columns.Count == 0) { if (Rows.Count == 0) return; CurrentCell = null; return; }
			int ci = view.focusedColumn != null ? shown.IndexOf(view.focusedColumn) + (checkCol ? 1 : 0) : -1;
			if (ci < 0) ci = CurrentCell != null && CurrentCell.ColumnIndex < Columns.Count ? CurrentCell.ColumnIndex : (checkCol && Columns.Count > 1 ? 1 : 0);
			if (CurrentCell == null || CurrentCell.RowIndex != h || CurrentCell.ColumnIndex != ci)
			{
				try { CurrentCell = Rows[h].Cells[ci]; } catch (InvalidOperationException) { }
				ApplySelection();
			}
		}

		public void ShowSelection(ColumnView v) { if (v != view) return; syncing = true; try { ApplySelection(); } finally { syncing = false; } }
		public void ShowFocus(ColumnView v) => ShowFocus(v, v.FocusedRowHandle);
		public void ShowFocus(ColumnView v, int h)
		{
			if (v != view) return;
			syncing = true;
			try { ApplyFocus(h); if (h >= 0 && h < Rows.Count && !Rows[h].Displayed) FirstDisplayedScrollingRowIndex = h; }
			catch (InvalidOperationException) { }
			finally { syncing = false; }
		}

		public GridHitInfo HitInfo(ColumnView v, Point pt)
		{
			var hi = v is GridView gv ? gv.NewHitInfo(pt) : new GridHitInfo { HitPoint = pt };
			if (v != view) return hi;
			var t = HitTest(pt.X, pt.Y);
			var c = t.ColumnIndex >= 0 && t.ColumnIndex < Columns.Count ? Columns[t.ColumnIndex].Tag as GridColumn : null;
			hi.Column = c;
			switch (t.Type)
			{
				case DataGridViewHitTestType.Cell:
					hi.RowHandle = t.RowIndex;
					hi.HitTest = c == null ? GridHitTest.CheckBoxSelector : GridHitTest.RowCell;
					break;
				case DataGridViewHitTestType.ColumnHeader: hi.HitTest = c == null ? GridHitTest.ColumnPanel : GridHitTest.Column; break;
				case DataGridViewHitTestType.RowHeader: hi.RowHandle = t.RowIndex; hi.HitTest = GridHitTest.RowIndicator; break;
				case DataGridViewHitTestType.TopLeftHeader: hi.HitTest = GridHitTest.ColumnPanel; break;
				case DataGridViewHitTestType.VerticalScrollBar: hi.HitTest = GridHitTest.VScrollBar; break;
				case DataGridViewHitTestType.HorizontalScrollBar: hi.HitTest = GridHitTest.HScrollBar; break;
				default: hi.HitTest = GridHitTest.EmptyRow; break;
			}
			return hi;
		}

		protected override void OnCurrentCellChanged(EventArgs e)
		{
			base.OnCurrentCellChanged(e);
			if (syncing || view == null || CurrentCell == null || CurrentCell.RowIndex >= view.RowCount) return;
			// The row first: a new focused column shows the focus again, on the focused row.
			var c = Columns[CurrentCell.ColumnIndex].Tag as GridColumn;
			view.SetFocus(CurrentCell.RowIndex, false);
			if (c != null && c != view.focusedColumn) view.FocusedColumn = c;
		}

		protected override void OnSelectionChanged(EventArgs e)
		{
			base.OnSelectionChanged(e);
			if (syncing || view == null) return;
			// With check boxes only the ticks select; otherwise the rows the user selected are the selection.
			if (!checkCol) view.SetSelectionFromGrid(SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).Where(h => h < view.RowCount));
			syncing = true;
			try { ApplySelection(); } finally { syncing = false; }
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			var v = view;
			var hit = v == null ? null : HitInfo(v, e.Location);
			if (hit != null && e.Button == MouseButtons.Left && hit.HitTest == GridHitTest.CheckBoxSelector)
			{
				v.InvertRowSelection(hit.RowHandle);
				v.SetFocus(hit.RowHandle, true);
				Forward(e, v.RaiseMouseDown, owner.RaiseMouseDown);
				return;
			}
			// With check boxes, a click on a row ticks that row alone (Ctrl+click adds or removes it).
			if (checkCol && hit != null && e.Button == MouseButtons.Left && hit.HitTest == GridHitTest.RowCell && hit.RowHandle >= 0)
			{
				if ((ModifierKeys & Keys.Control) != 0) v.InvertRowSelection(hit.RowHandle);
				else { v.ClearSelection(); v.SelectRow(hit.RowHandle); }
			}
			if (hit != null && e.Button == MouseButtons.Left && hit.HitTest == GridHitTest.Column && hit.Column.OptionsColumn.AllowSort)
			{
				var c = hit.Column;
				var next = c.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
				var keep = v.SortInfo.Cast<GridColumnSortInfo>().Take(v.GroupCount).Where(i => i.Column != c).ToList();
				if ((ModifierKeys & Keys.Shift) != 0) keep = v.SortInfo.Cast<GridColumnSortInfo>().Where(i => i.Column != c).ToList();
				keep.Add(new GridColumnSortInfo(c, next));
				v.SortInfo.ClearAndAddRange(keep.ToArray(), v.GroupCount);
			}
			if (hit != null && e.Button == MouseButtons.Right && hit.RowHandle >= 0 && !v.IsRowSelected(hit.RowHandle)) v.FocusedRowHandle = hit.RowHandle;
			else base.OnMouseDown(e);
			Forward(e, v == null ? (Action<MouseEventArgs>)null : v.RaiseMouseDown, owner.RaiseMouseDown);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			var v = view;
			Forward(e, v == null ? (Action<MouseEventArgs>)null : v.RaiseMouseUp, owner.RaiseMouseUp);
			if (v is GridView gv && e.Button == MouseButtons.Right)
			{
				var hit = HitInfo(v, e.Location);
				// Only Column, Row and User menus are told apart here. DevExpress also raises
				// group-panel, footer-summary and auto-filter menus for those areas.
				var args = new PopupMenuShowingEventArgs(hit.InColumnPanel ? GridMenuType.Column : hit.InRow ? GridMenuType.Row : GridMenuType.User, hit, e.Location);
				if (gv.RaisePopupMenuShowing(hit, e.Location, args)) ShowMenu(args.Menu, e.Location);
			}
		}

		void ShowMenu(Menu.GridViewMenu menu, Point pt)
		{
			var strip = new ContextMenuStrip();
			foreach (var item in menu.Items) strip.Items.Add(MenuItem(item));
			strip.Show(this, pt);
		}

		// A caller's menu item is shown by its caption; a click raises its Click event.
		static ToolStripItem MenuItem(object item)
		{
			if (item is ToolStripItem ti) return ti;
			var t = item.GetType();
			var caption = Convert.ToString(t.GetProperty("Caption")?.GetValue(item) ?? t.GetProperty("Text")?.GetValue(item) ?? item);
			var mi = new ToolStripMenuItem(caption);
			mi.Click += (s, e) =>
			{
				for (var bt = t; bt != null; bt = bt.BaseType)
					if (bt.GetField("Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.GetValue(item) is Delegate d) { d.DynamicInvoke(item, EventArgs.Empty); return; }
			};
			return mi;
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			if (view is GridView gv) gv.RaiseRowClick(e, HitInfo(view, e.Location));
			view?.RaiseClick(e);
			owner.RaiseMouseClick(e);
		}

		protected override void OnDoubleClick(EventArgs e)
		{
			base.OnDoubleClick(e);
			view?.RaiseDoubleClick(e is MouseEventArgs ? e : new MouseEventArgs(Control.MouseButtons, 2, PointToClient(MousePosition).X, PointToClient(MousePosition).Y, 0));
			owner.RaiseDoubleClick(e);
		}

		protected override void OnMouseMove(MouseEventArgs e) { base.OnMouseMove(e); owner.RaiseMouseMove(e); }

		protected override void OnKeyDown(KeyEventArgs e)
		{
			view?.RaiseKeyDown(e);
			if (!e.Handled) owner.RaiseKeyDown(e);
			if (!e.Handled) base.OnKeyDown(e);
		}


		protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
		{
			base.OnCellBeginEdit(e);
			if (!e.Cancel && view != null && !view.RaiseShowingEditor()) e.Cancel = true;
			if (Columns[e.ColumnIndex].Tag is GridColumn c && c.ColumnEdit is XtraEditors.Repository.RepositoryItem ri && (ri.ReadOnly || ri is XtraEditors.Repository.RepositoryItemButtonEdit be && be.TextEditStyle != XtraEditors.Controls.TextEditStyles.Standard)) e.Cancel = true;
			// In edit-form mode the row is edited in its edit form, not in the cell.
			if (!e.Cancel && view is GridView gv && Equals(gv.OptionsBehavior.EditingMode, GridEditingMode.EditForm))
			{
				e.Cancel = true;
				BeginInvoke(new Action(gv.ShowEditForm));
			}
		}

		/// <summary>A cell with a button editor raises its first button's click; a check editor raises CheckedChanged after the value is written.</summary>
		protected override void OnCellClick(DataGridViewCellEventArgs e)
		{
			base.OnCellClick(e);
			// Any click in the cell raises the first button's click here. In DevExpress, only a
			// press on the button itself does.
			if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && Columns[e.ColumnIndex].Tag is GridColumn c && c.ColumnEdit is XtraEditors.Repository.RepositoryItemButtonEdit be && be.Buttons.Count > 0 && !ReadOnly)
				be.RaiseButtonClick(be, new XtraEditors.Controls.ButtonPressedEventArgs(be.Buttons[0]));
		}

		protected override void OnCellEndEdit(DataGridViewCellEventArgs e) { base.OnCellEndEdit(e); view?.RaiseHiddenEditor(); }

		protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
		{
			base.OnCellValueChanged(e);
			if (syncing || view == null || e.RowIndex < 0 || e.ColumnIndex < 0 || !(Columns[e.ColumnIndex].Tag is GridColumn c)) return;
			var value = Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
			if (e.RowIndex >= view.RowCount)
			{
				// Added once the editor has closed, since adding draws the rows anew.
				var v = view;
				BeginInvoke((MethodInvoker)(() =>
				{
					int next = CurrentCell?.ColumnIndex ?? e.ColumnIndex;
					var source = (BindingSource)owner.DataSource;
					var row = source.AddNew();
					source.EndEdit();
					int h = v.GetRowHandle(source.IndexOf(row));
					v.SetRowCellValue(h, c, value);
					if (Columns[next].Tag is GridColumn nc) v.FocusedColumn = nc;
					v.FocusedRowHandle = h;
					RefreshRow(v, h);
					(v as GridView)?.RaiseRowUpdated(h);
				}));
				return;
			}
			view.SetRowCellValue(e.RowIndex, c, value);
			(view as GridView)?.RaiseRowUpdated(e.RowIndex);
			if (c.ColumnEdit is XtraEditors.Repository.RepositoryItemCheckEdit ce) ce.RaiseCheckedChanged(new XtraEditors.CheckEdit { Checked = value is bool b && b }, EventArgs.Empty);
		}

		protected override void OnCurrentCellDirtyStateChanged(EventArgs e)
		{
			base.OnCurrentCellDirtyStateChanged(e);
			if (IsCurrentCellDirty && CurrentCell is DataGridViewCheckBoxCell) CommitEdit(DataGridViewDataErrorContexts.Commit);
		}

		protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
		{
			base.OnCellFormatting(e);
			if (!(view is GridView gv) || e.RowIndex < 0 || e.RowIndex >= Rows.Count || e.ColumnIndex < 0) return;
			var a = new AppearanceBag();
			// Format rules that fit the row's value in their column give the row or that column their style.
			var column = Columns[e.ColumnIndex].Tag as GridColumn;
			foreach (var rule in gv.FormatRules.Where(r => r.Enabled && r.Column != null && (r.ApplyToRow || r.Column == column || r.ColumnApplyTo == column)))
			{
				if (!(rule.Rule is XtraEditors.FormatConditionRuleBase f) || !f.IsFit(gv.GetRowCellValue(e.RowIndex, rule.Column))) continue;
				// Only a matching rule's fore colour and font style are taken. Unlike DevExpress,
				// a rule's back colour is not applied to the cell.
				if (f.Appearance.Options.UseForeColor) a.ForeColor = f.Appearance.ForeColor;
				if (f.Appearance.Options.UseFont) a.FontStyleDelta |= f.Appearance.FontStyleDelta;
			}
			gv.RaiseStyles(e.RowIndex, null, a);
			if (Columns[e.ColumnIndex].Tag is GridColumn c) gv.RaiseStyles(e.RowIndex, c, a);
			if (!a.BackColor.IsEmpty) e.CellStyle.BackColor = a.BackColor;
			if (!a.ForeColor.IsEmpty) e.CellStyle.ForeColor = a.ForeColor;
			if (a.Font != null || a.FontStyleDelta != FontStyle.Regular) e.CellStyle.Font = new Font(a.Font ?? e.CellStyle.Font ?? Font, (a.Font ?? e.CellStyle.Font ?? Font).Style | a.FontStyleDelta);
		}

		/// <summary>
		/// Every data error is cancelled silently, and base is not called. So unlike a plain
		/// DataGridView, no DataError event is raised and no error dialog appears.
		/// </summary>
		protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e) { e.Cancel = true; }

		protected override void Dispose(bool disposing)
		{
			// Mono's DataGridView fails when its columns are cleared on dispose while rows remain.
			if (disposing) { syncing = true; try { Rows.Clear(); } catch (InvalidOperationException) { } }
			base.Dispose(disposing);
		}

		void Forward(MouseEventArgs e, Action<MouseEventArgs> toView, Action<MouseEventArgs> toGrid) { toView?.Invoke(e); toGrid(e); }
	}
}
