/*
 * A DevExpress WinForms user control for editing one instrument record. An MVVMContext supplies an
 * InstrumentEditViewModel. Its CurrentInstrument properties are bound to the header editors, and
 * its collections are bound to six grids. A spreadsheet holds the parties and properties workbook,
 * and each cell edit or fill in it is passed to the view model's UpdateProperties with the
 * affected rows. The controls are built in the constructor, but bindings are set up only on Load
 * and never in the designer. The control also hands itself to the view model as its Callback.
 */
using System.ComponentModel;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.Utils.MVVM;
using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.Models.Instruments;
using dalleTia.Client.View.WinForms.Code;
using DevExpress.XtraEditors;
using ContentAlignment = System.Drawing.ContentAlignment;

namespace dalleTia.Client.View.WinForms.Views.Instruments
{
    /// <summary>
    /// Implements ISupportViewModel so the MVVM infrastructure can reach the view model through the
    /// ViewModel property. It also implements the view model's ICallback contract.
    /// </summary>
    public class InstrumentEditView : XtraUserControl, ISupportViewModel, InstrumentEditViewModel.ICallback
    {
        /// <summary>
        /// Builds the controls only. The view model bindings are attached later, in the Load
        /// handler.
        /// </summary>
        public InstrumentEditView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the instance that mvvmContext creates for the ViewModelType set in
        /// InitializeComponent.
        /// </summary>
        public object ViewModel
        {
            get { return (InstrumentEditViewModel)mvvmContext.GetViewModel<InstrumentEditViewModel>(); }
        }

        /// <summary>
        /// Runs once, from Load. The view model's own InitializeBindings runs, and the Callback is
        /// set, before any editor or grid is bound to it. Calling this method a second time would
        /// add a second set of bindings.
        /// </summary>
        private void InitializeBindings()
        {
            MVVMContextFluentAPI<InstrumentEditViewModel> fluent = mvvmContext.OfType<InstrumentEditViewModel>();
            fluent.ViewModel.InitializeBindings();
            fluent.ViewModel.Callback = this;

            // ** Editors
            fluent.SetBinding(editRecordType, ed => ed.Text, m => m.CurrentInstrument.RecordType);
            // Buttons[0] is the single ellipsis button added to editRecordType in
            // InitializeComponent. Clicking it runs ShowRecordTypes, while the typed text stays
            // bound to RecordType. Adding or reordering buttons changes which one fires the
            // command.
            fluent.BindCommand(editRecordType.Properties.Buttons[0], m => m.ShowRecordTypes());
            fluent.SetBinding(editInstrumentType, ed => ed.Text, m => m.CurrentInstrument.InstrumentType);
            fluent.BindCommand(editInstrumentType.Properties.Buttons[0], m => m.ShowInstrumentTypes());
            fluent.SetBinding(editVolume, ed => ed.Text, m => m.CurrentInstrument.Volume);
            fluent.SetBinding(editStartPage, ed => ed.Text, m => m.CurrentInstrument.StartPage);
            // The spin editors bind through the decimal Value property rather than Text. Their
            // design-time EditValue is 0.
            fluent.SetBinding(spinYear, ed => ed.Value, m => m.CurrentInstrument.Year);
            fluent.SetBinding(editFileNumber, ed => ed.Text, m => m.CurrentInstrument.FileNumber);
            // The date editors bind through DateTime. Their design-time EditValue is null.
            fluent.SetBinding(dateFiled, ed => ed.DateTime, m => m.CurrentInstrument.DateFiled);
            fluent.SetBinding(dateInstrument, ed => ed.DateTime, m => m.CurrentInstrument.DateInstrument);
            fluent.SetBinding(spinAmount, ed => ed.Value, m => m.CurrentInstrument.Amount);
            fluent.SetBinding(editGF, ed => ed.Text, m => m.CurrentInstrument.GF_);

            // ** Toolbar
            fluent.BindCommand(barLookupMasters, m => m.LookupMasters());

            // ** Grids
            fluent.SetObjectDataSourceBinding(bindingGrantors, m => m.Grantors);
            // At design time each BindingSource is only typed with an item class, such as
            // typeof(Grantee). These calls replace that with the live view model collections. The
            // columns' FieldName strings must keep matching the property names of those items, or
            // the columns show empty cells.
            fluent.SetObjectDataSourceBinding(bindingGrantees, m => m.Grantees);
            fluent.SetObjectDataSourceBinding(bindingSdProperties, m => m.SubdivisionProperties);
            fluent.SetObjectDataSourceBinding(bindingSvProperties, m => m.SurveyProperties);
            fluent.SetObjectDataSourceBinding(bindingStrProperties, m => m.TownshipProperties);
            fluent.SetObjectDataSourceBinding(bindingLegals, m => m.Legals);
        }

        /// <summary>
        /// mvvmContext.IsDesignMode stops the view model bindings from being created while the
        /// control is open in the Visual Studio designer.
        /// </summary>
        private void InstrumentEditView_Load(object sender, System.EventArgs e)
        {
            if (mvvmContext.IsDesignMode) return;

            InitializeBindings();
        }

        /// <summary>
        /// Returns the spreadsheet control's live Document rather than a copy, so changes made
        /// through this workbook show up in the control.
        /// </summary>
        public IWorkbook PartiesPropertiesWorkbook
        {
            get { return Spreadsheet.Document; }
        }

        /// <summary>
        /// Always starts from a fresh empty document with Modified cleared, so a null workbook
        /// leaves a blank sheet. Otherwise the workbook is saved to OpenXml in memory and loaded
        /// back. The control then edits its own copy and not the caller's workbook object.
        /// </summary>
        public void LoadPartiesProperties(IWorkbook workbook)
        {
            Spreadsheet.Modified = false;
            Spreadsheet.CreateNewDocument();
            if (workbook is null) return;

            using (MemoryStream stream = new MemoryStream())
            {
                workbook.SaveDocument(stream, DocumentFormat.OpenXml);
                // SaveDocument leaves the stream position at the end. Without rewinding to 0,
                // LoadDocument would start reading at the end of the data.
                stream.Seek(0L, SeekOrigin.Begin);
                Spreadsheet.LoadDocument(stream, DocumentFormat.OpenXml);
            }
            // Makes the first worksheet active, whichever sheet was active in the source workbook.
            Spreadsheet.Document.Worksheets.ActiveWorksheet = Spreadsheet.Document.Worksheets[0];
        }

        /// <summary>
        /// The view model update is deferred. A thread-pool task sleeps 100 ms, then Invoke
        /// marshals the call back to the UI thread, so it runs after this handler has returned. The
        /// edited cell's row index is passed as both the first and last row, so exactly one row is
        /// refreshed. The event args e are captured and read only when the delayed call runs.
        /// </summary>
        private void Spreadsheet_CellEndEdit(object sender, DevExpress.XtraSpreadsheet.SpreadsheetCellValidatingEventArgs e)
        {
            var fluent = mvvmContext.OfType<InstrumentEditViewModel>();
            Task.Run(() =>
            {
                System.Threading.Thread.Sleep(100);
                Invoke(new MethodInvoker(() => { fluent.ViewModel.UpdateProperties(e.Worksheet, e.Cell.RowIndex, e.Cell.RowIndex); })); // Invoke is necessary because Parties/Properties may be updated
            });
        }

        /// <summary>
        /// Unlike a cell edit, a fill is passed on synchronously, covering the whole filled row
        /// span. Row indexes are zero-based, so filling rows 3 to 7 as shown in the sheet calls
        /// UpdateProperties(sheet, 2, 6).
        /// </summary>
        private void Spreadsheet_AfterFillRange(object sender, DevExpress.XtraSpreadsheet.AfterFillRangeEventArgs e)
        {
            var fluent = mvvmContext.OfType<InstrumentEditViewModel>();
            fluent.ViewModel.UpdateProperties(e.TargetRange.Worksheet, e.TargetRange.TopRowIndex, e.TargetRange.BottomRowIndex);
        }

