using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.Models.Instruments;

namespace dalleTia.Client.View.WinForms.Views.Instruments {
	partial class PropertiesSdView {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PropertiesSdView));
			mvvmContext = new DevExpress.Utils.MVVM.MVVMContext(components);
			bindingPropertiesSd = new System.Windows.Forms.BindingSource(components);
			gridPropertiesSd = new DevExpress.XtraGrid.GridControl();
			viewBandedPropertiesSd = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
			bandedGridColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			bandedGridColumn8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			repositoryItemCheckEditMaster = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			bandedGridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			bandedGridColumn5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			bandedGridColumn6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			bandedGridColumn7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			repositoryItemEditNotes = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			bandedGridColumn9 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			repositoryItemNoteButtons = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			viewPropertiesSd = new DevExpress.XtraGrid.Views.Grid.GridView();
			colName = new DevExpress.XtraGrid.Columns.GridColumn();
			colPlatNum = new DevExpress.XtraGrid.Columns.GridColumn();
			colEditNotes = new DevExpress.XtraGrid.Columns.GridColumn();
			colBlock = new DevExpress.XtraGrid.Columns.GridColumn();
			colLot = new DevExpress.XtraGrid.Columns.GridColumn();
			colPart = new DevExpress.XtraGrid.Columns.GridColumn();
			colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
			colIsMaster = new DevExpress.XtraGrid.Columns.GridColumn();
			gridBandData = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			gridBandNotes = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			gridBandControl = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			imagesNoteButtons = new DevExpress.Utils.SvgImageCollection(components);
			((System.ComponentModel.ISupportInitialize)mvvmContext).BeginInit();
			((System.ComponentModel.ISupportInitialize)bindingPropertiesSd).BeginInit();
			((System.ComponentModel.ISupportInitialize)gridPropertiesSd).BeginInit();
			((System.ComponentModel.ISupportInitialize)viewBandedPropertiesSd).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCheckEditMaster).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemEditNotes).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemNoteButtons).BeginInit();
			((System.ComponentModel.ISupportInitialize)viewPropertiesSd).BeginInit();
			((System.ComponentModel.ISupportInitialize)imagesNoteButtons).BeginInit();
			SuspendLayout();
			// 
			// mvvmContext
			// 
			mvvmContext.ContainerControl = this;
			mvvmContext.ViewModelType = typeof(PropertiesSdViewModel);
			// 
			// bindingPropertiesSd
			// 
			bindingPropertiesSd.DataSource = typeof(SubdivisionProperty);
			// 
			// gridPropertiesSd
			// 
			gridPropertiesSd.DataSource = bindingPropertiesSd;
			gridPropertiesSd.Dock = System.Windows.Forms.DockStyle.Fill;
			gridPropertiesSd.Location = new System.Drawing.Point(0, 0);
			gridPropertiesSd.MainView = viewBandedPropertiesSd;
			gridPropertiesSd.Name = "gridPropertiesSd";
			gridPropertiesSd.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCheckEditMaster, repositoryItemEditNotes, repositoryItemNoteButtons });
			gridPropertiesSd.Size = new System.Drawing.Size(599, 503);
			gridPropertiesSd.TabIndex = 0;
			gridPropertiesSd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewBandedPropertiesSd, viewPropertiesSd });
			// 
			// viewBandedPropertiesSd
			// 
			viewBandedPropertiesSd.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] { gridBandData, gridBandNotes, gridBandControl });
			viewBandedPropertiesSd.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] { bandedGridColumn1, bandedGridColumn2, bandedGridColumn3, bandedGridColumn4, bandedGridColumn5, bandedGridColumn6, bandedGridColumn7, bandedGridColumn8, bandedGridColumn9 });
			viewBandedPropertiesSd.DetailHeight = 239;
			viewBandedPropertiesSd.FixedLineWidth = 1;
			viewBandedPropertiesSd.GridControl = gridPropertiesSd;
			viewBandedPropertiesSd.GroupCount = 1;
			viewBandedPropertiesSd.GroupFormat = "[#image]{1} {2}";
			viewBandedPropertiesSd.Name = "viewBandedPropertiesSd";
			viewBandedPropertiesSd.OptionsBehavior.AutoExpandAllGroups = true;
			viewBandedPropertiesSd.OptionsSelection.CheckBoxSelectorColumnWidth = 24;
			viewBandedPropertiesSd.OptionsSelection.CheckBoxSelectorField = "Selected";
			viewBandedPropertiesSd.OptionsView.AllowHtmlDrawGroups = false;
			viewBandedPropertiesSd.OptionsView.ColumnAutoWidth = true;
			viewBandedPropertiesSd.OptionsView.ShowBands = false;
			viewBandedPropertiesSd.OptionsView.ShowChildrenInGroupPanel = true;
			viewBandedPropertiesSd.OptionsView.ShowColumnHeaders = false;
			viewBandedPropertiesSd.OptionsView.ShowGroupPanel = false;
			viewBandedPropertiesSd.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
			viewBandedPropertiesSd.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridMergedColumnSortInfo(new DevExpress.XtraGrid.Columns.GridColumn[] { bandedGridColumn1, bandedGridColumn2 }, new DevExpress.Data.ColumnSortOrder[] { DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Data.ColumnSortOrder.Ascending }) });
			viewBandedPropertiesSd.FocusedRowObjectChanged += ViewBandedPropertiesSd_FocusedRowObjectChanged;
			viewBandedPropertiesSd.BeforeLeaveRow += ViewBandedPropertiesSd_BeforeLeaveRow;
			viewBandedPropertiesSd.DataSourceChanged += ViewBandedPropertiesSd_DataSourceChanged;
			// 
			// bandedGridColumn4
			// 
			bandedGridColumn4.DisplayFormat.FormatString = "B: {0}";
			bandedGridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			bandedGridColumn4.FieldName = "Block";
			bandedGridColumn4.MinWidth = 13;
			bandedGridColumn4.Name = "bandedGridColumn4";
			bandedGridColumn4.OptionsColumn.AllowEdit = false;
			bandedGridColumn4.OptionsColumn.ReadOnly = true;
			bandedGridColumn4.Visible = true;
			bandedGridColumn4.Width = 200;
			// 
			// bandedGridColumn1
			// 
			bandedGridColumn1.FieldName = "Name";
			bandedGridColumn1.Name = "bandedGridColumn1";
			bandedGridColumn1.OptionsColumn.AllowEdit = false;
			bandedGridColumn1.OptionsColumn.ReadOnly = true;
			bandedGridColumn1.Width = 79;
			// 
			// bandedGridColumn2
			// 
			bandedGridColumn2.FieldName = "PlatNum";
			bandedGridColumn2.MinWidth = 13;
			bandedGridColumn2.Name = "bandedGridColumn2";
			bandedGridColumn2.OptionsColumn.AllowEdit = false;
			bandedGridColumn2.OptionsColumn.ReadOnly = true;
			bandedGridColumn2.Width = 80;
			// 
			// bandedGridColumn8
			// 
			bandedGridColumn8.Caption = "M";
			bandedGridColumn8.ColumnEdit = repositoryItemCheckEditMaster;
			bandedGridColumn8.FieldName = "IsSubdivisionMaster";
			bandedGridColumn8.Name = "bandedGridColumn8";
			bandedGridColumn8.OptionsColumn.AllowEdit = false;
			bandedGridColumn8.OptionsColumn.ReadOnly = true;
			bandedGridColumn8.Width = 20;
			// 
			// repositoryItemCheckEditMaster
			// 
			repositoryItemCheckEditMaster.AutoHeight = false;
			repositoryItemCheckEditMaster.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.CheckBox2;
			repositoryItemCheckEditMaster.Name = "repositoryItemCheckEditMaster";
			repositoryItemCheckEditMaster.ReadOnly = true;
			// 
			// bandedGridColumn3
			// 
			bandedGridColumn3.Caption = " ";
			bandedGridColumn3.ColumnEdit = repositoryItemCheckEditMaster;
			bandedGridColumn3.Name = "bandedGridColumn3";
			bandedGridColumn3.OptionsColumn.AllowEdit = false;
			bandedGridColumn3.Width = 40;
			// 
			// bandedGridColumn5
			// 
			bandedGridColumn5.DisplayFormat.FormatString = "L: {0}";
			bandedGridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			bandedGridColumn5.FieldName = "Lot";
			bandedGridColumn5.MinWidth = 13;
			bandedGridColumn5.Name = "bandedGridColumn5";
			bandedGridColumn5.OptionsColumn.AllowEdit = false;
			bandedGridColumn5.OptionsColumn.ReadOnly = true;
			bandedGridColumn5.RowIndex = 1;
			bandedGridColumn5.Visible = true;
			bandedGridColumn5.Width = 150;
			// 
			// bandedGridColumn6
			// 
			bandedGridColumn6.DisplayFormat.FormatString = "P: {0}";
			bandedGridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			bandedGridColumn6.FieldName = "Part";
			bandedGridColumn6.MinWidth = 13;
			bandedGridColumn6.Name = "bandedGridColumn6";
			bandedGridColumn6.OptionsColumn.AllowEdit = false;
			bandedGridColumn6.OptionsColumn.ReadOnly = true;
			bandedGridColumn6.RowIndex = 1;
			bandedGridColumn6.Visible = true;
			bandedGridColumn6.Width = 50;
			// 
			// bandedGridColumn7
			// 
			bandedGridColumn7.Caption = "Notes";
			bandedGridColumn7.ColumnEdit = repositoryItemEditNotes;
			bandedGridColumn7.FieldName = "Notes";
			bandedGridColumn7.Name = "bandedGridColumn7";
			bandedGridColumn7.RowCount = 2;
			bandedGridColumn7.Visible = true;
			bandedGridColumn7.Width = 333;
			// 
			// repositoryItemEditNotes
			// 
			repositoryItemEditNotes.AllowFocused = false;
			repositoryItemEditNotes.Name = "repositoryItemEditNotes";
			repositoryItemEditNotes.ReadOnly = true;
			// 
			// bandedGridColumn9
			// 
			bandedGridColumn9.Caption = " ";
			bandedGridColumn9.ColumnEdit = repositoryItemNoteButtons;
			bandedGridColumn9.FieldName = "EditingNotes";
			bandedGridColumn9.MinWidth = 10;
			bandedGridColumn9.Name = "bandedGridColumn9";
			bandedGridColumn9.OptionsColumn.FixedWidth = true;
			bandedGridColumn9.RowCount = 2;
			bandedGridColumn9.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
			bandedGridColumn9.Visible = true;
			bandedGridColumn9.Width = 40;
			// 
			// repositoryItemNoteButtons
			// 
			repositoryItemNoteButtons.AutoHeight = false;
			repositoryItemNoteButtons.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
			repositoryItemNoteButtons.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			repositoryItemNoteButtons.ImageOptions.SvgImageChecked = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("repositoryItemNoteButtons.ImageOptions.SvgImageChecked");
			repositoryItemNoteButtons.ImageOptions.SvgImageUnchecked = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("repositoryItemNoteButtons.ImageOptions.SvgImageUnchecked");
			repositoryItemNoteButtons.Name = "repositoryItemNoteButtons";
			repositoryItemNoteButtons.CheckedChanged += RepositoryItemNoteButtons_CheckedChanged;
			// 
			// viewPropertiesSd
			// 
			viewPropertiesSd.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colName, colPlatNum, colEditNotes, colBlock, colLot, colPart, colNotes, colIsMaster });
			viewPropertiesSd.DetailHeight = 239;
			viewPropertiesSd.FixedLineWidth = 1;
			viewPropertiesSd.GridControl = gridPropertiesSd;
			viewPropertiesSd.GroupCount = 1;
			viewPropertiesSd.GroupFormat = "[#image]{1} {2}";
			viewPropertiesSd.Name = "viewPropertiesSd";
			viewPropertiesSd.OptionsBehavior.AutoExpandAllGroups = true;
			viewPropertiesSd.OptionsBehavior.Editable = false;
			viewPropertiesSd.OptionsBehavior.ReadOnly = true;
			viewPropertiesSd.OptionsSelection.CheckBoxSelectorColumnWidth = 24;
			viewPropertiesSd.OptionsSelection.CheckBoxSelectorField = "Selected";
			viewPropertiesSd.OptionsView.AllowHtmlDrawGroups = false;
			viewPropertiesSd.OptionsView.ShowGroupPanel = false;
			viewPropertiesSd.OptionsView.ShowPreview = true;
			viewPropertiesSd.PreviewFieldName = "Notes";
			viewPropertiesSd.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridMergedColumnSortInfo(new DevExpress.XtraGrid.Columns.GridColumn[] { colName, colPlatNum }, new DevExpress.Data.ColumnSortOrder[] { DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Data.ColumnSortOrder.Ascending }) });
			// 
			// colName
			// 
			colName.FieldName = "Name";
			colName.MinWidth = 13;
			colName.Name = "colName";
			colName.OptionsColumn.ReadOnly = true;
			colName.Visible = true;
			colName.VisibleIndex = 0;
			colName.Width = 50;
			// 
			// colPlatNum
			// 
			colPlatNum.FieldName = "PlatNum";
			colPlatNum.MinWidth = 13;
			colPlatNum.Name = "colPlatNum";
			colPlatNum.OptionsColumn.ReadOnly = true;
			colPlatNum.Visible = true;
			colPlatNum.VisibleIndex = 0;
			colPlatNum.Width = 50;
			// 
			// colEditNotes
			// 
			colEditNotes.Caption = " ";
			colEditNotes.MaxWidth = 24;
			colEditNotes.Name = "colEditNotes";
			colEditNotes.Visible = true;
			colEditNotes.VisibleIndex = 0;
			colEditNotes.Width = 24;
			// 
			// colBlock
			// 
			colBlock.FieldName = "Block";
			colBlock.MinWidth = 13;
			colBlock.Name = "colBlock";
			colBlock.OptionsColumn.ReadOnly = true;
			colBlock.Visible = true;
			colBlock.VisibleIndex = 1;
			colBlock.Width = 50;
			// 
			// colLot
			// 
			colLot.FieldName = "Lot";
			colLot.MinWidth = 13;
			colLot.Name = "colLot";
			colLot.OptionsColumn.ReadOnly = true;
			colLot.Visible = true;
			colLot.VisibleIndex = 2;
			colLot.Width = 50;
			// 
			// colPart
			// 
			colPart.FieldName = "Part";
			colPart.MinWidth = 13;
			colPart.Name = "colPart";
			colPart.OptionsColumn.ReadOnly = true;
			colPart.Visible = true;
			colPart.VisibleIndex = 3;
			colPart.Width = 50;
			// 
			// colNotes
			// 
			colNotes.Caption = "Notes";
			colNotes.FieldName = "Notes";
			colNotes.Name = "colNotes";
			colNotes.OptionsColumn.ReadOnly = true;
			colNotes.Width = 50;
			// 
			// colIsMaster
			// 
			colIsMaster.Caption = "M";
			colIsMaster.ColumnEdit = repositoryItemCheckEditMaster;
			colIsMaster.FieldName = "IsSubdivisionMaster";
			colIsMaster.MaxWidth = 24;
			colIsMaster.Name = "colIsMaster";
			colIsMaster.OptionsColumn.AllowEdit = false;
			colIsMaster.OptionsColumn.ReadOnly = true;
			colIsMaster.Width = 24;
			// 
			// gridBandData
			// 
			gridBandData.Caption = "gridBand1";
			gridBandData.Columns.Add(bandedGridColumn4);
			gridBandData.Columns.Add(bandedGridColumn1);
			gridBandData.Columns.Add(bandedGridColumn2);
			gridBandData.Columns.Add(bandedGridColumn8);
			gridBandData.Columns.Add(bandedGridColumn3);
			gridBandData.Columns.Add(bandedGridColumn5);
			gridBandData.Columns.Add(bandedGridColumn6);
			gridBandData.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			gridBandData.Name = "gridBandData";
			gridBandData.OptionsBand.FixedWidth = true;
			gridBandData.OptionsBand.ShowCaption = false;
			gridBandData.VisibleIndex = 0;
			gridBandData.Width = 200;
			// 
			// gridBandNotes
			// 
			gridBandNotes.Caption = "gridBand2";
			gridBandNotes.Columns.Add(bandedGridColumn7);
			gridBandNotes.Name = "gridBandNotes";
			gridBandNotes.OptionsBand.ShowCaption = false;
			gridBandNotes.VisibleIndex = 1;
			gridBandNotes.Width = 333;
			// 
			// gridBandControl
			// 
			gridBandControl.Columns.Add(bandedGridColumn9);
			gridBandControl.Name = "gridBandControl";
			gridBandControl.VisibleIndex = 2;
			gridBandControl.Width = 40;
			// 
			// imagesNoteButtons
			// 
			imagesNoteButtons.ImageSize = new System.Drawing.Size(32, 32);
			imagesNoteButtons.Add("Edit", "image://svgimages/icon builder/actions_edit.svg");
			imagesNoteButtons.Add("Save", "image://svgimages/diagramicons/save.svg");
			// 
			// PropertiesSdView
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(gridPropertiesSd);
			Name = "PropertiesSdView";
			Size = new System.Drawing.Size(599, 503);
			Load += PropertiesSdView_Load;
			((System.ComponentModel.ISupportInitialize)mvvmContext).EndInit();
			((System.ComponentModel.ISupportInitialize)bindingPropertiesSd).EndInit();
			((System.ComponentModel.ISupportInitialize)gridPropertiesSd).EndInit();
			((System.ComponentModel.ISupportInitialize)viewBandedPropertiesSd).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCheckEditMaster).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemEditNotes).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemNoteButtons).EndInit();
			((System.ComponentModel.ISupportInitialize)viewPropertiesSd).EndInit();
			((System.ComponentModel.ISupportInitialize)imagesNoteButtons).EndInit();
			ResumeLayout(false);
		}
		#endregion

		private DevExpress.Utils.MVVM.MVVMContext mvvmContext;
		private System.Windows.Forms.BindingSource bindingPropertiesSd;
		private DevExpress.XtraGrid.GridControl gridPropertiesSd;
		private DevExpress.XtraGrid.Views.Grid.GridView viewPropertiesSd;
		private DevExpress.XtraGrid.Columns.GridColumn colName;
		private DevExpress.XtraGrid.Columns.GridColumn colPlatNum;
		private DevExpress.XtraGrid.Columns.GridColumn colBlock;
		private DevExpress.XtraGrid.Columns.GridColumn colLot;
		private DevExpress.XtraGrid.Columns.GridColumn colPart;
		private DevExpress.XtraGrid.Columns.GridColumn colNotes;
		private DevExpress.XtraGrid.Columns.GridColumn colIsMaster;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditMaster;
		private DevExpress.XtraGrid.Columns.GridColumn colEditNotes;
		private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView viewBandedPropertiesSd;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn4;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn8;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn5;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn6;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn7;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemEditNotes;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn9;
		private DevExpress.Utils.SvgImageCollection imagesNoteButtons;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemNoteButtons;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandData;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandNotes;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandControl;
	}
}
