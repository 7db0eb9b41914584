/*
 * Shows parcel rows from a chosen table in a read-only grid, filtered by up to ten checked areas.
 * On load, the control registers itself as the callback of the view model held by mvvmContext.
 * ReloadTables fills the table combo, and its selection loads that table's areas. Closing the area
 * popup fetches the rows for the checked areas into bindingParcels. Selecting grid rows passes
 * their _ParcelID values to the view model's ShowOverlayArea.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils.MVVM;
using DevExpress.Utils.Win;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;

using dalleTia.Client.Model.DataSets.Maps;
using dalleTia.Client.Model.Models.Maps;

namespace dalleTia.Client.View.WinForms.Views.Maps;
public class MapDataView : XtraUserControl, MapDataViewModel.ICallback {

	private IContainer components;
	private MVVMContext mvvmContext;
	private LayoutControl layoutControl;
	private LayoutControlGroup Root;
	private DevExpress.XtraGrid.GridControl gridParcels;
	private GridView viewParcels;
	private CheckedComboBoxEdit comboAreas;
	private LayoutControlItem layoutControlAreas;
	private LayoutControlItem layoutControlGridParcels;
	private ComboBoxEdit comboTables;
	private LayoutControlItem layoutControlTables;
	private BindingSource bindingParcels;

	public MapDataView() {
		InitializeComponent();
	}

	/// <summary>
	/// Only called from Load when not in design mode; the view model sets up its bindings before
	/// this control becomes its callback.
	/// </summary>
	void InitializeBindings() {
		var viewContext = mvvmContext.OfType<MapDataViewModel>();
		viewContext.ViewModel.InitializeBindings();
		viewContext.ViewModel.Callback = this;
	}

	private void MvvmContext_ViewModelCreate(object sender, ViewModelCreateEventArgs e) {
	}

	private void MvvmContext_ViewModelSet(object sender, ViewModelSetEventArgs e) {
	}

	/// <summary>
	/// Clears and refills the table names, then selects the first one; changing that selection runs
	/// ComboTables_SelectedValueChanged, which loads the areas.
	/// </summary>
	public async void ReloadTables() {
		var len = await mvvmContext.OfType<MapDataViewModel>().ViewModel.ListParcelTableNames();
		var items = comboTables.Properties.Items;
		items.Clear();
		items.AddRange(len.Select(t => t.TableName).ToArray());
		if(items.Count > 0) { comboTables.SelectedIndex = 0; }
	}

	/// <summary>
	/// Clearing the area items discards any areas checked for the previous table.
	/// </summary>
	private async void ComboTables_SelectedValueChanged(object sender, System.EventArgs e) {
		var table = System.Convert.ToString(comboTables.SelectedItem);
		var viewContext = mvvmContext.OfType<MapDataViewModel>();

		var list = await viewContext.ViewModel.ListParcelAreas(table);

		var items = comboAreas.Properties.Items;
		items.Clear();
		items.AddRange(list.ToArray());
		viewContext.ViewModel.ShowCurrentAreaTable();
	}
	/// <summary>
	/// Attached on each popup and detached in ComboAreas_Closed, so the handler is attached only
	/// once while the list is open.
	/// </summary>
	private void ComboAreas_Popup(object sender, System.EventArgs e) {
		if((sender as IPopupControl).PopupWindow is CheckedPopupContainerForm form && form.ActiveControl is CheckedListBoxControl controlList) {
			controlList.ItemChecking += OnItemChecking;
		}
	}
	/// <summary>
	/// Only a new check is limited; unchecking is always allowed. With 10 items checked, checking
	/// an 11th is cancelled.
	/// </summary>
	void OnItemChecking(object sender, ItemCheckingEventArgs e) {
		var list = sender as CheckedListBoxControl;
		if(list != null)
			e.Cancel = e.NewValue == CheckState.Checked && list.CheckedItemsCount >= 10;
	}

	private async void ComboAreas_Closed(object sender, ClosedEventArgs e) {
		var table = System.Convert.ToString(comboTables.SelectedItem);
		if((sender as IPopupControl).PopupWindow is CheckedPopupContainerForm form && form.ActiveControl is CheckedListBoxControl controlList) {
			controlList.ItemChecking -= OnItemChecking;
		}

		// The list may be empty if nothing is checked; it is still passed to GetAreaTable.
		List<object> list = new List<object>();
		foreach(CheckedListBoxItem item in comboAreas.Properties.Items) {
			if(item.CheckState == CheckState.Checked) {
				list.Add(item.Value);
			}
		}
		var viewContext = mvvmContext.OfType<MapDataViewModel>();
		var parcels = await viewContext.ViewModel.GetAreaTable(table, list);

		bindingParcels.DataSource = parcels;
		// Columns starting with "_Parcel" (any case) are hidden but stay in the data, so the
		// selection handler can still read _ParcelID.
		foreach(GridColumn item in viewParcels.Columns) {
			if(item.FieldName?.StartsWith("_Parcel", System.StringComparison.CurrentCultureIgnoreCase) ?? false) {
				item.Visible = false;
			}
		}
		viewContext.ViewModel.ShowCurrentAreaTable();
	}

	private void BindingParcels_CurrentChanged(object sender, System.EventArgs e) {
	}

	/// <summary>
	/// Rows ticked in the checkbox column take precedence; with none ticked, the focused row is
	/// used if its handle is non-negative. The list may be empty and is still sent.
	/// </summary>
	private void ViewParcels_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e) {
		var list = new List<int>();
		var selectedRows = viewParcels.GetSelectedRows();
		if (selectedRows != null && selectedRows.Length > 0) {
			for (int i = 0; i < selectedRows.Length; i++) {
				var value = System.Convert.ToInt32((viewParcels.GetRow(selectedRows[i]) as DataRowView)["_ParcelID"]);
				list.Add(value);

			}
		} else {
			var focusedRow = viewParcels.FocusedRowHandle;
			if(focusedRow >= 0) {

				var value = System.Convert.ToInt32((viewParcels.GetRow(focusedRow) as DataRowView)["_ParcelID"]);
				list.Add(value);
			}
		}
		var viewContext = mvvmContext.OfType<MapDataViewModel>();
		viewContext.ViewModel.ShowOverlayArea(list);
	}

	private void MapDataView_Load(object sender, System.EventArgs e) {
		if(!mvvmContext.IsDesignMode) {
			InitializeBindings();
		}

	}

	/// <summary>
	/// components owns mvvmContext and bindingParcels, so they are disposed with it.
	/// </summary>
	protected override void Dispose(bool disposing) {
		if(disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent() {
		components = new Container();
		mvvmContext = new MVVMContext(components);
		layoutControl = new LayoutControl();
		comboTables = new ComboBoxEdit();
		gridParcels = new DevExpress.XtraGrid.GridControl();
		bindingParcels = new BindingSource(components);
		viewParcels = new GridView();
		comboAreas = new CheckedComboBoxEdit();
		Root = new LayoutControlGroup();
		layoutControlAreas = new LayoutControlItem();
		layoutControlGridParcels = new LayoutControlItem();
		layoutControlTables = new LayoutControlItem();
		((ISupportInitialize)mvvmContext).BeginInit();
		((ISupportInitialize)layoutControl).BeginInit();
		layoutControl.SuspendLayout();
		((ISupportInitialize)comboTables.Properties).BeginInit();
		((ISupportInitialize)gridParcels).BeginInit();
		((ISupportInitialize)bindingParcels).BeginInit();
		((ISupportInitialize)viewParcels).BeginInit();
		((ISupportInitialize)comboAreas.Properties).BeginInit();
		((ISupportInitialize)Root).BeginInit();
		((ISupportInitialize)layoutControlAreas).BeginInit();
		((ISupportInitialize)layoutControlGridParcels).BeginInit();
		((ISupportInitialize)layoutControlTables).BeginInit();
		SuspendLayout();
		// mvvmContext
		mvvmContext.ContainerControl = this;
		mvvmContext.ViewModelType = typeof(MapDataViewModel);
		mvvmContext.ViewModelSet += MvvmContext_ViewModelSet;
		mvvmContext.ViewModelCreate += MvvmContext_ViewModelCreate;
		// layoutControl
		layoutControl.Controls.Add(comboTables);
		layoutControl.Controls.Add(gridParcels);
		layoutControl.Controls.Add(comboAreas);
		layoutControl.Dock = DockStyle.Fill;
		layoutControl.Location = new System.Drawing.Point(0, 0);
		layoutControl.Name = "layoutControl";
		layoutControl.Root = Root;
		layoutControl.Size = new System.Drawing.Size(655, 530);
		layoutControl.TabIndex = 0;
		layoutControl.Text = "layoutControl1";
		// comboTables
		comboTables.Location = new System.Drawing.Point(53, 12);
		comboTables.Name = "comboTables";
		comboTables.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
		comboTables.Size = new System.Drawing.Size(272, 20);
		comboTables.StyleController = layoutControl;
		comboTables.TabIndex = 6;
		comboTables.SelectedValueChanged += ComboTables_SelectedValueChanged;
		// gridParcels
		gridParcels.DataSource = bindingParcels;
		gridParcels.EmbeddedNavigator.Buttons.Append.Visible = false;
		gridParcels.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
		gridParcels.EmbeddedNavigator.Buttons.Edit.Visible = false;
		gridParcels.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
		gridParcels.EmbeddedNavigator.Buttons.Remove.Visible = false;
		gridParcels.Location = new System.Drawing.Point(12, 36);
		gridParcels.MainView = viewParcels;
		gridParcels.Name = "gridParcels";
		gridParcels.Size = new System.Drawing.Size(631, 482);
		gridParcels.TabIndex = 5;
		gridParcels.UseEmbeddedNavigator = true;
		gridParcels.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewParcels });
		// bindingParcels
		bindingParcels.CurrentChanged += BindingParcels_CurrentChanged;
		// viewParcels
		viewParcels.GridControl = gridParcels;
		viewParcels.Name = "viewParcels";
		viewParcels.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
		viewParcels.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
		viewParcels.OptionsBehavior.AllowIncrementalSearch = true;
		viewParcels.OptionsBehavior.Editable = false;
		viewParcels.OptionsBehavior.ReadOnly = true;
		viewParcels.OptionsFilter.ColumnFilterPopupMode = ColumnFilterPopupMode.Excel;
		viewParcels.OptionsFilter.UseNewCustomFilterDialog = true;
		viewParcels.OptionsFind.AlwaysVisible = true;
		viewParcels.OptionsSelection.CheckBoxSelectorColumnWidth = 24;
		viewParcels.OptionsSelection.MultiSelect = true;
		viewParcels.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
		viewParcels.OptionsView.ColumnAutoWidth = false;
		viewParcels.OptionsView.EnableAppearanceEvenRow = true;
		viewParcels.OptionsView.ShowAutoFilterRow = true;
		viewParcels.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
		viewParcels.SelectionChanged += ViewParcels_SelectionChanged;
		// comboAreas
		comboAreas.Location = new System.Drawing.Point(370, 12);
		comboAreas.Name = "comboAreas";
		comboAreas.Properties.AllowMultiSelect = true;
		comboAreas.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
		comboAreas.Properties.SelectAllItemVisible = false;
		comboAreas.Size = new System.Drawing.Size(273, 20);
		comboAreas.StyleController = layoutControl;
		comboAreas.TabIndex = 4;
		comboAreas.Popup += ComboAreas_Popup;
		comboAreas.Closed += ComboAreas_Closed;
		// Root
		Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
		Root.GroupBordersVisible = false;
		Root.Items.AddRange(new BaseLayoutItem[] { layoutControlAreas, layoutControlGridParcels, layoutControlTables });
		Root.Name = "Root";
		Root.Size = new System.Drawing.Size(655, 530);
		Root.TextVisible = false;
		// layoutControlAreas
		layoutControlAreas.Control = comboAreas;
		layoutControlAreas.Location = new System.Drawing.Point(317, 0);
		layoutControlAreas.Name = "layoutControlAreas";
		layoutControlAreas.Size = new System.Drawing.Size(318, 24);
		layoutControlAreas.Text = "Areas: ";
		layoutControlAreas.TextSize = new System.Drawing.Size(38, 13);
		// layoutControlGridParcels
		layoutControlGridParcels.Control = gridParcels;
		layoutControlGridParcels.Location = new System.Drawing.Point(0, 24);
		layoutControlGridParcels.Name = "layoutControlGridParcels";
		layoutControlGridParcels.Size = new System.Drawing.Size(635, 486);
		layoutControlGridParcels.TextSize = new System.Drawing.Size(0, 0);
		layoutControlGridParcels.TextVisible = false;
		// layoutControlTables
		layoutControlTables.Control = comboTables;
		layoutControlTables.Location = new System.Drawing.Point(0, 0);
		layoutControlTables.Name = "layoutControlTables";
		layoutControlTables.Size = new System.Drawing.Size(317, 24);
		layoutControlTables.Text = "Tables: ";
		layoutControlTables.TextSize = new System.Drawing.Size(38, 13);
		// MapDataView
		AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		Controls.Add(layoutControl);
		Name = "MapDataView";
		Size = new System.Drawing.Size(655, 530);
		Load += MapDataView_Load;
		((ISupportInitialize)mvvmContext).EndInit();
		((ISupportInitialize)layoutControl).EndInit();
		layoutControl.ResumeLayout(false);
		((ISupportInitialize)comboTables.Properties).EndInit();
		((ISupportInitialize)gridParcels).EndInit();
		((ISupportInitialize)bindingParcels).EndInit();
		((ISupportInitialize)viewParcels).EndInit();
		((ISupportInitialize)comboAreas.Properties).EndInit();
		((ISupportInitialize)Root).EndInit();
		((ISupportInitialize)layoutControlAreas).EndInit();
		((ISupportInitialize)layoutControlGridParcels).EndInit();
		((ISupportInitialize)layoutControlTables).EndInit();
		ResumeLayout(false);
	}
}
