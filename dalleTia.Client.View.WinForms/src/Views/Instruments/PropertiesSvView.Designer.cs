namespace dalleTia.Client.View.WinForms.Views.Instruments
{
    partial class PropertiesSvView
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
            bindingPropertiesSv = new System.Windows.Forms.BindingSource(components);
            gridPropertiesSv = new DevExpress.XtraGrid.GridControl();
            viewBandedPropertiesSv = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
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
            bandedGridColumn11 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            repositoryItemNoteButtons = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            viewPropertiesSv = new DevExpress.XtraGrid.Views.Grid.GridView();
            colName = new DevExpress.XtraGrid.Columns.GridColumn();
            colSurveyNum = new DevExpress.XtraGrid.Columns.GridColumn();
            colAbstractNum = new DevExpress.XtraGrid.Columns.GridColumn();
            colBlock = new DevExpress.XtraGrid.Columns.GridColumn();
            colAcreage = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuarters = new DevExpress.XtraGrid.Columns.GridColumn();
            colTownship = new DevExpress.XtraGrid.Columns.GridColumn();
            colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsMaster = new DevExpress.XtraGrid.Columns.GridColumn();
            gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gridBandControl = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            ((System.ComponentModel.ISupportInitialize)mvvmContext).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingPropertiesSv).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridPropertiesSv).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewBandedPropertiesSv).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemQuarterEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEditIsMaster).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemEditNotes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemNoteButtons).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewPropertiesSv).BeginInit();
            SuspendLayout();
            // 
            // mvvmContext
            // 
            mvvmContext.ContainerControl = this;
            mvvmContext.ViewModelType = typeof(dalleTia.Client.Model.Models.Instruments.PropertiesSvViewModel);
            // 
            // bindingPropertiesSv
            // 
            bindingPropertiesSv.DataSource = typeof(dalleTia.Client.Model.DataSets.Runsheets.SurveyProperty);
            // 
            // gridPropertiesSv
            // 
            gridPropertiesSv.DataSource = bindingPropertiesSv;
            gridPropertiesSv.Dock = System.Windows.Forms.DockStyle.Fill;
            gridPropertiesSv.Location = new System.Drawing.Point(0, 0);
            gridPropertiesSv.MainView = viewBandedPropertiesSv;
            gridPropertiesSv.Name = "gridPropertiesSv";
            gridPropertiesSv.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemQuarterEdit, repositoryItemCheckEditIsMaster, repositoryItemEditNotes, repositoryItemNoteButtons });
            gridPropertiesSv.Size = new System.Drawing.Size(599, 503);
            gridPropertiesSv.TabIndex = 0;
            gridPropertiesSv.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewBandedPropertiesSv, viewPropertiesSv });
            // 
            // viewBandedPropertiesSv
            // 
            viewBandedPropertiesSv.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] { gridBand1, gridBand2, gridBandControl });
            viewBandedPropertiesSv.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] { bandedGridColumn1, bandedGridColumn2, bandedGridColumn3, bandedGridColumn4, bandedGridColumn5, bandedGridColumn6, bandedGridColumn7, bandedGridColumn8, bandedGridColumn9, bandedGridColumn11 });
            viewBandedPropertiesSv.DetailHeight = 239;
            viewBandedPropertiesSv.FixedLineWidth = 1;
            viewBandedPropertiesSv.GridControl = gridPropertiesSv;
            viewBandedPropertiesSv.Name = "viewBandedPropertiesSv";
            viewBandedPropertiesSv.OptionsSelection.CheckBoxSelectorColumnWidth = 24;
            viewBandedPropertiesSv.OptionsSelection.CheckBoxSelectorField = "Selected";
            viewBandedPropertiesSv.OptionsView.ColumnAutoWidth = true;
            viewBandedPropertiesSv.OptionsView.ShowBands = false;
            viewBandedPropertiesSv.OptionsView.ShowColumnHeaders = false;
            viewBandedPropertiesSv.OptionsView.ShowGroupPanel = false;
            viewBandedPropertiesSv.FocusedRowObjectChanged += ViewBandedPropertiesSv_FocusedRowObjectChanged;
            viewBandedPropertiesSv.BeforeLeaveRow += ViewBandedPropertiesSv_BeforeLeaveRow;
            viewBandedPropertiesSv.DataSourceChanged += ViewBandedPropertiesSv_DataSourceChanged;
            // 
            // bandedGridColumn1
            // 
            bandedGridColumn1.FieldName = "Name";
            bandedGridColumn1.Name = "bandedGridColumn1";
            bandedGridColumn1.OptionsColumn.AllowEdit = false;
            bandedGridColumn1.OptionsColumn.ReadOnly = true;
            bandedGridColumn1.Visible = true;
            bandedGridColumn1.Width = 100;
            // 
            // bandedGridColumn2
            // 
            bandedGridColumn2.DisplayFormat.FormatString = "Sur: {0}";
            bandedGridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            bandedGridColumn2.FieldName = "SurveyNum";
            bandedGridColumn2.Name = "bandedGridColumn2";
            bandedGridColumn2.OptionsColumn.AllowEdit = false;
            bandedGridColumn2.OptionsColumn.ReadOnly = true;
            bandedGridColumn2.Visible = true;
            bandedGridColumn2.Width = 50;
            // 
            // bandedGridColumn3
            // 
            bandedGridColumn3.DisplayFormat.FormatString = "A: {0}";
            bandedGridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            bandedGridColumn3.FieldName = "AbstractNum";
            bandedGridColumn3.Name = "bandedGridColumn3";
            bandedGridColumn3.OptionsColumn.AllowEdit = false;
            bandedGridColumn3.OptionsColumn.ReadOnly = true;
            bandedGridColumn3.Visible = true;
            bandedGridColumn3.Width = 50;
            // 
            // bandedGridColumn4
            // 
            bandedGridColumn4.DisplayFormat.FormatString = "B: {0}";
            bandedGridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            bandedGridColumn4.FieldName = "Block";
            bandedGridColumn4.Name = "bandedGridColumn4";
            bandedGridColumn4.OptionsColumn.AllowEdit = false;
            bandedGridColumn4.OptionsColumn.ReadOnly = true;
            bandedGridColumn4.Visible = true;
            bandedGridColumn4.Width = 40;
            // 
            // bandedGridColumn5
            // 
            bandedGridColumn5.DisplayFormat.FormatString = "Twp: {0}";
            bandedGridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            bandedGridColumn5.FieldName = "Township";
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
            bandedGridColumn7.DisplayFormat.FormatString = "Ac: {0}";
            bandedGridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            bandedGridColumn7.FieldName = "Acreage";
            bandedGridColumn7.Name = "bandedGridColumn7";
            bandedGridColumn7.OptionsColumn.AllowEdit = false;
            bandedGridColumn7.OptionsColumn.ReadOnly = true;
            bandedGridColumn7.RowIndex = 1;
            bandedGridColumn7.Visible = true;
            bandedGridColumn7.Width = 60;
            // 
            // bandedGridColumn8
            // 
            bandedGridColumn8.Caption = "M";
            bandedGridColumn8.ColumnEdit = repositoryItemCheckEditIsMaster;
            bandedGridColumn8.FieldName = "IsSurveyMaster";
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
            // bandedGridColumn11
            // 
            bandedGridColumn11.Caption = " ";
            bandedGridColumn11.ColumnEdit = repositoryItemNoteButtons;
            bandedGridColumn11.FieldName = "EditingNotes";
            bandedGridColumn11.MinWidth = 10;
            bandedGridColumn11.Name = "bandedGridColumn11";
            bandedGridColumn11.OptionsColumn.FixedWidth = true;
            bandedGridColumn11.RowCount = 2;
            bandedGridColumn11.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            bandedGridColumn11.Visible = true;
            bandedGridColumn11.Width = 40;
            // 
            // repositoryItemNoteButtons
            // 
            repositoryItemNoteButtons.AutoHeight = false;
            repositoryItemNoteButtons.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            repositoryItemNoteButtons.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            repositoryItemNoteButtons.Name = "repositoryItemNoteButtons";
            repositoryItemNoteButtons.CheckedChanged += RepositoryItemNoteButtons_CheckedChanged;
            // 
            // viewPropertiesSv
            // 
            viewPropertiesSv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colName, colSurveyNum, colAbstractNum, colBlock, colTownship, colAcreage, colQuarters, colNotes, colIsMaster });
            viewPropertiesSv.DetailHeight = 239;
            viewPropertiesSv.FixedLineWidth = 1;
            viewPropertiesSv.GridControl = gridPropertiesSv;
            viewPropertiesSv.Name = "viewPropertiesSv";
            viewPropertiesSv.OptionsBehavior.Editable = false;
            viewPropertiesSv.OptionsBehavior.ReadOnly = true;
            viewPropertiesSv.OptionsSelection.CheckBoxSelectorColumnWidth = 24;
            viewPropertiesSv.OptionsSelection.CheckBoxSelectorField = "Selected";
            viewPropertiesSv.OptionsView.ShowGroupPanel = false;
            viewPropertiesSv.OptionsView.ShowPreview = true;
            viewPropertiesSv.PreviewFieldName = "Notes";
            // 
            // colName
            // 
            colName.FieldName = "Name";
            colName.Name = "colName";
            colName.OptionsColumn.ReadOnly = true;
            colName.Visible = true;
            colName.VisibleIndex = 0;
            colName.Width = 50;
            // 
            // colSurveyNum
            // 
            colSurveyNum.FieldName = "SurveyNum";
            colSurveyNum.Name = "colSurveyNum";
            colSurveyNum.OptionsColumn.ReadOnly = true;
            colSurveyNum.Visible = true;
            colSurveyNum.VisibleIndex = 1;
            colSurveyNum.Width = 50;
            // 
            // colAbstractNum
            // 
            colAbstractNum.FieldName = "AbstractNum";
            colAbstractNum.Name = "colAbstractNum";
            colAbstractNum.OptionsColumn.ReadOnly = true;
            colAbstractNum.Visible = true;
            colAbstractNum.VisibleIndex = 2;
            colAbstractNum.Width = 50;
            // 
            // colBlock
            // 
            colBlock.FieldName = "Block";
            colBlock.Name = "colBlock";
            colBlock.OptionsColumn.ReadOnly = true;
            colBlock.Visible = true;
            colBlock.VisibleIndex = 3;
            colBlock.Width = 40;
            // 
            // colAcreage
            // 
            colAcreage.FieldName = "Acreage";
            colAcreage.Name = "colAcreage";
            colAcreage.OptionsColumn.ReadOnly = true;
            colAcreage.Visible = true;
            colAcreage.VisibleIndex = 5;
            colAcreage.Width = 50;
            // 
            // colQuarters
            // 
            colQuarters.ColumnEdit = repositoryItemQuarterEdit;
            colQuarters.FieldName = "Quarters";
            colQuarters.Name = "colQuarters";
            colQuarters.Visible = true;
            colQuarters.VisibleIndex = 6;
            colQuarters.Width = 80;
            // 
            // colTownship
            // 
            colTownship.FieldName = "Township";
            colTownship.Name = "colTownship";
            colTownship.OptionsColumn.ReadOnly = true;
            colTownship.Visible = true;
            colTownship.VisibleIndex = 4;
            colTownship.Width = 40;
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
            colIsMaster.FieldName = "IsSurveyMaster";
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
            gridBandControl.Columns.Add(bandedGridColumn11);
            gridBandControl.Name = "gridBandControl";
            gridBandControl.VisibleIndex = 2;
            gridBandControl.Width = 40;
            // 
            // PropertiesSvView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(gridPropertiesSv);
            Name = "PropertiesSvView";
            Size = new System.Drawing.Size(599, 503);
            Load += PropertiesSvView_Load;
            ((System.ComponentModel.ISupportInitialize)mvvmContext).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingPropertiesSv).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridPropertiesSv).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewBandedPropertiesSv).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemQuarterEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEditIsMaster).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemEditNotes).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemNoteButtons).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewPropertiesSv).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.Utils.MVVM.MVVMContext mvvmContext;
        private System.Windows.Forms.BindingSource bindingPropertiesSv;
        private DevExpress.XtraGrid.GridControl gridPropertiesSv;
        private DevExpress.XtraGrid.Views.Grid.GridView viewPropertiesSv;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colSurveyNum;
        private DevExpress.XtraGrid.Columns.GridColumn colAbstractNum;
        private DevExpress.XtraGrid.Columns.GridColumn colBlock;
        private DevExpress.XtraGrid.Columns.GridColumn colTownship;
        private DevExpress.XtraGrid.Columns.GridColumn colAcreage;
        private DevExpress.XtraGrid.Columns.GridColumn colQuarters;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemQuarterEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colIsMaster;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditIsMaster;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemEditNotes;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemNoteButtons;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView viewBandedPropertiesSv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn11;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandControl;
    }
}
