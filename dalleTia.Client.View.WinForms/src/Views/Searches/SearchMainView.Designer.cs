using System.ComponentModel;
using DevExpress.XtraLayout;


namespace dalleTia.Client.View.WinForms.Views.Searches;

partial class SearchMainView
{
    public event PropertyChangedEventHandler PropertyChanged;


    private IContainer components;
    private DevExpress.Utils.MVVM.MVVMContext mvvmContext;
    private LayoutControl layoutControl;
    private DevExpress.XtraEditors.TextEdit textFileNumbers;
    private DevExpress.XtraEditors.TextEdit textYears;
    private DevExpress.XtraEditors.TextEdit textPages;
    private DevExpress.XtraEditors.ButtonEdit textVolumes;
    private LayoutControlGroup layoutControlGroup;
    private LayoutControlItem layoutRecordTypes;
    private EmptySpaceItem emptySpaceItem1;
    private LayoutControlItem layoutVolumes;
    private LayoutControlItem layoutInstrumentTypes;
    private LayoutControlItem layoutFileNumbers;
    private LayoutControlItem layoutPages;
    private LayoutControlItem layoutYear;
    private DevExpress.XtraEditors.TextEdit textInstrumentDates;
    private DevExpress.XtraEditors.TextEdit textFileDates;
    private LayoutControlItem layoutFiledDates;
    private LayoutControlItem layoutInstrumentDates;
    private DevExpress.XtraEditors.TextEdit textAmounts;
    private DevExpress.XtraEditors.TextEdit textEntryDates;
    private LayoutControlItem layoutEntryDates;
    private LayoutControlItem layoutAmount;
    private DevExpress.XtraEditors.TextEdit textNotes;
    private DevExpress.XtraEditors.TextEdit textGF;
    private LayoutControlItem layoutGF;
    private LayoutControlItem layoutNotes;
    private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager;
    private DevExpress.XtraEditors.ButtonEdit textRecordTypes;
    private DevExpress.XtraEditors.ButtonEdit textInstrumentTypes;

