namespace dalleTia.Client.View.WinForms.Views.Instruments
{
    partial class PropertiesStrView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            mvvmContext = new DevExpress.Utils.MVVM.MVVMContext(components);
            bindingPropertiesStr = new System.Windows.Forms.BindingSource(components);
            gridPropertiesStr = new DevExpress.XtraGrid.GridControl();
            viewBandedPropertiesStr = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandedGridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandedGridColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandedGridColumn5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandedGridColumn6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            repositoryItemQuarterEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            bandedGridColumn7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandedGridColumn8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            repositoryItemCheckEditIsMaster = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            bandedGridColumn9 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            repositoryItemEditNotes = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            bandedGridColumn10 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            repositoryItemNoteButtons = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            viewPropertiesStr = new DevExpress.XtraGrid.Views.Grid.GridView();
            colSection = new DevExpress.XtraGrid.Columns.GridColumn();
            colTownShip = new DevExpress.XtraGrid.Columns.GridColumn();
            colRange = new DevExpress.XtraGrid.Columns.GridColumn();
            colUSRS = new DevExpress.XtraGrid.Columns.GridColumn();
            colAcreage = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuarters = new DevExpress.XtraGrid.Columns.GridColumn();
            colLot = new DevExpress.XtraGrid.Columns.GridColumn();
            colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsMaster = new DevExpress.XtraGrid.Columns.GridColumn();
            gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gridBandControl = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            ((System.ComponentModel.ISupportInitialize)mvvmContext).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingPropertiesStr).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridPropertiesStr).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewBandedPropertiesStr).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemQuarterEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEditIsMaster).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemEditNotes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemNoteButtons).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewPropertiesStr).BeginInit();
            SuspendLayout();
            // 
            // mvvmContext
            // 
            mvvmContext.ContainerControl = this;
            mvvmContext.ViewModelType = typeof(dalleTia.Client.Model.Models.Instruments.PropertiesStrViewModel);
            // 
            // bindingPropertiesStr
            // 
            bindingPropertiesStr.DataSource = typeof(dalleTia.Client.Model.DataSets.Runsheets.TownshipProperty);
            // 
            // gridPropertiesStr
            // 
            gridPropertiesStr.DataSource = bindingPropertiesStr;
            gridPropertiesStr.Dock = System.Windows.Forms.DockStyle.Fill;
            gridPropertiesStr.Location = new System.Drawing.Point(0, 0);
            gridPropertiesStr.MainView = viewBandedPropertiesStr;
            gridPropertiesStr.Name = "gridPropertiesStr";
            gridPropertiesStr.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemQuarterEdit, repositoryItemCheckEditIsMaster, repositoryItemEditNotes, repositoryItemNoteButtons });
            gridPropertiesStr.Size = new System.Drawing.Size(599, 503);
            gridPropertiesStr.TabIndex = 0;
            gridPropertiesStr.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewBandedPropertiesStr, viewPropertiesStr });
            // 
            // viewBandedPropertiesStr
            // 
            viewBandedPropertiesStr.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] { gridBand1, gridBand2, gridBandControl });
            viewBandedPropertiesStr.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] { bandedGridColumn1, bandedGridColumn2, bandedGridColumn3, bandedGridColumn4, bandedGridColumn5, bandedGridColumn6, bandedGridColumn7, bandedGridColumn8, bandedGridColumn9, bandedGridColumn10 });
            viewBandedPropertiesStr.DetailHeight = 239;
            viewBandedPropertiesStr.FixedLineWidth = 1;
            viewBandedPropertiesStr.GridControl = gridPropertiesStr;
            viewBandedPropertiesStr.Name = "viewBandedPropertiesStr";
            viewBandedPropertiesStr.OptionsSelection.CheckBoxSelectorColumnWidth = 24;
            viewBandedPropertiesStr.OptionsSelection.CheckBoxSelectorField = "Selected";
            viewBandedPropertiesStr.OptionsView.ColumnAutoWidth = true;
            viewBandedPropertiesStr.OptionsView.ShowBands = false;
            viewBandedPropertiesStr.OptionsView.ShowColumnHeaders = false;
            viewBandedPropertiesStr.OptionsView.ShowGroupPanel = false;
            viewBandedPropertiesStr.FocusedRowObjectChanged += ViewBandPropertiesStr_FocusedRowObjectChanged;
            viewBandedPropertiesStr.BeforeLeaveRow += ViewBandPropertiesStr_BeforeLeaveRow;
            viewBandedPropertiesStr.DataSourceChanged += ViewBandPropertiesStr_DataSourceChanged;
            // 
            // bandedGridColumn1
            // 
            bandedGridColumn1.DisplayFormat.FormatString = "Sec: {0}";
            bandedGridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            bandedGridColumn1.FieldName = "Section";
            bandedGridColumn1.Name = "bandedGridColumn1";
            bandedGridColumn1.OptionsColumn.AllowEdit = false;
            bandedGridColumn1.OptionsColumn.ReadOnly = true;
            bandedGridColumn1.Visible = true;
            bandedGridColumn1.Width = 60;
            // 
            // bandedGridColumn2
            // 
            bandedGridColumn2.DisplayFormat.FormatString = "T: {0}";
            bandedGridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            bandedGridColumn2.FieldName = "TownShip";
            bandedGridColumn2.Name = "bandedGridColumn2";
            bandedGridColumn2.OptionsColumn.AllowEdit = false;
            bandedGridColumn2.OptionsColumn.ReadOnly = true;
            bandedGridColumn2.Visible = true;
            bandedGridColumn2.Width = 50;
            // 
            // bandedGridColumn3
            // 
            bandedGridColumn3.DisplayFormat.FormatString = "R: {0}";
            bandedGridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            bandedGridColumn3.FieldName = "Range";
            bandedGridColumn3.Name = "bandedGridColumn3";
            bandedGridColumn3.OptionsColumn.AllowEdit = false;
            bandedGridColumn3.OptionsColumn.ReadOnly = true;
            bandedGridColumn3.Visible = true;
            bandedGridColumn3.Width = 50;
            // 
            // bandedGridColumn4
            // 
            bandedGridColumn4.FieldName = "USRS";
            bandedGridColumn4.Name = "bandedGridColumn4";
            bandedGridColumn4.OptionsColumn.AllowEdit = false;
            bandedGridColumn4.OptionsColumn.ReadOnly = true;
            bandedGridColumn4.Visible = true;
            bandedGridColumn4.Width = 40;
            // 
            // bandedGridColumn5
            // 
            bandedGridColumn5.DisplayFormat.FormatString = "Ac: {0}";
            bandedGridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            bandedGridColumn5.FieldName = "Acreage";
            bandedGridColumn5.Name = "bandedGridColumn5";
            bandedGridColumn5.OptionsColumn.AllowEdit = false;
            bandedGridColumn5.OptionsColumn.ReadOnly = true;
            bandedGridColumn5.RowIndex = 1;
            bandedGridColumn5.Visible = true;
            bandedGridColumn5.Width = 60;
            // 
            // bandedGridColumn6
            // 
            bandedGridColumn6.Caption = "Quarters";
            bandedGridColumn6.ColumnEdit = repositoryItemQuarterEdit;
            bandedGridColumn6.FieldName = "Quarters";
            bandedGridColumn6.Name = "bandedGridColumn6";
            bandedGridColumn6.RowIndex = 1;
            bandedGridColumn6.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            bandedGridColumn6.Visible = true;
            bandedGridColumn6.Width = 100;
            // 
            // repositoryItemQuarterEdit
            // 
            repositoryItemQuarterEdit.AutoHeight = false;
            repositoryItemQuarterEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis) });
            repositoryItemQuarterEdit.Name = "repositoryItemQuarterEdit";
            repositoryItemQuarterEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // bandedGridColumn7
            // 
            bandedGridColumn7.DisplayFormat.FormatString = "L: {0}";
            bandedGridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            bandedGridColumn7.FieldName = "Lot";
            bandedGridColumn7.Name = "bandedGridColumn7";
            bandedGridColumn7.OptionsColumn.AllowEdit = false;
            bandedGridColumn7.OptionsColumn.ReadOnly = true;
            bandedGridColumn7.RowIndex = 1;
            bandedGridColumn7.Visible = true;
            bandedGridColumn7.Width = 40;
            // 
            // bandedGridColumn8
            // 
            bandedGridColumn8.Caption = "M";
            bandedGridColumn8.ColumnEdit = repositoryItemCheckEditIsMaster;
            bandedGridColumn8.FieldName = "IsTownshipMaster";
            bandedGridColumn8.Name = "bandedGridColumn8";
            bandedGridColumn8.OptionsColumn.AllowEdit = false;
            bandedGridColumn8.OptionsColumn.ReadOnly = true;
            bandedGridColumn8.Visible = true;
            bandedGridColumn8.Width = 20;
            // 
            // repositoryItemCheckEditIsMaster
            // 
            repositoryItemCheckEditIsMaster.AutoHeight = false;
            repositoryItemCheckEditIsMaster.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.CheckBox2;
            repositoryItemCheckEditIsMaster.Name = "repositoryItemCheckEditIsMaster";
            repositoryItemCheckEditIsMaster.ReadOnly = true;
            // 
            // bandedGridColumn9
            // 
            bandedGridColumn9.Caption = "Notes";
            bandedGridColumn9.ColumnEdit = repositoryItemEditNotes;
            bandedGridColumn9.FieldName = "Notes";
            bandedGridColumn9.Name = "bandedGridColumn9";
            bandedGridColumn9.RowCount = 2;
            bandedGridColumn9.Visible = true;
            bandedGridColumn9.Width = 250;
            // 
            // repositoryItemEditNotes
            // 
            repositoryItemEditNotes.AllowFocused = false;
            repositoryItemEditNotes.Name = "repositoryItemEditNotes";
            repositoryItemEditNotes.ReadOnly = true;
            // 
            // bandedGridColumn10
            // 
            bandedGridColumn10.Caption = " ";
            bandedGridColumn10.ColumnEdit = repositoryItemNoteButtons;
            bandedGridColumn10.FieldName = "EditingNotes";
            bandedGridColumn10.MinWidth = 10;
            bandedGridColumn10.Name = "bandedGridColumn10";
            bandedGridColumn10.OptionsColumn.FixedWidth = true;
            bandedGridColumn10.RowCount = 2;
            bandedGridColumn10.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            bandedGridColumn10.Visible = true;
            bandedGridColumn10.Width = 40;
            // 
            // repositoryItemNoteButtons
            // 
            repositoryItemNoteButtons.AutoHeight = false;
            repositoryItemNoteButtons.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            repositoryItemNoteButtons.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            repositoryItemNoteButtons.Name = "repositoryItemNoteButtons";
            repositoryItemNoteButtons.CheckedChanged += RepositoryItemNoteButtons_CheckedChanged;
            // 
            // viewPropertiesStr
            // 
            viewPropertiesStr.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colSection, colTownShip, colRange, colUSRS, colAcreage, colQuarters, colLot, colNotes, colIsMaster });
            viewPropertiesStr.DetailHeight = 239;
            viewPropertiesStr.FixedLineWidth = 1;
            viewPropertiesStr.GridControl = gridPropertiesStr;
            viewPropertiesStr.Name = "viewPropertiesStr";
            viewPropertiesStr.OptionsBehavior.Editable = false;
            viewPropertiesStr.OptionsBehavior.ReadOnly = true;
            viewPropertiesStr.OptionsSelection.CheckBoxSelectorColumnWidth = 24;
            viewPropertiesStr.OptionsSelection.CheckBoxSelectorField = "Selected";
            viewPropertiesStr.OptionsView.ShowGroupPanel = false;
            viewPropertiesStr.OptionsView.ShowPreview = true;
            viewPropertiesStr.PreviewFieldName = "Notes";
            // 
            // colSection
            // 
            colSection.FieldName = "Section";
            colSection.Name = "colSection";
            colSection.OptionsColumn.ReadOnly = true;
            colSection.Visible = true;
            colSection.VisibleIndex = 0;
            colSection.Width = 50;
            // 
            // colTownShip
            // 
            colTownShip.FieldName = "TownShip";
            colTownShip.Name = "colTownShip";
            colTownShip.OptionsColumn.ReadOnly = true;
            colTownShip.Visible = true;
            colTownShip.VisibleIndex = 1;
            colTownShip.Width = 50;
            // 
            // colRange
            // 
            colRange.FieldName = "Range";
            colRange.Name = "colRange";
            colRange.OptionsColumn.ReadOnly = true;
            colRange.Visible = true;
            colRange.VisibleIndex = 2;
            colRange.Width = 50;
            // 
            // colUSRS
            // 
            colUSRS.FieldName = "USRS";
            colUSRS.Name = "colUSRS";
            colUSRS.OptionsColumn.ReadOnly = true;
            colUSRS.Visible = true;
            colUSRS.VisibleIndex = 3;
            colUSRS.Width = 40;
            // 
            // colAcreage
            // 
            colAcreage.FieldName = "Acreage";
            colAcreage.Name = "colAcreage";
            colAcreage.OptionsColumn.ReadOnly = true;
            colAcreage.Visible = true;
            colAcreage.VisibleIndex = 4;
            colAcreage.Width = 50;
            // 
            // colQuarters
            // 
            colQuarters.ColumnEdit = repositoryItemQuarterEdit;
            colQuarters.FieldName = "Quarters";
            colQuarters.Name = "colQuarters";
            colQuarters.Visible = true;
            colQuarters.VisibleIndex = 5;
            colQuarters.Width = 80;
            // 
            // colLot
            // 
            colLot.FieldName = "Lot";
            colLot.Name = "colLot";
            colLot.OptionsColumn.ReadOnly = true;
            colLot.Visible = true;
            colLot.VisibleIndex = 6;
            colLot.Width = 40;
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
            colIsMaster.ColumnEdit = repositoryItemCheckEditIsMaster;
            colIsMaster.FieldName = "IsTownshipMaster";
            colIsMaster.MaxWidth = 24;
            colIsMaster.Name = "colIsMaster";
            colIsMaster.OptionsColumn.AllowEdit = false;
            colIsMaster.OptionsColumn.ReadOnly = true;
            colIsMaster.Visible = true;
            colIsMaster.VisibleIndex = 7;
            colIsMaster.Width = 24;
            // 
            // gridBand1
            // 
            gridBand1.Caption = "gridBand1";
            gridBand1.Columns.Add(bandedGridColumn1);
            gridBand1.Columns.Add(bandedGridColumn2);
            gridBand1.Columns.Add(bandedGridColumn3);
            gridBand1.Columns.Add(bandedGridColumn4);
            gridBand1.Columns.Add(bandedGridColumn8);
            gridBand1.Columns.Add(bandedGridColumn5);
            gridBand1.Columns.Add(bandedGridColumn6);
            gridBand1.Columns.Add(bandedGridColumn7);
            gridBand1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            gridBand1.Name = "gridBand1";
            gridBand1.OptionsBand.FixedWidth = true;
            gridBand1.OptionsBand.ShowCaption = false;
            gridBand1.VisibleIndex = 0;
            gridBand1.Width = 220;
            // 
            // gridBand2
            // 
            gridBand2.Caption = "gridBand2";
            gridBand2.Columns.Add(bandedGridColumn9);
            gridBand2.Name = "gridBand2";
            gridBand2.OptionsBand.ShowCaption = false;
            gridBand2.VisibleIndex = 1;
            gridBand2.Width = 250;
            // 
            // gridBandControl
            // 
            gridBandControl.Columns.Add(bandedGridColumn10);
            gridBandControl.Name = "gridBandControl";
            gridBandControl.VisibleIndex = 2;
            gridBandControl.Width = 40;
            // 
            // PropertiesStrView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(gridPropertiesStr);
            Name = "PropertiesStrView";
            Size = new System.Drawing.Size(599, 503);
            Load += PropertiesStrView_Load;
            ((System.ComponentModel.ISupportInitialize)mvvmContext).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingPropertiesStr).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridPropertiesStr).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewBandedPropertiesStr).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemQuarterEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEditIsMaster).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemEditNotes).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemNoteButtons).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewPropertiesStr).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.Utils.MVVM.MVVMContext mvvmContext;
        private System.Windows.Forms.BindingSource bindingPropertiesStr;
        private DevExpress.XtraGrid.GridControl gridPropertiesStr;
        private DevExpress.XtraGrid.Views.Grid.GridView viewPropertiesStr;
        private DevExpress.XtraGrid.Columns.GridColumn colSection;
        private DevExpress.XtraGrid.Columns.GridColumn colTownShip;
        private DevExpress.XtraGrid.Columns.GridColumn colRange;
        private DevExpress.XtraGrid.Columns.GridColumn colUSRS;
        private DevExpress.XtraGrid.Columns.GridColumn colAcreage;
        private DevExpress.XtraGrid.Columns.GridColumn colQuarters;
        private DevExpress.XtraGrid.Columns.GridColumn colLot;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemQuarterEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colIsMaster;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditIsMaster;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView viewBandedPropertiesStr;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn9;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemEditNotes;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn10;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemNoteButtons;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandControl;
    }
}