        /// <summary>
        /// Disposes the components container, which owns the BindingSources, barManager,
        /// imagesState and mvvmContext. Child controls are disposed by base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. There are ten header editors on a LayoutControl above a tab group
        /// with the spreadsheet page, Parties, SD, SV, STR and Legals pages, and Parties is the
        /// page selected at start. Each grid's BindingSource is typed with its item class. The
        /// spreadsheet's worksheet insert, delete, rename, hide and unhide commands are hidden, and
        /// its culture is fixed to en-US. Its CellEndEdit and AfterFillRange events are wired here,
        /// as are Load and the view model type. The BeginInit and EndInit pairs and SuspendLayout
        /// hold back initialization and layout until every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InstrumentEditView));
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            imagesState = new DevExpress.Utils.ImageCollection(components);
            layoutControl = new DevExpress.XtraLayout.LayoutControl();
            gridLegals = new DevExpress.XtraGrid.GridControl();
            bindingLegals = new System.Windows.Forms.BindingSource(components);
            viewLegals = new DevExpress.XtraGrid.Views.Grid.GridView();
            colLegalID = new DevExpress.XtraGrid.Columns.GridColumn();
            colInstrumentUniqueID5 = new DevExpress.XtraGrid.Columns.GridColumn();
            colLegal = new DevExpress.XtraGrid.Columns.GridColumn();
            colSortOrder5 = new DevExpress.XtraGrid.Columns.GridColumn();
            barManager = new DevExpress.XtraBars.BarManager(components);
            barPartiesProperties = new DevExpress.XtraBars.Bar();
            barLookupMasters = new DevExpress.XtraBars.BarButtonItem();
            dockPartiesProperties = new DevExpress.XtraBars.StandaloneBarDockControl();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            gridStrProperties = new DevExpress.XtraGrid.GridControl();
            bindingStrProperties = new System.Windows.Forms.BindingSource(components);
            viewStrProperties = new DevExpress.XtraGrid.Views.Grid.GridView();
            colIsFiltered4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSelected4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsTownshipMaster = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsTownshipNew = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsEmpty2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colInstrumentTownshipID = new DevExpress.XtraGrid.Columns.GridColumn();
            colInstrumentUniqueID4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colTownshipID = new DevExpress.XtraGrid.Columns.GridColumn();
            colSection = new DevExpress.XtraGrid.Columns.GridColumn();
            colTownShip1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colRange = new DevExpress.XtraGrid.Columns.GridColumn();
            colUSRS = new DevExpress.XtraGrid.Columns.GridColumn();
            colAcreage1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuarters1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuartersBitmapDirect1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuartersBitmapReversed1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colLot1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colNotes2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSortOrder4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridSvProperties = new DevExpress.XtraGrid.GridControl();
            bindingSvProperties = new System.Windows.Forms.BindingSource(components);
            viewSvProperties = new DevExpress.XtraGrid.Views.Grid.GridView();
            colIsFiltered3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSelected3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsSurveyMaster = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsSurveyNew = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsEmpty1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colInstrumentSurveyID = new DevExpress.XtraGrid.Columns.GridColumn();
            colInstrumentUniqueID3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSurveyID = new DevExpress.XtraGrid.Columns.GridColumn();
            colName3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSurveyNum = new DevExpress.XtraGrid.Columns.GridColumn();
            colAbstractNum = new DevExpress.XtraGrid.Columns.GridColumn();
            colBlock1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colTownship = new DevExpress.XtraGrid.Columns.GridColumn();
            colAcreage = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuarters = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuartersBitmapDirect = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuartersBitmapReversed = new DevExpress.XtraGrid.Columns.GridColumn();
            colNotes1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSortOrder3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridSdProperties = new DevExpress.XtraGrid.GridControl();
            bindingSdProperties = new System.Windows.Forms.BindingSource(components);
            viewSdProperties = new DevExpress.XtraGrid.Views.Grid.GridView();
            colIsFiltered2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSelected2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsSubdivisionMaster = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsSubdivisionNew = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsEmpty = new DevExpress.XtraGrid.Columns.GridColumn();
            colInstrumentSubdivisionID = new DevExpress.XtraGrid.Columns.GridColumn();
            colInstrumentUniqueID2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSubdivisionID = new DevExpress.XtraGrid.Columns.GridColumn();
            colName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colPlatNum = new DevExpress.XtraGrid.Columns.GridColumn();
            colBlock = new DevExpress.XtraGrid.Columns.GridColumn();
            colLot = new DevExpress.XtraGrid.Columns.GridColumn();
            colPart = new DevExpress.XtraGrid.Columns.GridColumn();
            colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            colSortOrder2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridGrantees = new DevExpress.XtraGrid.GridControl();
            bindingGrantees = new System.Windows.Forms.BindingSource(components);
            viewGrantees = new DevExpress.XtraGrid.Views.Grid.GridView();
            colIsFiltered1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSelected1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colInstrumentPartyID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colInstrumentUniqueID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colPartyNameID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSortOrder1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridGrantors = new DevExpress.XtraGrid.GridControl();
            bindingGrantors = new System.Windows.Forms.BindingSource(components);
            viewGrantors = new DevExpress.XtraGrid.Views.Grid.GridView();
            colIsFiltered = new DevExpress.XtraGrid.Columns.GridColumn();
            colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            colInstrumentPartyID = new DevExpress.XtraGrid.Columns.GridColumn();
            colInstrumentUniqueID = new DevExpress.XtraGrid.Columns.GridColumn();
            colPartyNameID = new DevExpress.XtraGrid.Columns.GridColumn();
            colName = new DevExpress.XtraGrid.Columns.GridColumn();
            colSortOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            Spreadsheet = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            editGF = new DevExpress.XtraEditors.TextEdit();
            spinAmount = new DevExpress.XtraEditors.SpinEdit();
            dateInstrument = new DevExpress.XtraEditors.DateEdit();
            dateFiled = new DevExpress.XtraEditors.DateEdit();
            editFileNumber = new DevExpress.XtraEditors.TextEdit();
            spinYear = new DevExpress.XtraEditors.SpinEdit();
            editStartPage = new DevExpress.XtraEditors.TextEdit();
            editVolume = new DevExpress.XtraEditors.TextEdit();
            editInstrumentType = new DevExpress.XtraEditors.ButtonEdit();
            editRecordType = new DevExpress.XtraEditors.ButtonEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutRecordType = new DevExpress.XtraLayout.LayoutControlItem();
            layoutInstrumentType = new DevExpress.XtraLayout.LayoutControlItem();
            layoutVolume = new DevExpress.XtraLayout.LayoutControlItem();
            layoutYear = new DevExpress.XtraLayout.LayoutControlItem();
            layoutFileNumber = new DevExpress.XtraLayout.LayoutControlItem();
            layoutStartPage = new DevExpress.XtraLayout.LayoutControlItem();
            layoutDateFiled = new DevExpress.XtraLayout.LayoutControlItem();
            layoutGF = new DevExpress.XtraLayout.LayoutControlItem();
            layoutAmount = new DevExpress.XtraLayout.LayoutControlItem();
            layoutDateInstrument = new DevExpress.XtraLayout.LayoutControlItem();
            tabbedControlGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            layoutGroupParties = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            sepParties = new DevExpress.XtraLayout.SimpleSeparator();
            layoutGroupSpreadsheet = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutSpreadsheet = new DevExpress.XtraLayout.LayoutControlItem();
            layoutBarPartiesProperties = new DevExpress.XtraLayout.LayoutControlItem();
            layoutGroupSdProperties = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutGroupSvProperties = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutGroupStrProperties = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutGroupLegals = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            mvvmContext = new DevExpress.Utils.MVVM.MVVMContext(components);
            ((System.ComponentModel.ISupportInitialize)imagesState).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl).BeginInit();
            layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridLegals).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingLegals).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewLegals).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridStrProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingStrProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewStrProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridSvProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSvProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewSvProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridSdProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSdProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewSdProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridGrantees).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingGrantees).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewGrantees).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridGrantors).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingGrantors).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewGrantors).BeginInit();
            ((System.ComponentModel.ISupportInitialize)editGF.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinAmount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateInstrument.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateInstrument.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateFiled.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateFiled.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)editFileNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinYear.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)editStartPage.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)editVolume.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)editInstrumentType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)editRecordType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutRecordType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutInstrumentType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutVolume).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutYear).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutFileNumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutStartPage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutDateFiled).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGF).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutAmount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutDateInstrument).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabbedControlGroup).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupParties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sepParties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupSpreadsheet).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutSpreadsheet).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutBarPartiesProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupSdProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupSvProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupStrProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupLegals).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mvvmContext).BeginInit();
            SuspendLayout();
            // 
            // imagesState
            // 
            imagesState.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imagesState.ImageStream");
            imagesState.Images.SetKeyName(0, "Blank");
            imagesState.Images.SetKeyName(1, "Master");
            imagesState.Images.SetKeyName(2, "Warning");
            // 
            // layoutControl
            // 
            layoutControl.Controls.Add(gridLegals);
            layoutControl.Controls.Add(gridStrProperties);
            layoutControl.Controls.Add(gridSvProperties);
            layoutControl.Controls.Add(gridSdProperties);
            layoutControl.Controls.Add(gridGrantees);
            layoutControl.Controls.Add(gridGrantors);
            layoutControl.Controls.Add(Spreadsheet);
            layoutControl.Controls.Add(dockPartiesProperties);
            layoutControl.Controls.Add(editGF);
            layoutControl.Controls.Add(spinAmount);
            layoutControl.Controls.Add(dateInstrument);
            layoutControl.Controls.Add(dateFiled);
            layoutControl.Controls.Add(editFileNumber);
            layoutControl.Controls.Add(spinYear);
            layoutControl.Controls.Add(editStartPage);
            layoutControl.Controls.Add(editVolume);
            layoutControl.Controls.Add(editInstrumentType);
            layoutControl.Controls.Add(editRecordType);
            layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl.Location = new System.Drawing.Point(0, 0);
            layoutControl.Name = "layoutControl";
            layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1932, 554, 650, 400);
            layoutControl.Root = Root;
            layoutControl.Size = new System.Drawing.Size(839, 595);
            layoutControl.TabIndex = 0;
            layoutControl.Text = "layoutControl1";
            // 
            // gridLegals
            // 
            gridLegals.DataSource = bindingLegals;
            gridLegals.Location = new System.Drawing.Point(24, 167);
            gridLegals.MainView = viewLegals;
            gridLegals.MenuManager = barManager;
            gridLegals.Name = "gridLegals";
            gridLegals.Size = new System.Drawing.Size(791, 404);
            gridLegals.TabIndex = 21;
            gridLegals.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewLegals });
            // 
            // bindingLegals
            // 
            bindingLegals.DataSource = typeof(LegalProperty);
            // 
            // viewLegals
            // 
            viewLegals.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colLegalID, colInstrumentUniqueID5, colLegal, colSortOrder5 });
            viewLegals.GridControl = gridLegals;
            viewLegals.Name = "viewLegals";
            // 
            // colLegalID
            // 
            colLegalID.FieldName = "LegalID";
            colLegalID.Name = "colLegalID";
            // 
            // colInstrumentUniqueID5
            // 
            colInstrumentUniqueID5.FieldName = "InstrumentUniqueID";
            colInstrumentUniqueID5.Name = "colInstrumentUniqueID5";
            // 
            // colLegal
            // 
            colLegal.FieldName = "Legal";
            colLegal.Name = "colLegal";
            colLegal.Visible = true;
            colLegal.VisibleIndex = 0;
            // 
            // colSortOrder5
            // 
            colSortOrder5.Caption = "Sort";
            colSortOrder5.FieldName = "SortOrder";
            colSortOrder5.MaxWidth = 30;
            colSortOrder5.Name = "colSortOrder5";
            colSortOrder5.Visible = true;
            colSortOrder5.VisibleIndex = 0;
            colSortOrder5.Width = 30;
            // 
            // barManager
            // 
            barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] { barPartiesProperties });
            barManager.DockControls.Add(barDockControlTop);
            barManager.DockControls.Add(barDockControlBottom);
            barManager.DockControls.Add(barDockControlLeft);
            barManager.DockControls.Add(barDockControlRight);
            barManager.DockControls.Add(dockPartiesProperties);
            barManager.Form = this;
            barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barLookupMasters });
            barManager.MaxItemId = 2;
            // 
            // barPartiesProperties
            // 
            barPartiesProperties.BarName = "Parties/Properties";
            barPartiesProperties.DockCol = 0;
            barPartiesProperties.DockRow = 0;
            barPartiesProperties.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            barPartiesProperties.FloatLocation = new System.Drawing.Point(1266, 960);
            barPartiesProperties.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barLookupMasters) });
            barPartiesProperties.OptionsBar.DisableClose = true;
            barPartiesProperties.OptionsBar.DisableCustomization = true;
            barPartiesProperties.OptionsBar.DrawDragBorder = false;
            barPartiesProperties.OptionsBar.UseWholeRow = true;
            barPartiesProperties.StandaloneBarDockControl = dockPartiesProperties;
            barPartiesProperties.Text = "Parties/Properties";
            // 
            // barLookupMasters
            // 
            barLookupMasters.Caption = "Lookup masters";
            barLookupMasters.Id = 1;
            barLookupMasters.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.archive_find_16;
            barLookupMasters.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barLookupMasters.ImageOptions.LargeImage");
            barLookupMasters.Name = "barLookupMasters";
            barLookupMasters.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem3.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.archive_find_16;
            toolTipTitleItem3.Text = "Lookup masters";
            toolTipItem3.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem3.Text = resources.GetString("toolTipItem3.Text");
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            barLookupMasters.SuperTip = superToolTip3;
            // 
            // dockPartiesProperties
            // 
            dockPartiesProperties.AutoSizeInLayoutControl = false;
            dockPartiesProperties.CausesValidation = false;
            dockPartiesProperties.Location = new System.Drawing.Point(24, 167);
            dockPartiesProperties.Manager = barManager;
            dockPartiesProperties.Name = "dockPartiesProperties";
            dockPartiesProperties.Size = new System.Drawing.Size(791, 20);
            dockPartiesProperties.Text = "standaloneBarDockControl1";
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager;
            barDockControlTop.Size = new System.Drawing.Size(839, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 595);
            barDockControlBottom.Manager = barManager;
            barDockControlBottom.Size = new System.Drawing.Size(839, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManager;
            barDockControlLeft.Size = new System.Drawing.Size(0, 595);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(839, 0);
            barDockControlRight.Manager = barManager;
            barDockControlRight.Size = new System.Drawing.Size(0, 595);
            // 
            // gridStrProperties
            // 
            gridStrProperties.DataSource = bindingStrProperties;
            gridStrProperties.Location = new System.Drawing.Point(24, 167);
            gridStrProperties.MainView = viewStrProperties;
            gridStrProperties.MenuManager = barManager;
            gridStrProperties.Name = "gridStrProperties";
            gridStrProperties.Size = new System.Drawing.Size(791, 404);
            gridStrProperties.TabIndex = 20;
            gridStrProperties.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewStrProperties });
            // 
            // bindingStrProperties
            // 
            bindingStrProperties.DataSource = typeof(TownshipProperty);
            // 
            // viewStrProperties
            // 
            viewStrProperties.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colIsFiltered4, colSelected4, colIsTownshipMaster, colIsTownshipNew, colIsEmpty2, colInstrumentTownshipID, colInstrumentUniqueID4, colTownshipID, colSection, colTownShip1, colRange, colUSRS, colAcreage1, colQuarters1, colQuartersBitmapDirect1, colQuartersBitmapReversed1, colLot1, colNotes2, colSortOrder4 });
            viewStrProperties.GridControl = gridStrProperties;
            viewStrProperties.Name = "viewStrProperties";
            // 
            // colIsFiltered4
            // 
            colIsFiltered4.FieldName = "IsFiltered";
            colIsFiltered4.Name = "colIsFiltered4";
            // 
            // colSelected4
            // 
            colSelected4.Caption = " ";
            colSelected4.FieldName = "Selected";
            colSelected4.MaxWidth = 24;
            colSelected4.Name = "colSelected4";
            colSelected4.Visible = true;
            colSelected4.VisibleIndex = 0;
            colSelected4.Width = 24;
            // 
            // colIsTownshipMaster
            // 
            colIsTownshipMaster.Caption = "Master";
            colIsTownshipMaster.FieldName = "IsTownshipMaster";
            colIsTownshipMaster.MaxWidth = 24;
            colIsTownshipMaster.Name = "colIsTownshipMaster";
            colIsTownshipMaster.OptionsColumn.ReadOnly = true;
            colIsTownshipMaster.Visible = true;
            colIsTownshipMaster.VisibleIndex = 1;
            colIsTownshipMaster.Width = 24;
            // 
            // colIsTownshipNew
            // 
            colIsTownshipNew.FieldName = "IsTownshipNew";
            colIsTownshipNew.Name = "colIsTownshipNew";
            colIsTownshipNew.OptionsColumn.ReadOnly = true;
            // 
            // colIsEmpty2
            // 
            colIsEmpty2.FieldName = "IsEmpty";
            colIsEmpty2.Name = "colIsEmpty2";
            colIsEmpty2.OptionsColumn.ReadOnly = true;
            // 
            // colInstrumentTownshipID
            // 
            colInstrumentTownshipID.FieldName = "InstrumentTownshipID";
            colInstrumentTownshipID.Name = "colInstrumentTownshipID";
            // 
            // colInstrumentUniqueID4
            // 
            colInstrumentUniqueID4.FieldName = "InstrumentUniqueID";
            colInstrumentUniqueID4.Name = "colInstrumentUniqueID4";
            // 
            // colTownshipID
            // 
            colTownshipID.FieldName = "TownshipID";
            colTownshipID.Name = "colTownshipID";
            // 
            // colSection
            // 
            colSection.FieldName = "Section";
            colSection.Name = "colSection";
            colSection.Visible = true;
            colSection.VisibleIndex = 2;
            // 
            // colTownShip1
            // 
            colTownShip1.FieldName = "TownShip";
            colTownShip1.Name = "colTownShip1";
            colTownShip1.Visible = true;
            colTownShip1.VisibleIndex = 3;
            // 
            // colRange
            // 
            colRange.FieldName = "Range";
            colRange.Name = "colRange";
            colRange.Visible = true;
            colRange.VisibleIndex = 4;
            // 
            // colUSRS
            // 
            colUSRS.FieldName = "USRS";
            colUSRS.Name = "colUSRS";
            colUSRS.Visible = true;
            colUSRS.VisibleIndex = 5;
            // 
            // colAcreage1
            // 
            colAcreage1.FieldName = "Acreage";
            colAcreage1.Name = "colAcreage1";
            colAcreage1.Visible = true;
            colAcreage1.VisibleIndex = 6;
            // 
            // colQuarters1
            // 
            colQuarters1.FieldName = "Quarters";
            colQuarters1.Name = "colQuarters1";
            colQuarters1.Visible = true;
            colQuarters1.VisibleIndex = 7;
            // 
            // colQuartersBitmapDirect1
            // 
            colQuartersBitmapDirect1.FieldName = "QuartersBitmapDirect";
            colQuartersBitmapDirect1.Name = "colQuartersBitmapDirect1";
            // 
            // colQuartersBitmapReversed1
            // 
            colQuartersBitmapReversed1.FieldName = "QuartersBitmapReversed";
            colQuartersBitmapReversed1.Name = "colQuartersBitmapReversed1";
            // 
            // colLot1
            // 
            colLot1.FieldName = "Lot";
            colLot1.Name = "colLot1";
            colLot1.Visible = true;
            colLot1.VisibleIndex = 8;
            // 
            // colNotes2
            // 
            colNotes2.FieldName = "Notes";
            colNotes2.Name = "colNotes2";
            colNotes2.Visible = true;
            colNotes2.VisibleIndex = 9;
            // 
            // colSortOrder4
            // 
            colSortOrder4.Caption = "Sort";
            colSortOrder4.FieldName = "SortOrder";
            colSortOrder4.MaxWidth = 30;
            colSortOrder4.Name = "colSortOrder4";
            colSortOrder4.Visible = true;
            colSortOrder4.VisibleIndex = 5;
            colSortOrder4.Width = 30;
            // 
            // gridSvProperties
            // 
            gridSvProperties.DataSource = bindingSvProperties;
            gridSvProperties.Location = new System.Drawing.Point(24, 167);
            gridSvProperties.MainView = viewSvProperties;
            gridSvProperties.MenuManager = barManager;
            gridSvProperties.Name = "gridSvProperties";
            gridSvProperties.Size = new System.Drawing.Size(791, 404);
            gridSvProperties.TabIndex = 19;
            gridSvProperties.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewSvProperties });
            // 
            // bindingSvProperties
            // 
            bindingSvProperties.DataSource = typeof(SurveyProperty);
            // 
            // viewSvProperties
            // 
            viewSvProperties.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colIsFiltered3, colSelected3, colIsSurveyMaster, colIsSurveyNew, colIsEmpty1, colInstrumentSurveyID, colInstrumentUniqueID3, colSurveyID, colName3, colSurveyNum, colAbstractNum, colBlock1, colTownship, colAcreage, colQuarters, colQuartersBitmapDirect, colQuartersBitmapReversed, colNotes1, colSortOrder3 });
            viewSvProperties.GridControl = gridSvProperties;
            viewSvProperties.Name = "viewSvProperties";
            // 
            // colIsFiltered3
            // 
            colIsFiltered3.FieldName = "IsFiltered";
            colIsFiltered3.Name = "colIsFiltered3";
            // 
            // colSelected3
            // 
            colSelected3.Caption = " ";
            colSelected3.FieldName = "Selected";
            colSelected3.MaxWidth = 24;
            colSelected3.Name = "colSelected3";
            colSelected3.Visible = true;
            colSelected3.VisibleIndex = 0;
            colSelected3.Width = 24;
            // 
            // colIsSurveyMaster
            // 
            colIsSurveyMaster.Caption = "Master";
            colIsSurveyMaster.FieldName = "IsSurveyMaster";
            colIsSurveyMaster.MaxWidth = 24;
            colIsSurveyMaster.Name = "colIsSurveyMaster";
            colIsSurveyMaster.OptionsColumn.ReadOnly = true;
            colIsSurveyMaster.Visible = true;
            colIsSurveyMaster.VisibleIndex = 1;
            colIsSurveyMaster.Width = 24;
            // 
            // colIsSurveyNew
            // 
            colIsSurveyNew.FieldName = "IsSurveyNew";
            colIsSurveyNew.Name = "colIsSurveyNew";
            colIsSurveyNew.OptionsColumn.ReadOnly = true;
            // 
            // colIsEmpty1
            // 
            colIsEmpty1.FieldName = "IsEmpty";
            colIsEmpty1.Name = "colIsEmpty1";
            colIsEmpty1.OptionsColumn.ReadOnly = true;
            // 
            // colInstrumentSurveyID
            // 
            colInstrumentSurveyID.FieldName = "InstrumentSurveyID";
            colInstrumentSurveyID.Name = "colInstrumentSurveyID";
            // 
            // colInstrumentUniqueID3
            // 
            colInstrumentUniqueID3.FieldName = "InstrumentUniqueID";
            colInstrumentUniqueID3.Name = "colInstrumentUniqueID3";
            // 
            // colSurveyID
            // 
            colSurveyID.FieldName = "SurveyID";
            colSurveyID.Name = "colSurveyID";
            // 
            // colName3
            // 
            colName3.FieldName = "Name";
            colName3.Name = "colName3";
            colName3.Visible = true;
            colName3.VisibleIndex = 2;
            // 
            // colSurveyNum
            // 
            colSurveyNum.FieldName = "SurveyNum";
            colSurveyNum.Name = "colSurveyNum";
            colSurveyNum.Visible = true;
            colSurveyNum.VisibleIndex = 3;
            // 
            // colAbstractNum
            // 
            colAbstractNum.FieldName = "AbstractNum";
            colAbstractNum.Name = "colAbstractNum";
            colAbstractNum.Visible = true;
            colAbstractNum.VisibleIndex = 4;
            // 
            // colBlock1
            // 
            colBlock1.FieldName = "Block";
            colBlock1.Name = "colBlock1";
            colBlock1.Visible = true;
            colBlock1.VisibleIndex = 5;
            // 
            // colTownship
            // 
            colTownship.FieldName = "Township";
            colTownship.Name = "colTownship";
            colTownship.Visible = true;
            colTownship.VisibleIndex = 6;
            // 
            // colAcreage
            // 
            colAcreage.FieldName = "Acreage";
            colAcreage.Name = "colAcreage";
            colAcreage.Visible = true;
            colAcreage.VisibleIndex = 7;
            // 
            // colQuarters
            // 
            colQuarters.FieldName = "Quarters";
            colQuarters.Name = "colQuarters";
            colQuarters.Visible = true;
            colQuarters.VisibleIndex = 8;
            // 
            // colQuartersBitmapDirect
            // 
            colQuartersBitmapDirect.FieldName = "QuartersBitmapDirect";
            colQuartersBitmapDirect.Name = "colQuartersBitmapDirect";
            // 
            // colQuartersBitmapReversed
            // 
            colQuartersBitmapReversed.FieldName = "QuartersBitmapReversed";
            colQuartersBitmapReversed.Name = "colQuartersBitmapReversed";
            // 
            // colNotes1
            // 
            colNotes1.FieldName = "Notes";
            colNotes1.Name = "colNotes1";
            colNotes1.Visible = true;
            colNotes1.VisibleIndex = 9;
            // 
            // colSortOrder3
            // 
            colSortOrder3.Caption = "Sort";
            colSortOrder3.FieldName = "SortOrder";
            colSortOrder3.MaxWidth = 30;
            colSortOrder3.Name = "colSortOrder3";
            colSortOrder3.Visible = true;
            colSortOrder3.VisibleIndex = 10;
            colSortOrder3.Width = 30;
            // 
            // gridSdProperties
            // 
            gridSdProperties.DataSource = bindingSdProperties;
            gridSdProperties.Location = new System.Drawing.Point(24, 167);
            gridSdProperties.MainView = viewSdProperties;
            gridSdProperties.MenuManager = barManager;
            gridSdProperties.Name = "gridSdProperties";
            gridSdProperties.Size = new System.Drawing.Size(791, 404);
            gridSdProperties.TabIndex = 18;
            gridSdProperties.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewSdProperties });
            // 
            // bindingSdProperties
            // 
            bindingSdProperties.DataSource = typeof(SubdivisionProperty);
            // 
            // viewSdProperties
            // 
            viewSdProperties.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colIsFiltered2, colSelected2, colIsSubdivisionMaster, colIsSubdivisionNew, colIsEmpty, colInstrumentSubdivisionID, colInstrumentUniqueID2, colSubdivisionID, colName2, colPlatNum, colBlock, colLot, colPart, colNotes, colSortOrder2 });
            viewSdProperties.GridControl = gridSdProperties;
            viewSdProperties.Name = "viewSdProperties";
            // 
            // colIsFiltered2
            // 
            colIsFiltered2.FieldName = "IsFiltered";
            colIsFiltered2.Name = "colIsFiltered2";
            // 
            // colSelected2
            // 
            colSelected2.Caption = " ";
            colSelected2.FieldName = "Selected";
            colSelected2.MaxWidth = 24;
            colSelected2.Name = "colSelected2";
            colSelected2.Visible = true;
            colSelected2.VisibleIndex = 0;
            colSelected2.Width = 20;
            // 
            // colIsSubdivisionMaster
            // 
            colIsSubdivisionMaster.Caption = "Master";
            colIsSubdivisionMaster.FieldName = "IsSubdivisionMaster";
            colIsSubdivisionMaster.MaxWidth = 24;
            colIsSubdivisionMaster.Name = "colIsSubdivisionMaster";
            colIsSubdivisionMaster.OptionsColumn.ReadOnly = true;
            colIsSubdivisionMaster.Visible = true;
            colIsSubdivisionMaster.VisibleIndex = 1;
            colIsSubdivisionMaster.Width = 20;
            // 
            // colIsSubdivisionNew
            // 
            colIsSubdivisionNew.FieldName = "IsSubdivisionNew";
            colIsSubdivisionNew.Name = "colIsSubdivisionNew";
            colIsSubdivisionNew.OptionsColumn.ReadOnly = true;
            colIsSubdivisionNew.Width = 60;
            // 
            // colIsEmpty
            // 
            colIsEmpty.FieldName = "IsEmpty";
            colIsEmpty.Name = "colIsEmpty";
            colIsEmpty.OptionsColumn.ReadOnly = true;
            colIsEmpty.Width = 60;
            // 
            // colInstrumentSubdivisionID
            // 
            colInstrumentSubdivisionID.FieldName = "InstrumentSubdivisionID";
            colInstrumentSubdivisionID.Name = "colInstrumentSubdivisionID";
            colInstrumentSubdivisionID.Width = 60;
            // 
            // colInstrumentUniqueID2
            // 
            colInstrumentUniqueID2.FieldName = "InstrumentUniqueID";
            colInstrumentUniqueID2.Name = "colInstrumentUniqueID2";
            colInstrumentUniqueID2.Width = 60;
            // 
            // colSubdivisionID
            // 
            colSubdivisionID.FieldName = "SubdivisionID";
            colSubdivisionID.Name = "colSubdivisionID";
            colSubdivisionID.Width = 60;
            // 
            // colName2
            // 
            colName2.FieldName = "Name";
            colName2.Name = "colName2";
            colName2.Visible = true;
            colName2.VisibleIndex = 2;
            // 
            // colPlatNum
            // 
            colPlatNum.FieldName = "PlatNum";
            colPlatNum.Name = "colPlatNum";
            colPlatNum.Visible = true;
            colPlatNum.VisibleIndex = 3;
            // 
            // colBlock
            // 
            colBlock.FieldName = "Block";
            colBlock.Name = "colBlock";
            colBlock.Visible = true;
            colBlock.VisibleIndex = 4;
            // 
            // colLot
            // 
            colLot.FieldName = "Lot";
            colLot.Name = "colLot";
            colLot.Visible = true;
            colLot.VisibleIndex = 5;
            // 
            // colPart
            // 
            colPart.FieldName = "Part";
            colPart.Name = "colPart";
            colPart.Visible = true;
            colPart.VisibleIndex = 6;
            // 
            // colNotes
            // 
            colNotes.FieldName = "Notes";
            colNotes.Name = "colNotes";
            colNotes.Visible = true;
            colNotes.VisibleIndex = 7;
            // 
            // colSortOrder2
            // 
            colSortOrder2.Caption = "Sort";
            colSortOrder2.FieldName = "SortOrder";
            colSortOrder2.MaxWidth = 30;
            colSortOrder2.Name = "colSortOrder2";
            colSortOrder2.Visible = true;
            colSortOrder2.VisibleIndex = 8;
            colSortOrder2.Width = 30;
            // 
            // gridGrantees
            // 
            gridGrantees.DataSource = bindingGrantees;
            gridGrantees.Location = new System.Drawing.Point(421, 167);
            gridGrantees.MainView = viewGrantees;
            gridGrantees.MenuManager = barManager;
            gridGrantees.Name = "gridGrantees";
            gridGrantees.Size = new System.Drawing.Size(394, 404);
            gridGrantees.TabIndex = 17;
            gridGrantees.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewGrantees });
            // 
            // bindingGrantees
            // 
            bindingGrantees.DataSource = typeof(Grantee);
            // 
            // viewGrantees
            // 
            viewGrantees.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colIsFiltered1, colSelected1, colInstrumentPartyID1, colInstrumentUniqueID1, colPartyNameID1, colName1, colSortOrder1 });
            viewGrantees.GridControl = gridGrantees;
            viewGrantees.Name = "viewGrantees";
            // 
            // colIsFiltered1
            // 
            colIsFiltered1.FieldName = "IsFiltered";
            colIsFiltered1.Name = "colIsFiltered1";
            // 
            // colSelected1
            // 
            colSelected1.Caption = " ";
            colSelected1.FieldName = "Selected";
            colSelected1.MaxWidth = 24;
            colSelected1.Name = "colSelected1";
            colSelected1.Visible = true;
            colSelected1.VisibleIndex = 0;
            colSelected1.Width = 24;
            // 
            // colInstrumentPartyID1
            // 
            colInstrumentPartyID1.FieldName = "InstrumentPartyID";
            colInstrumentPartyID1.Name = "colInstrumentPartyID1";
            // 
            // colInstrumentUniqueID1
            // 
            colInstrumentUniqueID1.FieldName = "InstrumentUniqueID";
            colInstrumentUniqueID1.Name = "colInstrumentUniqueID1";
            // 
            // colPartyNameID1
            // 
            colPartyNameID1.FieldName = "PartyNameID";
            colPartyNameID1.Name = "colPartyNameID1";
            // 
            // colName1
            // 
            colName1.FieldName = "Name";
            colName1.Name = "colName1";
            colName1.Visible = true;
            colName1.VisibleIndex = 1;
            // 
            // colSortOrder1
            // 
            colSortOrder1.Caption = "Sort";
            colSortOrder1.FieldName = "SortOrder";
            colSortOrder1.MaxWidth = 30;
            colSortOrder1.Name = "colSortOrder1";
            colSortOrder1.Visible = true;
            colSortOrder1.VisibleIndex = 2;
            colSortOrder1.Width = 30;
            // 
            // gridGrantors
            // 
            gridGrantors.DataSource = bindingGrantors;
            gridGrantors.Location = new System.Drawing.Point(24, 167);
            gridGrantors.MainView = viewGrantors;
            gridGrantors.MenuManager = barManager;
            gridGrantors.Name = "gridGrantors";
            gridGrantors.Size = new System.Drawing.Size(392, 404);
            gridGrantors.TabIndex = 16;
            gridGrantors.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewGrantors });
            // 
            // bindingGrantors
            // 
            bindingGrantors.DataSource = typeof(Grantor);
            // 
            // viewGrantors
            // 
            viewGrantors.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colIsFiltered, colSelected, colInstrumentPartyID, colInstrumentUniqueID, colPartyNameID, colName, colSortOrder });
            viewGrantors.GridControl = gridGrantors;
            viewGrantors.Name = "viewGrantors";
            // 
            // colIsFiltered
            // 
            colIsFiltered.FieldName = "IsFiltered";
            colIsFiltered.Name = "colIsFiltered";
            // 
            // colSelected
            // 
            colSelected.Caption = " ";
            colSelected.FieldName = "Selected";
            colSelected.MaxWidth = 24;
            colSelected.Name = "colSelected";
            colSelected.Visible = true;
            colSelected.VisibleIndex = 0;
            colSelected.Width = 24;
            // 
            // colInstrumentPartyID
            // 
            colInstrumentPartyID.FieldName = "InstrumentPartyID";
            colInstrumentPartyID.Name = "colInstrumentPartyID";
            // 
            // colInstrumentUniqueID
            // 
            colInstrumentUniqueID.FieldName = "InstrumentUniqueID";
            colInstrumentUniqueID.Name = "colInstrumentUniqueID";
            // 
            // colPartyNameID
            // 
            colPartyNameID.FieldName = "PartyNameID";
            colPartyNameID.Name = "colPartyNameID";
            // 
            // colName
            // 
            colName.FieldName = "Name";
            colName.Name = "colName";
            colName.Visible = true;
            colName.VisibleIndex = 1;
            // 
            // colSortOrder
            // 
            colSortOrder.Caption = "Sort";
            colSortOrder.FieldName = "SortOrder";
            colSortOrder.MaxWidth = 30;
            colSortOrder.Name = "colSortOrder";
            colSortOrder.Visible = true;
            colSortOrder.VisibleIndex = 2;
            colSortOrder.Width = 30;
            // 
            // Spreadsheet
            // 
            Spreadsheet.Location = new System.Drawing.Point(24, 191);
            Spreadsheet.MenuManager = barManager;
            Spreadsheet.Name = "Spreadsheet";
            Spreadsheet.Options.Behavior.FunctionNameCulture = DevExpress.XtraSpreadsheet.FunctionNameCulture.Auto;
            Spreadsheet.Options.Behavior.Worksheet.Delete = DevExpress.XtraSpreadsheet.DocumentCapability.Hidden;
            Spreadsheet.Options.Behavior.Worksheet.Hide = DevExpress.XtraSpreadsheet.DocumentCapability.Hidden;
            Spreadsheet.Options.Behavior.Worksheet.Insert = DevExpress.XtraSpreadsheet.DocumentCapability.Hidden;
            Spreadsheet.Options.Behavior.Worksheet.Rename = DevExpress.XtraSpreadsheet.DocumentCapability.Hidden;
            Spreadsheet.Options.Behavior.Worksheet.Unhide = DevExpress.XtraSpreadsheet.DocumentCapability.Hidden;
            Spreadsheet.Options.Culture = new System.Globalization.CultureInfo("en-US");
            Spreadsheet.Options.DataSourceWizard.CustomAssemblyBehavior = DevExpress.XtraSpreadsheet.SpreadsheetCustomAssemblyBehavior.Ignore;
            Spreadsheet.Size = new System.Drawing.Size(791, 380);
            Spreadsheet.TabIndex = 15;
            Spreadsheet.CellEndEdit += new DevExpress.XtraSpreadsheet.CellEndEditEventHandler(Spreadsheet_CellEndEdit);
            Spreadsheet.AfterFillRange += new DevExpress.XtraSpreadsheet.AfterFillRangeEventHandler(Spreadsheet_AfterFillRange);
            // 
            // editGF
            // 
            editGF.Location = new System.Drawing.Point(568, 108);
            editGF.Name = "editGF";
            editGF.Size = new System.Drawing.Size(259, 20);
            editGF.StyleController = layoutControl;
            editGF.TabIndex = 13;
            // 
            // spinAmount
            // 
            spinAmount.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spinAmount.Location = new System.Drawing.Point(421, 108);
            spinAmount.Name = "spinAmount";
            spinAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            spinAmount.Size = new System.Drawing.Size(143, 20);
            spinAmount.StyleController = layoutControl;
            spinAmount.TabIndex = 12;
            // 
            // dateInstrument
            // 
            dateInstrument.EditValue = null;
            dateInstrument.Location = new System.Drawing.Point(216, 108);
            dateInstrument.Name = "dateInstrument";
            dateInstrument.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateInstrument.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateInstrument.Size = new System.Drawing.Size(201, 20);
            dateInstrument.StyleController = layoutControl;
            dateInstrument.TabIndex = 11;
            // 
            // dateFiled
            // 
            dateFiled.EditValue = null;
            dateFiled.Location = new System.Drawing.Point(12, 108);
            dateFiled.Name = "dateFiled";
            dateFiled.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateFiled.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateFiled.Size = new System.Drawing.Size(200, 20);
            dateFiled.StyleController = layoutControl;
            dateFiled.TabIndex = 10;
            // 
            // editFileNumber
            // 
            editFileNumber.Location = new System.Drawing.Point(568, 68);
            editFileNumber.Name = "editFileNumber";
            editFileNumber.Size = new System.Drawing.Size(259, 20);
            editFileNumber.StyleController = layoutControl;
            editFileNumber.TabIndex = 9;
            // 
            // spinYear
            // 
            spinYear.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spinYear.Location = new System.Drawing.Point(421, 68);
            spinYear.Name = "spinYear";
            spinYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            spinYear.Size = new System.Drawing.Size(143, 20);
            spinYear.StyleController = layoutControl;
            spinYear.TabIndex = 8;
            // 
            // editStartPage
            // 
            editStartPage.Location = new System.Drawing.Point(216, 68);
            editStartPage.Name = "editStartPage";
            editStartPage.Size = new System.Drawing.Size(201, 20);
            editStartPage.StyleController = layoutControl;
            editStartPage.TabIndex = 7;
            // 
            // editVolume
            // 
            editVolume.Location = new System.Drawing.Point(12, 68);
            editVolume.Name = "editVolume";
            editVolume.Size = new System.Drawing.Size(200, 20);
            editVolume.StyleController = layoutControl;
            editVolume.TabIndex = 6;
            // 
            // editInstrumentType
            // 
            editInstrumentType.Location = new System.Drawing.Point(421, 28);
            editInstrumentType.Name = "editInstrumentType";
            editInstrumentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            editInstrumentType.Size = new System.Drawing.Size(406, 20);
            editInstrumentType.StyleController = layoutControl;
            editInstrumentType.TabIndex = 5;
            // 
            // editRecordType
            // 
            editRecordType.Location = new System.Drawing.Point(12, 28);
            editRecordType.Name = "editRecordType";
            editRecordType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            editRecordType.Size = new System.Drawing.Size(405, 20);
            editRecordType.StyleController = layoutControl;
            editRecordType.TabIndex = 4;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutRecordType, layoutInstrumentType, layoutVolume, layoutYear, layoutFileNumber, layoutStartPage, layoutDateFiled, layoutGF, layoutAmount, layoutDateInstrument, tabbedControlGroup });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(839, 595);
            Root.TextVisible = false;
            // 
            // layoutRecordType
            // 
            layoutRecordType.Control = editRecordType;
            layoutRecordType.Location = new System.Drawing.Point(0, 0);
            layoutRecordType.Name = "layoutRecordType";
            layoutRecordType.Size = new System.Drawing.Size(409, 40);
            layoutRecordType.Text = "Record Type:";
            layoutRecordType.TextLocation = DevExpress.Utils.Locations.Top;
            layoutRecordType.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutInstrumentType
            // 
            layoutInstrumentType.Control = editInstrumentType;
            layoutInstrumentType.Location = new System.Drawing.Point(409, 0);
            layoutInstrumentType.Name = "layoutInstrumentType";
            layoutInstrumentType.Size = new System.Drawing.Size(410, 40);
            layoutInstrumentType.Text = "Instrument Type:";
            layoutInstrumentType.TextLocation = DevExpress.Utils.Locations.Top;
            layoutInstrumentType.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutVolume
            // 
            layoutVolume.Control = editVolume;
            layoutVolume.Location = new System.Drawing.Point(0, 40);
            layoutVolume.Name = "layoutVolume";
            layoutVolume.Size = new System.Drawing.Size(204, 40);
            layoutVolume.Text = "Volume:";
            layoutVolume.TextLocation = DevExpress.Utils.Locations.Top;
            layoutVolume.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutYear
            // 
            layoutYear.Control = spinYear;
            layoutYear.Location = new System.Drawing.Point(409, 40);
            layoutYear.Name = "layoutYear";
            layoutYear.Size = new System.Drawing.Size(147, 40);
            layoutYear.Text = "Year:";
            layoutYear.TextLocation = DevExpress.Utils.Locations.Top;
            layoutYear.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutFileNumber
            // 
            layoutFileNumber.Control = editFileNumber;
            layoutFileNumber.Location = new System.Drawing.Point(556, 40);
            layoutFileNumber.Name = "layoutFileNumber";
            layoutFileNumber.Size = new System.Drawing.Size(263, 40);
            layoutFileNumber.Text = "File Number:";
            layoutFileNumber.TextLocation = DevExpress.Utils.Locations.Top;
            layoutFileNumber.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutStartPage
            // 
            layoutStartPage.Control = editStartPage;
            layoutStartPage.Location = new System.Drawing.Point(204, 40);
            layoutStartPage.Name = "layoutStartPage";
            layoutStartPage.Size = new System.Drawing.Size(205, 40);
            layoutStartPage.Text = "Start Page:";
            layoutStartPage.TextLocation = DevExpress.Utils.Locations.Top;
            layoutStartPage.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutDateFiled
            // 
            layoutDateFiled.Control = dateFiled;
            layoutDateFiled.Location = new System.Drawing.Point(0, 80);
            layoutDateFiled.Name = "layoutDateFiled";
            layoutDateFiled.Size = new System.Drawing.Size(204, 40);
            layoutDateFiled.Text = "Date Filed:";
            layoutDateFiled.TextLocation = DevExpress.Utils.Locations.Top;
            layoutDateFiled.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutGF
            // 
            layoutGF.Control = editGF;
            layoutGF.Location = new System.Drawing.Point(556, 80);
            layoutGF.Name = "layoutGF";
            layoutGF.Size = new System.Drawing.Size(263, 40);
            layoutGF.Text = "GF#:";
            layoutGF.TextLocation = DevExpress.Utils.Locations.Top;
            layoutGF.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutAmount
            // 
            layoutAmount.Control = spinAmount;
            layoutAmount.Location = new System.Drawing.Point(409, 80);
            layoutAmount.Name = "layoutAmount";
            layoutAmount.Size = new System.Drawing.Size(147, 40);
            layoutAmount.Text = "Amount:";
            layoutAmount.TextLocation = DevExpress.Utils.Locations.Top;
            layoutAmount.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutDateInstrument
            // 
            layoutDateInstrument.Control = dateInstrument;
            layoutDateInstrument.Location = new System.Drawing.Point(204, 80);
            layoutDateInstrument.Name = "layoutDateInstrument";
            layoutDateInstrument.Size = new System.Drawing.Size(205, 40);
            layoutDateInstrument.Text = "Date Instrument:";
            layoutDateInstrument.TextLocation = DevExpress.Utils.Locations.Top;
            layoutDateInstrument.TextSize = new System.Drawing.Size(84, 13);
            // 
            // tabbedControlGroup
            // 
            tabbedControlGroup.Location = new System.Drawing.Point(0, 120);
            tabbedControlGroup.Name = "tabbedControlGroup";
            tabbedControlGroup.SelectedTabPage = layoutGroupParties;
            tabbedControlGroup.Size = new System.Drawing.Size(819, 455);
            tabbedControlGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutGroupSpreadsheet, layoutGroupParties, layoutGroupSdProperties, layoutGroupSvProperties, layoutGroupStrProperties, layoutGroupLegals });
            // 
            // layoutGroupParties
            // 
            layoutGroupParties.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, sepParties });
            layoutGroupParties.Location = new System.Drawing.Point(0, 0);
            layoutGroupParties.Name = "layoutGroupParties";
            layoutGroupParties.Size = new System.Drawing.Size(795, 408);
            layoutGroupParties.Text = "Parties";
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = gridGrantors;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(396, 408);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = gridGrantees;
            layoutControlItem2.Location = new System.Drawing.Point(397, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(398, 408);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // sepParties
            // 
            sepParties.AllowHotTrack = false;
            sepParties.Location = new System.Drawing.Point(396, 0);
            sepParties.Name = "sepParties";
            sepParties.Size = new System.Drawing.Size(1, 408);
            // 
            // layoutGroupSpreadsheet
            // 
            layoutGroupSpreadsheet.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutSpreadsheet, layoutBarPartiesProperties });
            layoutGroupSpreadsheet.Location = new System.Drawing.Point(0, 0);
            layoutGroupSpreadsheet.Name = "layoutGroupSpreadsheet";
            layoutGroupSpreadsheet.Size = new System.Drawing.Size(795, 408);
            layoutGroupSpreadsheet.Text = "Parties && Properties";
            // 
            // layoutSpreadsheet
            // 
            layoutSpreadsheet.Control = Spreadsheet;
            layoutSpreadsheet.Location = new System.Drawing.Point(0, 24);
            layoutSpreadsheet.Name = "layoutSpreadsheet";
            layoutSpreadsheet.Size = new System.Drawing.Size(795, 384);
            layoutSpreadsheet.Text = "Spreadsheet:";
            layoutSpreadsheet.TextSize = new System.Drawing.Size(0, 0);
            layoutSpreadsheet.TextVisible = false;
            // 
            // layoutBarPartiesProperties
            // 
            layoutBarPartiesProperties.Control = dockPartiesProperties;
            layoutBarPartiesProperties.Location = new System.Drawing.Point(0, 0);
            layoutBarPartiesProperties.MaxSize = new System.Drawing.Size(0, 24);
            layoutBarPartiesProperties.MinSize = new System.Drawing.Size(4, 24);
            layoutBarPartiesProperties.Name = "layoutBarPartiesProperties";
            layoutBarPartiesProperties.Size = new System.Drawing.Size(795, 24);
            layoutBarPartiesProperties.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutBarPartiesProperties.TextSize = new System.Drawing.Size(0, 0);
            layoutBarPartiesProperties.TextVisible = false;
            // 
            // layoutGroupSdProperties
            // 
            layoutGroupSdProperties.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem3 });
            layoutGroupSdProperties.Location = new System.Drawing.Point(0, 0);
            layoutGroupSdProperties.Name = "layoutGroupSdProperties";
            layoutGroupSdProperties.Size = new System.Drawing.Size(795, 408);
            layoutGroupSdProperties.Text = "SD properties";
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = gridSdProperties;
            layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(795, 408);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutGroupSvProperties
            // 
            layoutGroupSvProperties.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem4 });
            layoutGroupSvProperties.Location = new System.Drawing.Point(0, 0);
            layoutGroupSvProperties.Name = "layoutGroupSvProperties";
            layoutGroupSvProperties.Size = new System.Drawing.Size(795, 408);
            layoutGroupSvProperties.Text = "SV properties";
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = gridSvProperties;
            layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(795, 408);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutGroupStrProperties
            // 
            layoutGroupStrProperties.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem5 });
            layoutGroupStrProperties.Location = new System.Drawing.Point(0, 0);
            layoutGroupStrProperties.Name = "layoutGroupStrProperties";
            layoutGroupStrProperties.Size = new System.Drawing.Size(795, 408);
            layoutGroupStrProperties.Text = "STR properties";
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = gridStrProperties;
            layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(795, 408);
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutGroupLegals
            // 
            layoutGroupLegals.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem6 });
            layoutGroupLegals.Location = new System.Drawing.Point(0, 0);
            layoutGroupLegals.Name = "layoutGroupLegals";
            layoutGroupLegals.Size = new System.Drawing.Size(795, 408);
            layoutGroupLegals.Text = "Legals";
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = gridLegals;
            layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(795, 408);
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // mvvmContext
            // 
            mvvmContext.ContainerControl = this;
            mvvmContext.ViewModelType = typeof(InstrumentEditViewModel);
            // 
            // InstrumentEditView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "InstrumentEditView";
            Size = new System.Drawing.Size(839, 595);
            Load += new System.EventHandler(InstrumentEditView_Load);
            ((System.ComponentModel.ISupportInitialize)imagesState).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl).EndInit();
            layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridLegals).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingLegals).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewLegals).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridStrProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingStrProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewStrProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridSvProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSvProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewSvProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridSdProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSdProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewSdProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridGrantees).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingGrantees).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewGrantees).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridGrantors).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingGrantors).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewGrantors).EndInit();
            ((System.ComponentModel.ISupportInitialize)editGF.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinAmount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateInstrument.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateInstrument.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateFiled.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateFiled.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)editFileNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinYear.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)editStartPage.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)editVolume.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)editInstrumentType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)editRecordType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutRecordType).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutInstrumentType).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutVolume).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutYear).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutFileNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutStartPage).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutDateFiled).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGF).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutAmount).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutDateInstrument).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabbedControlGroup).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupParties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)sepParties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupSpreadsheet).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutSpreadsheet).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutBarPartiesProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupSdProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupSvProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupStrProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupLegals).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)mvvmContext).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Owns the non-control components created with it, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Creates the InstrumentEditViewModel and carries all the fluent bindings made in
        /// InitializeBindings.
        /// </summary>
        private DevExpress.Utils.MVVM.MVVMContext mvvmContext;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.ButtonEdit editInstrumentType;
        private DevExpress.XtraEditors.ButtonEdit editRecordType;
        private DevExpress.XtraLayout.LayoutControlItem layoutRecordType;
        private DevExpress.XtraLayout.LayoutControlItem layoutInstrumentType;
        private DevExpress.XtraEditors.TextEdit editFileNumber;
        private DevExpress.XtraEditors.SpinEdit spinYear;
        private DevExpress.XtraEditors.TextEdit editStartPage;
        private DevExpress.XtraEditors.TextEdit editVolume;
        private DevExpress.XtraLayout.LayoutControlItem layoutVolume;
        private DevExpress.XtraLayout.LayoutControlItem layoutYear;
        private DevExpress.XtraLayout.LayoutControlItem layoutFileNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutStartPage;
        private DevExpress.XtraEditors.TextEdit editGF;
        private DevExpress.XtraEditors.SpinEdit spinAmount;
        private DevExpress.XtraEditors.DateEdit dateInstrument;
        private DevExpress.XtraEditors.DateEdit dateFiled;
        private DevExpress.XtraLayout.LayoutControlItem layoutDateFiled;
        private DevExpress.XtraLayout.LayoutControlItem layoutGF;
        private DevExpress.XtraLayout.LayoutControlItem layoutAmount;
        private DevExpress.XtraLayout.LayoutControlItem layoutDateInstrument;
        /// <summary>
        /// Exposed through PartiesPropertiesWorkbook and replaced in LoadPartiesProperties. Its
        /// edit and fill events drive UpdateProperties.
        /// </summary>
        private DevExpress.XtraSpreadsheet.SpreadsheetControl Spreadsheet;
        /// <summary>
        /// Hosts barPartiesProperties as a standalone bar inside the layout, above the spreadsheet
        /// on the same tab page.
        /// </summary>
        private DevExpress.XtraBars.StandaloneBarDockControl dockPartiesProperties;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar barPartiesProperties;
        /// <summary>
        /// Bound to the view model's LookupMasters command. Its caption, images and HTML super tip
        /// are set in InitializeComponent.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barLookupMasters;
        /// <summary>
        /// Holds three images keyed Blank, Master and Warning, loaded from the form's resources.
        /// </summary>
        private DevExpress.Utils.ImageCollection imagesState;
        /// <summary>
        /// Holds the six tab pages. The spreadsheet page comes first in order, but the Parties page
        /// is selected when the control opens.
        /// </summary>
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupParties;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSpreadsheet;
        private DevExpress.XtraLayout.LayoutControlItem layoutSpreadsheet;
        private DevExpress.XtraLayout.LayoutControlItem layoutBarPartiesProperties;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSdProperties;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSvProperties;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupStrProperties;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupLegals;
        /// <summary>
        /// Each of these BindingSources sits between one grid and one view model collection. The
        /// grids bind to the BindingSource, never to the collection directly.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingGrantors;
        private System.Windows.Forms.BindingSource bindingSdProperties;
        private System.Windows.Forms.BindingSource bindingSvProperties;
        private System.Windows.Forms.BindingSource bindingStrProperties;
        private System.Windows.Forms.BindingSource bindingGrantees;
        private System.Windows.Forms.BindingSource bindingLegals;
        private DevExpress.XtraGrid.GridControl gridLegals;
        private DevExpress.XtraGrid.Views.Grid.GridView viewLegals;
        private DevExpress.XtraGrid.GridControl gridStrProperties;
        private DevExpress.XtraGrid.Views.Grid.GridView viewStrProperties;
        private DevExpress.XtraGrid.GridControl gridSvProperties;
        private DevExpress.XtraGrid.Views.Grid.GridView viewSvProperties;
        private DevExpress.XtraGrid.GridControl gridSdProperties;
        private DevExpress.XtraGrid.Views.Grid.GridView viewSdProperties;
        private DevExpress.XtraGrid.GridControl gridGrantees;
        private DevExpress.XtraGrid.Views.Grid.GridView viewGrantees;
        private DevExpress.XtraGrid.GridControl gridGrantors;
        private DevExpress.XtraGrid.Views.Grid.GridView viewGrantors;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.SimpleSeparator sepParties;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        /// <summary>
        /// Legal grid columns: only Legal and a narrow Sort column are shown, and the ID columns
        /// are hidden.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colLegalID;
        private DevExpress.XtraGrid.Columns.GridColumn colInstrumentUniqueID5;
        private DevExpress.XtraGrid.Columns.GridColumn colLegal;
        private DevExpress.XtraGrid.Columns.GridColumn colSortOrder5;
        /// <summary>
        /// Township grid columns: Selected, a read-only Master flag, Section, TownShip, Range,
        /// USRS, Acreage, Quarters, Lot, Notes and Sort are shown. IsFiltered, IsTownshipNew,
        /// IsEmpty, the ID columns and both bitmap columns are hidden.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colIsFiltered4;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected4;
        private DevExpress.XtraGrid.Columns.GridColumn colIsTownshipMaster;
        private DevExpress.XtraGrid.Columns.GridColumn colIsTownshipNew;
        private DevExpress.XtraGrid.Columns.GridColumn colIsEmpty2;
        private DevExpress.XtraGrid.Columns.GridColumn colInstrumentTownshipID;
        private DevExpress.XtraGrid.Columns.GridColumn colInstrumentUniqueID4;
        private DevExpress.XtraGrid.Columns.GridColumn colTownshipID;
        private DevExpress.XtraGrid.Columns.GridColumn colSection;
        private DevExpress.XtraGrid.Columns.GridColumn colTownShip1;
        private DevExpress.XtraGrid.Columns.GridColumn colRange;
        private DevExpress.XtraGrid.Columns.GridColumn colUSRS;
        private DevExpress.XtraGrid.Columns.GridColumn colAcreage1;
        private DevExpress.XtraGrid.Columns.GridColumn colQuarters1;
        private DevExpress.XtraGrid.Columns.GridColumn colQuartersBitmapDirect1;
        private DevExpress.XtraGrid.Columns.GridColumn colQuartersBitmapReversed1;
        private DevExpress.XtraGrid.Columns.GridColumn colLot1;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes2;
        private DevExpress.XtraGrid.Columns.GridColumn colSortOrder4;
        /// <summary>
        /// Survey grid columns follow the same pattern: Selected, a read-only Master flag and the
        /// survey fields are shown, and the filter, new, empty, ID and bitmap columns are hidden.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colIsFiltered3;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected3;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSurveyMaster;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSurveyNew;
        private DevExpress.XtraGrid.Columns.GridColumn colIsEmpty1;
        private DevExpress.XtraGrid.Columns.GridColumn colInstrumentSurveyID;
        private DevExpress.XtraGrid.Columns.GridColumn colInstrumentUniqueID3;
        private DevExpress.XtraGrid.Columns.GridColumn colSurveyID;
        private DevExpress.XtraGrid.Columns.GridColumn colName3;
        private DevExpress.XtraGrid.Columns.GridColumn colSurveyNum;
        private DevExpress.XtraGrid.Columns.GridColumn colAbstractNum;
        private DevExpress.XtraGrid.Columns.GridColumn colBlock1;
        private DevExpress.XtraGrid.Columns.GridColumn colTownship;
        private DevExpress.XtraGrid.Columns.GridColumn colAcreage;
        private DevExpress.XtraGrid.Columns.GridColumn colQuarters;
        private DevExpress.XtraGrid.Columns.GridColumn colQuartersBitmapDirect;
        private DevExpress.XtraGrid.Columns.GridColumn colQuartersBitmapReversed;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes1;
        private DevExpress.XtraGrid.Columns.GridColumn colSortOrder3;
        /// <summary>
        /// Subdivision grid columns: Selected, a read-only Master flag, Name, PlatNum, Block, Lot,
        /// Part, Notes and Sort are shown, and the rest are hidden.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colIsFiltered2;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected2;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSubdivisionMaster;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSubdivisionNew;
        private DevExpress.XtraGrid.Columns.GridColumn colIsEmpty;
        private DevExpress.XtraGrid.Columns.GridColumn colInstrumentSubdivisionID;
        private DevExpress.XtraGrid.Columns.GridColumn colInstrumentUniqueID2;
        private DevExpress.XtraGrid.Columns.GridColumn colSubdivisionID;
        private DevExpress.XtraGrid.Columns.GridColumn colName2;
        private DevExpress.XtraGrid.Columns.GridColumn colPlatNum;
        private DevExpress.XtraGrid.Columns.GridColumn colBlock;
        private DevExpress.XtraGrid.Columns.GridColumn colLot;
        private DevExpress.XtraGrid.Columns.GridColumn colPart;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colSortOrder2;
        /// <summary>
        /// Grantee and grantor grid columns: only Selected, Name and Sort are shown, and the ID and
        /// IsFiltered columns are hidden.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colIsFiltered1;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected1;
        private DevExpress.XtraGrid.Columns.GridColumn colInstrumentPartyID1;
        private DevExpress.XtraGrid.Columns.GridColumn colInstrumentUniqueID1;
        private DevExpress.XtraGrid.Columns.GridColumn colPartyNameID1;
        private DevExpress.XtraGrid.Columns.GridColumn colName1;
        private DevExpress.XtraGrid.Columns.GridColumn colSortOrder1;
        private DevExpress.XtraGrid.Columns.GridColumn colIsFiltered;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colInstrumentPartyID;
        private DevExpress.XtraGrid.Columns.GridColumn colInstrumentUniqueID;
        private DevExpress.XtraGrid.Columns.GridColumn colPartyNameID;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colSortOrder;
    }
}