    public SearchMainView()
    {
        InitializeComponent();
        
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        mvvmContext = new DevExpress.Utils.MVVM.MVVMContext(components);
        layoutControl = new DevExpress.XtraLayout.LayoutControl();
        textNotes = new DevExpress.XtraEditors.TextEdit();
        textGF = new DevExpress.XtraEditors.TextEdit();
        textAmounts = new DevExpress.XtraEditors.TextEdit();
        textEntryDates = new DevExpress.XtraEditors.TextEdit();
        textInstrumentDates = new DevExpress.XtraEditors.TextEdit();
        textFileDates = new DevExpress.XtraEditors.TextEdit();
        textFileNumbers = new DevExpress.XtraEditors.TextEdit();
        textYears = new DevExpress.XtraEditors.TextEdit();
        textPages = new DevExpress.XtraEditors.TextEdit();
        textVolumes = new DevExpress.XtraEditors.ButtonEdit();
        textRecordTypes = new DevExpress.XtraEditors.ButtonEdit();
        textInstrumentTypes = new DevExpress.XtraEditors.ButtonEdit();
        layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutRecordTypes = new DevExpress.XtraLayout.LayoutControlItem();
        emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
        layoutVolumes = new DevExpress.XtraLayout.LayoutControlItem();
        layoutInstrumentTypes = new DevExpress.XtraLayout.LayoutControlItem();
        layoutFileNumbers = new DevExpress.XtraLayout.LayoutControlItem();
        layoutPages = new DevExpress.XtraLayout.LayoutControlItem();
        layoutYear = new DevExpress.XtraLayout.LayoutControlItem();
        layoutFiledDates = new DevExpress.XtraLayout.LayoutControlItem();
        layoutInstrumentDates = new DevExpress.XtraLayout.LayoutControlItem();
        layoutEntryDates = new DevExpress.XtraLayout.LayoutControlItem();
        layoutAmount = new DevExpress.XtraLayout.LayoutControlItem();
        layoutGF = new DevExpress.XtraLayout.LayoutControlItem();
        layoutNotes = new DevExpress.XtraLayout.LayoutControlItem();
        splashScreenManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(dalleTia.Client.View.WinForms.DialogUtils.WaitDialog), true, true, typeof(System.Windows.Forms.UserControl));
        ((System.ComponentModel.ISupportInitialize)(mvvmContext)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControl)).BeginInit();
        layoutControl.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(textNotes.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(textGF.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(textAmounts.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(textEntryDates.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(textInstrumentDates.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(textFileDates.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(textFileNumbers.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(textYears.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(textPages.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(textVolumes.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(textRecordTypes.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(textInstrumentTypes.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlGroup)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutRecordTypes)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutVolumes)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutInstrumentTypes)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutFileNumbers)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutPages)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutYear)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutFiledDates)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutInstrumentDates)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutEntryDates)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutAmount)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutGF)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutNotes)).BeginInit();
        SuspendLayout();
        // 
        // mvvmContext
        // 
        mvvmContext.ContainerControl = this;
        mvvmContext.ViewModelType = typeof(dalleTia.Client.Model.Models.Searches.SearchMainViewModel);
        mvvmContext.ViewModelSet += MvvmContext_ViewModelSet;
        // 
        // layoutControl
        // 
        layoutControl.Controls.Add(textNotes);
        layoutControl.Controls.Add(textGF);
        layoutControl.Controls.Add(textAmounts);
        layoutControl.Controls.Add(textEntryDates);
        layoutControl.Controls.Add(textInstrumentDates);
        layoutControl.Controls.Add(textFileDates);
        layoutControl.Controls.Add(textFileNumbers);
        layoutControl.Controls.Add(textYears);
        layoutControl.Controls.Add(textPages);
        layoutControl.Controls.Add(textVolumes);
        layoutControl.Controls.Add(textRecordTypes);
        layoutControl.Controls.Add(textInstrumentTypes);
        layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
        layoutControl.Location = new System.Drawing.Point(0, 0);
        layoutControl.Name = "layoutControl";
        layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(987, 271, 450, 400);
        layoutControl.OptionsFocus.EnableAutoTabOrder = false;
        layoutControl.Root = layoutControlGroup;
        layoutControl.Size = new System.Drawing.Size(650, 234);
        layoutControl.TabIndex = 0;
        // 
        // textNotes
        // 
        textNotes.Location = new System.Drawing.Point(327, 188);
        textNotes.Name = "textNotes";
        textNotes.Size = new System.Drawing.Size(311, 20);
        textNotes.StyleController = layoutControl;
        textNotes.TabIndex = 11;
        // 
        // textGF
        // 
        textGF.Location = new System.Drawing.Point(12, 188);
        textGF.Name = "textGF";
        textGF.Size = new System.Drawing.Size(311, 20);
        textGF.StyleController = layoutControl;
        textGF.TabIndex = 10;
        // 
        // textAmounts
        // 
        textAmounts.Location = new System.Drawing.Point(327, 148);
        textAmounts.Name = "textAmounts";
        textAmounts.Size = new System.Drawing.Size(311, 20);
        textAmounts.StyleController = layoutControl;
        textAmounts.TabIndex = 9;
        // 
        // textEntryDates
        // 
        textEntryDates.Location = new System.Drawing.Point(12, 148);
        textEntryDates.Name = "textEntryDates";
        textEntryDates.Properties.Mask.EditMask = @"([1-9]|10|11|12)/(0?[1-9]|[12]\d|30|31)/\d{2}\d{2}?(\-([1-9]|10|11|12)/(0?[1-9]|[12]\d|30|31)/\d{2}\d{2}?)?";
        textEntryDates.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
        textEntryDates.Size = new System.Drawing.Size(311, 20);
        textEntryDates.StyleController = layoutControl;
        textEntryDates.TabIndex = 8;
        // 
        // textInstrumentDates
        // 
        textInstrumentDates.Location = new System.Drawing.Point(327, 108);
        textInstrumentDates.Name = "textInstrumentDates";
        textInstrumentDates.Properties.Mask.EditMask = @"([1-9]|10|11|12)/(0?[1-9]|[12]\d|30|31)/\d{2}\d{2}?(\-([1-9]|10|11|12)/(0?[1-9]|[12]\d|30|31)/\d{2}\d{2}?)?";
        textInstrumentDates.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
        textInstrumentDates.Size = new System.Drawing.Size(311, 20);
        textInstrumentDates.StyleController = layoutControl;
        textInstrumentDates.TabIndex = 7;
        // 
        // textFileDates
        // 
        textFileDates.Location = new System.Drawing.Point(12, 108);
        textFileDates.Name = "textFileDates";
        textFileDates.Properties.Mask.EditMask = @"([1-9]|10|11|12)/(0?[1-9]|[12]\d|30|31)/\d{2}\d{2}?(\-([1-9]|10|11|12)/(0?[1-9]|[12]\d|30|31)/\d{2}\d{2}?)?";
        textFileDates.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
        textFileDates.Size = new System.Drawing.Size(311, 20);
        textFileDates.StyleController = layoutControl;
        textFileDates.TabIndex = 6;
        // 
        // textFileNumbers
        // 
        textFileNumbers.Location = new System.Drawing.Point(487, 68);
        textFileNumbers.Name = "textFileNumbers";
        textFileNumbers.Size = new System.Drawing.Size(151, 20);
        textFileNumbers.StyleController = layoutControl;
        textFileNumbers.TabIndex = 5;
        // 
        // textYears
        // 
        textYears.Location = new System.Drawing.Point(327, 68);
        textYears.Name = "textYears";
        textYears.Size = new System.Drawing.Size(156, 20);
        textYears.StyleController = layoutControl;
        textYears.TabIndex = 4;
        // 
        // textPages
        // 
        textPages.Location = new System.Drawing.Point(172, 68);
        textPages.Name = "textPages";
        textPages.Size = new System.Drawing.Size(151, 20);
        textPages.StyleController = layoutControl;
        textPages.TabIndex = 2;
        // 
        // textVolumes
        // 
        textVolumes.Location = new System.Drawing.Point(12, 68);
        textVolumes.Name = "textVolumes";
        textVolumes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
        textVolumes.Size = new System.Drawing.Size(156, 20);
        textVolumes.StyleController = layoutControl;
        textVolumes.TabIndex = 1;
        // 
        // textRecordTypes
        // 
        textRecordTypes.Location = new System.Drawing.Point(12, 28);
        textRecordTypes.Name = "textRecordTypes";
        textRecordTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
        textRecordTypes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        textRecordTypes.Size = new System.Drawing.Size(311, 20);
        textRecordTypes.StyleController = layoutControl;
        textRecordTypes.TabIndex = 0;
        // 
        // textInstrumentTypes
        // 
        textInstrumentTypes.Location = new System.Drawing.Point(327, 28);
        textInstrumentTypes.Name = "textInstrumentTypes";
        textInstrumentTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
        textInstrumentTypes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        textInstrumentTypes.Size = new System.Drawing.Size(311, 20);
        textInstrumentTypes.StyleController = layoutControl;
        textInstrumentTypes.TabIndex = 3;
        // 
        // layoutControlGroup
        // 
        layoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
        layoutControlGroup.GroupBordersVisible = false;
        layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutRecordTypes, emptySpaceItem1, layoutVolumes, layoutInstrumentTypes, layoutFileNumbers, layoutPages, layoutYear, layoutFiledDates, layoutInstrumentDates, layoutEntryDates, layoutAmount, layoutGF, layoutNotes });
        layoutControlGroup.Name = "Root";
        layoutControlGroup.Size = new System.Drawing.Size(650, 234);
        layoutControlGroup.TextVisible = false;
        // 
        // layoutRecordTypes
        // 
        layoutRecordTypes.Control = textRecordTypes;
        layoutRecordTypes.Location = new System.Drawing.Point(0, 0);
        layoutRecordTypes.Name = "layoutRecordTypes";
        layoutRecordTypes.Size = new System.Drawing.Size(315, 40);
        layoutRecordTypes.Text = "Record types:";
        layoutRecordTypes.TextLocation = DevExpress.Utils.Locations.Left;
        layoutRecordTypes.TextSize = new System.Drawing.Size(87, 13);
        // 
        // emptySpaceItem1
        // 
        emptySpaceItem1.AllowHotTrack = false;
        emptySpaceItem1.Location = new System.Drawing.Point(0, 200);
        emptySpaceItem1.Name = "emptySpaceItem1";
        emptySpaceItem1.OptionsTableLayoutItem.ColumnIndex = 1;
        emptySpaceItem1.Size = new System.Drawing.Size(630, 14);
        emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
        // 
        // layoutVolumes
        // 
        layoutVolumes.Control = textVolumes;
        layoutVolumes.Location = new System.Drawing.Point(0, 40);
        layoutVolumes.Name = "layoutVolumes";
        layoutVolumes.Size = new System.Drawing.Size(160, 40);
        layoutVolumes.Text = "Volumes";
        layoutVolumes.TextLocation = DevExpress.Utils.Locations.Left;
        layoutVolumes.TextSize = new System.Drawing.Size(87, 13);
        // 
        // layoutInstrumentTypes
        // 
        layoutInstrumentTypes.Control = textInstrumentTypes;
        layoutInstrumentTypes.Location = new System.Drawing.Point(315, 0);
        layoutInstrumentTypes.Name = "layoutInstrumentTypes";
        layoutInstrumentTypes.Size = new System.Drawing.Size(315, 40);
        layoutInstrumentTypes.Text = "Instrument types:";
        layoutInstrumentTypes.TextLocation = DevExpress.Utils.Locations.Left;
        layoutInstrumentTypes.TextSize = new System.Drawing.Size(87, 13);
        // 
        // layoutFileNumbers
        // 
        layoutFileNumbers.Control = textFileNumbers;
        layoutFileNumbers.Location = new System.Drawing.Point(475, 40);
        layoutFileNumbers.Name = "layoutFileNumbers";
        layoutFileNumbers.Size = new System.Drawing.Size(155, 40);
        layoutFileNumbers.Text = "File numbers:";
        layoutFileNumbers.TextLocation = DevExpress.Utils.Locations.Left;
        layoutFileNumbers.TextSize = new System.Drawing.Size(87, 13);
        // 
        // layoutPages
        // 
        layoutPages.Control = textPages;
        layoutPages.Location = new System.Drawing.Point(160, 40);
        layoutPages.Name = "layoutPages";
        layoutPages.Size = new System.Drawing.Size(155, 40);
        layoutPages.Text = "Pages:";
        layoutPages.TextLocation = DevExpress.Utils.Locations.Left;
        layoutPages.TextSize = new System.Drawing.Size(87, 13);
        // 
        // layoutYear
        // 
        layoutYear.Control = textYears;
        layoutYear.Location = new System.Drawing.Point(315, 40);
        layoutYear.Name = "layoutYear";
        layoutYear.Size = new System.Drawing.Size(160, 40);
        layoutYear.Text = "Year(s):";
        layoutYear.TextLocation = DevExpress.Utils.Locations.Left;
        layoutYear.TextSize = new System.Drawing.Size(87, 13);
        // 
        // layoutFiledDates
        // 
        layoutFiledDates.Control = textFileDates;
        layoutFiledDates.Location = new System.Drawing.Point(0, 80);
        layoutFiledDates.Name = "layoutFiledDates";
        layoutFiledDates.Size = new System.Drawing.Size(315, 40);
        layoutFiledDates.Text = "Filed dates:";
        layoutFiledDates.TextLocation = DevExpress.Utils.Locations.Left;
        layoutFiledDates.TextSize = new System.Drawing.Size(87, 13);
        // 
        // layoutInstrumentDates
        // 
        layoutInstrumentDates.Control = textInstrumentDates;
        layoutInstrumentDates.Location = new System.Drawing.Point(315, 80);
        layoutInstrumentDates.Name = "layoutInstrumentDates";
        layoutInstrumentDates.Size = new System.Drawing.Size(315, 40);
        layoutInstrumentDates.Text = "Instrument dates:";
        layoutInstrumentDates.TextLocation = DevExpress.Utils.Locations.Left;
        layoutInstrumentDates.TextSize = new System.Drawing.Size(87, 13);
        // 
        // layoutEntryDates
        // 
        layoutEntryDates.Control = textEntryDates;
        layoutEntryDates.Location = new System.Drawing.Point(0, 120);
        layoutEntryDates.Name = "layoutEntryDates";
        layoutEntryDates.Size = new System.Drawing.Size(315, 40);
        layoutEntryDates.Text = "Entry dates:";
        layoutEntryDates.TextLocation = DevExpress.Utils.Locations.Left;
        layoutEntryDates.TextSize = new System.Drawing.Size(87, 13);
        // 
        // layoutAmount
        // 
        layoutAmount.Control = textAmounts;
        layoutAmount.Location = new System.Drawing.Point(315, 120);
        layoutAmount.Name = "layoutAmount";
        layoutAmount.Size = new System.Drawing.Size(315, 40);
        layoutAmount.Text = "Amount(s):";
        layoutAmount.TextLocation = DevExpress.Utils.Locations.Left;
        layoutAmount.TextSize = new System.Drawing.Size(87, 13);
        // 
        // layoutGF
        // 
        layoutGF.Control = textGF;
        layoutGF.Location = new System.Drawing.Point(0, 160);
        layoutGF.Name = "layoutGF";
        layoutGF.Size = new System.Drawing.Size(315, 40);
        layoutGF.Text = "GF:";
        layoutGF.TextLocation = DevExpress.Utils.Locations.Left;
        layoutGF.TextSize = new System.Drawing.Size(87, 13);
        // 
        // layoutNotes
        // 
        layoutNotes.Control = textNotes;
        layoutNotes.Location = new System.Drawing.Point(315, 160);
        layoutNotes.Name = "layoutNotes";
        layoutNotes.Size = new System.Drawing.Size(315, 40);
        layoutNotes.Text = "Notes:";
        layoutNotes.TextLocation = DevExpress.Utils.Locations.Left;
        layoutNotes.TextSize = new System.Drawing.Size(87, 13);
        // 
        // splashScreenManager
        // 
        splashScreenManager.ClosingDelay = 500;
        // 
        // SearchMainView
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        Controls.Add(layoutControl);
        Name = "SearchMainView";
        Size = new System.Drawing.Size(650, 234);
        Load += SearchMainView_Load;
        ((System.ComponentModel.ISupportInitialize)(mvvmContext)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControl)).EndInit();
        layoutControl.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(textNotes.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(textGF.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(textAmounts.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(textEntryDates.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(textInstrumentDates.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(textFileDates.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(textFileNumbers.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(textYears.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(textPages.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(textVolumes.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(textRecordTypes.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(textInstrumentTypes.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlGroup)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutRecordTypes)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutVolumes)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutInstrumentTypes)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutFileNumbers)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutPages)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutYear)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutFiledDates)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutInstrumentDates)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutEntryDates)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutAmount)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutGF)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutNotes)).EndInit();
        ResumeLayout(false);
    }
}
