namespace dalleTia.Client.View.WinForms.Views.Runsheets
{
	partial class RunsheetInstrumentSelectView
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
            mvvmContext = new DevExpress.Utils.MVVM.MVVMContext(components);
            bindingRunsheetInstruments = new System.Windows.Forms.BindingSource(components);
            gridRunsheetInstruments = new DevExpress.XtraGrid.GridControl();
            viewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            colInstrumentUniqueID = new DevExpress.XtraGrid.Columns.GridColumn();
            colRunsheetName = new DevExpress.XtraGrid.Columns.GridColumn();
            colRecordType = new DevExpress.XtraGrid.Columns.GridColumn();
            colInstrumentType = new DevExpress.XtraGrid.Columns.GridColumn();
            colVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            colStartPage = new DevExpress.XtraGrid.Columns.GridColumn();
            colYear = new DevExpress.XtraGrid.Columns.GridColumn();
            colFileNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colDateFiled = new DevExpress.XtraGrid.Columns.GridColumn();
            colDateInstrument = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)mvvmContext).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingRunsheetInstruments).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridRunsheetInstruments).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewMain).BeginInit();
            SuspendLayout();
            // 
            // mvvmContext
            // 
            mvvmContext.ContainerControl = this;
            mvvmContext.ViewModelType = typeof(Model.Models.Runsheets.RunsheetInstrumentSelectViewModel);
            mvvmContext.ViewModelSet += MvvmContext_ViewModelSet;
            // 
            // bindingRunsheetInstruments
            // 
            bindingRunsheetInstruments.DataSource = typeof(Model.Code.RunsheetInstrument);
            // 
            // gridRunsheetInstruments
            // 
            gridRunsheetInstruments.DataSource = bindingRunsheetInstruments;
            gridRunsheetInstruments.Dock = System.Windows.Forms.DockStyle.Fill;
            gridRunsheetInstruments.Location = new System.Drawing.Point(0, 0);
            gridRunsheetInstruments.MainView = viewMain;
            gridRunsheetInstruments.Name = "gridRunsheetInstruments";
            gridRunsheetInstruments.Size = new System.Drawing.Size(736, 513);
            gridRunsheetInstruments.TabIndex = 0;
            gridRunsheetInstruments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewMain });
            // 
            // viewMain
            // 
            viewMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colInstrumentUniqueID, colRunsheetName, colRecordType, colInstrumentType, colVolume, colStartPage, colYear, colFileNumber, colDateFiled, colDateInstrument });
            viewMain.GridControl = gridRunsheetInstruments;
            viewMain.GroupCount = 1;
            viewMain.Name = "viewMain";
            viewMain.OptionsBehavior.Editable = false;
            viewMain.OptionsBehavior.ReadOnly = true;
            viewMain.OptionsSelection.CheckBoxSelectorColumnWidth = 24;
            viewMain.OptionsSelection.CheckBoxSelectorField = "Selected";
            viewMain.OptionsSelection.MultiSelect = true;
            viewMain.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            viewMain.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colRunsheetName, DevExpress.Data.ColumnSortOrder.Ascending) });
            // 
            // colInstrumentUniqueID
            // 
            colInstrumentUniqueID.FieldName = "InstrumentUniqueID";
            colInstrumentUniqueID.Name = "colInstrumentUniqueID";
            // 
            // colRunsheetName
            // 
            colRunsheetName.Caption = "Runsheet";
            colRunsheetName.FieldName = "RunsheetName";
            colRunsheetName.Name = "colRunsheetName";
            colRunsheetName.Visible = true;
            colRunsheetName.VisibleIndex = 0;
            // 
            // colRecordType
            // 
            colRecordType.Caption = "RT";
            colRecordType.FieldName = "RecordType";
            colRecordType.Name = "colRecordType";
            colRecordType.Visible = true;
            colRecordType.VisibleIndex = 1;
            // 
            // colInstrumentType
            // 
            colInstrumentType.Caption = "IT";
            colInstrumentType.FieldName = "InstrumentType";
            colInstrumentType.Name = "colInstrumentType";
            colInstrumentType.Visible = true;
            colInstrumentType.VisibleIndex = 2;
            // 
            // colVolume
            // 
            colVolume.FieldName = "Volume";
            colVolume.Name = "colVolume";
            colVolume.Visible = true;
            colVolume.VisibleIndex = 3;
            // 
            // colStartPage
            // 
            colStartPage.Caption = "Page";
            colStartPage.FieldName = "StartPage";
            colStartPage.Name = "colStartPage";
            colStartPage.Visible = true;
            colStartPage.VisibleIndex = 4;
            // 
            // colYear
            // 
            colYear.FieldName = "Year";
            colYear.Name = "colYear";
            colYear.Visible = true;
            colYear.VisibleIndex = 5;
            // 
            // colFileNumber
            // 
            colFileNumber.Caption = "File #";
            colFileNumber.FieldName = "FileNumber";
            colFileNumber.Name = "colFileNumber";
            colFileNumber.Visible = true;
            colFileNumber.VisibleIndex = 6;
            // 
            // colDateFiled
            // 
            colDateFiled.Caption = "Filed date";
            colDateFiled.FieldName = "DateFiled";
            colDateFiled.Name = "colDateFiled";
            colDateFiled.Visible = true;
            colDateFiled.VisibleIndex = 7;
            // 
            // colDateInstrument
            // 
            colDateInstrument.Caption = "Inst date";
            colDateInstrument.FieldName = "DateInstrument";
            colDateInstrument.Name = "colDateInstrument";
            colDateInstrument.Visible = true;
            colDateInstrument.VisibleIndex = 8;
            // 
            // RunsheetInstrumentSelectView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(gridRunsheetInstruments);
            Name = "RunsheetInstrumentSelectView";
            Size = new System.Drawing.Size(736, 513);
            Load += RunsheetInstrumentSelectView_Load;
            ((System.ComponentModel.ISupportInitialize)mvvmContext).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingRunsheetInstruments).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridRunsheetInstruments).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewMain).EndInit();
            ResumeLayout(false);
        }
		private DevExpress.Utils.MVVM.MVVMContext mvvmContext;
		private System.Windows.Forms.BindingSource bindingRunsheetInstruments;
		private DevExpress.XtraGrid.GridControl gridRunsheetInstruments;
		private DevExpress.XtraGrid.Views.Grid.GridView viewMain;
		private DevExpress.XtraGrid.Columns.GridColumn colInstrumentUniqueID;
        private DevExpress.XtraGrid.Columns.GridColumn colRunsheetName;
        private DevExpress.XtraGrid.Columns.GridColumn colRecordType;
        private DevExpress.XtraGrid.Columns.GridColumn colInstrumentType;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colStartPage;
        private DevExpress.XtraGrid.Columns.GridColumn colYear;
        private DevExpress.XtraGrid.Columns.GridColumn colFileNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDateFiled;
        private DevExpress.XtraGrid.Columns.GridColumn colDateInstrument;
    }
}
#endregion
