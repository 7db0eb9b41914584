namespace dalleTia.Client.View.WinForms.Views.Searches
{
    partial class SearchPartiesView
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchPartiesView));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            this.mvvmContext = new DevExpress.Utils.MVVM.MVVMContext(this.components);
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.btnQuickTipSP = new DevExpress.XtraEditors.SimpleButton();
            this.textEditSummaryYears = new DevExpress.XtraEditors.TextEdit();
            this.bindingSearch = new System.Windows.Forms.BindingSource(this.components);
            this.textEditSummaryInstruments = new DevExpress.XtraEditors.TextEdit();
            this.textEditSummaryVolumes = new DevExpress.XtraEditors.TextEdit();
            this.textEditSummaryITs = new DevExpress.XtraEditors.TextEdit();
            this.textEditSummaryRTs = new DevExpress.XtraEditors.TextEdit();
            this.checkSoundexInAdvanced = new DevExpress.XtraEditors.CheckEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.checkAdvanced = new DevExpress.XtraEditors.CheckButton();
            this.checkRequireParties = new DevExpress.XtraEditors.CheckEdit();
            this.comboSoundexType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkedListOptions = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.gridRunsheetsParties = new DevExpress.XtraGrid.GridControl();
            this.bindingRunsheetsParties = new System.Windows.Forms.BindingSource(this.components);
            this.viewRunsheetsParties = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.textSearch = new DevExpress.XtraEditors.ButtonEdit();
            this.gridGrantees = new DevExpress.XtraGrid.GridControl();
            this.bindingSelectedGrantees = new System.Windows.Forms.BindingSource(this.components);
            this.viewGrantees = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridGrantors = new DevExpress.XtraGrid.GridControl();
            this.bindingSelectedGrantors = new System.Windows.Forms.BindingSource(this.components);
            this.viewGrantors = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridParties = new DevExpress.XtraGrid.GridControl();
            this.bindingSelectedParties = new System.Windows.Forms.BindingSource(this.components);
            this.viewParties = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridSearch = new DevExpress.XtraGrid.GridControl();
            this.viewSearch = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSearchStyle = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutSearch = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutParties = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGrantors = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGrantees = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlSearchedParties = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTextSearch = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlOptions = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlSoundexType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlRequireParties = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlAdvanced = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlButtonSearch = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutSoundexInAdvanced = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSearchType = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlGroupSummary = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlSummaryRTs = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSummaryVolumes = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSummaryYears = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSummaryITs = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSummaryInstruments = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splashScreenManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::dalleTia.Client.View.WinForms.DialogUtils.WaitDialog), true, true, typeof(System.Windows.Forms.UserControl));
            this.flyoutHint = new DevExpress.Utils.FlyoutPanel();
            this.richEditHint = new DevExpress.XtraRichEdit.RichEditControl();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSummaryYears.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSummaryInstruments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSummaryVolumes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSummaryITs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSummaryRTs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSoundexInAdvanced.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRequireParties.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSoundexType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRunsheetsParties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingRunsheetsParties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewRunsheetsParties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGrantees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSelectedGrantees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewGrantees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGrantors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSelectedGrantors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewGrantors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridParties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSelectedParties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewParties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutParties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGrantors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGrantees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSearchedParties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTextSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSoundexType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlRequireParties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlAdvanced)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlButtonSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSoundexInAdvanced)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSearchType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSummaryRTs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSummaryVolumes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSummaryYears)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSummaryITs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSummaryInstruments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutHint)).BeginInit();
            this.flyoutHint.SuspendLayout();
            this.SuspendLayout();
            // 
            // mvvmContext
            // 
            this.mvvmContext.ContainerControl = this;
            this.mvvmContext.ViewModelType = typeof(global::dalleTia.Client.Model.Models.Searches.SearchPartiesViewModel);
            this.mvvmContext.ViewModelSet += new DevExpress.Utils.MVVM.ViewModelSetEventHandler(this.MvvmContext_ViewModelSet);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.btnQuickTipSP);
            this.layoutControl.Controls.Add(this.textEditSummaryYears);
            this.layoutControl.Controls.Add(this.textEditSummaryInstruments);
            this.layoutControl.Controls.Add(this.textEditSummaryVolumes);
            this.layoutControl.Controls.Add(this.textEditSummaryITs);
            this.layoutControl.Controls.Add(this.textEditSummaryRTs);
            this.layoutControl.Controls.Add(this.checkSoundexInAdvanced);
            this.layoutControl.Controls.Add(this.btnSearch);
            this.layoutControl.Controls.Add(this.checkAdvanced);
            this.layoutControl.Controls.Add(this.checkRequireParties);
            this.layoutControl.Controls.Add(this.comboSoundexType);
            this.layoutControl.Controls.Add(this.checkedListOptions);
            this.layoutControl.Controls.Add(this.gridRunsheetsParties);
            this.layoutControl.Controls.Add(this.textSearch);
            this.layoutControl.Controls.Add(this.gridGrantees);
            this.layoutControl.Controls.Add(this.gridGrantors);
            this.layoutControl.Controls.Add(this.gridParties);
            this.layoutControl.Controls.Add(this.gridSearch);
            this.layoutControl.Controls.Add(this.btnSearchStyle);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2061, 663, 826, 889);
            this.layoutControl.Root = this.layoutControlGroup;
            this.layoutControl.Size = new System.Drawing.Size(1070, 600);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl1";
            // 
            // btnQuickTipSP
            // 
            this.btnQuickTipSP.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnQuickTipSP.ImageOptions.Image")));
            this.btnQuickTipSP.Location = new System.Drawing.Point(1020, 12);
            this.btnQuickTipSP.MaximumSize = new System.Drawing.Size(32, 32);
            this.btnQuickTipSP.Name = "btnQuickTipSP";
            this.btnQuickTipSP.Size = new System.Drawing.Size(32, 32);
            this.btnQuickTipSP.StyleController = this.layoutControl;
            this.btnQuickTipSP.TabIndex = 20;
            this.btnQuickTipSP.Click += new System.EventHandler(this.btnQuickTipSP_Click);
            // 
            // textEditSummaryYears
            // 
            this.textEditSummaryYears.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSearch, "Years", true));
            this.textEditSummaryYears.Location = new System.Drawing.Point(127, 556);
            this.textEditSummaryYears.Name = "textEditSummaryYears";
            this.textEditSummaryYears.Properties.ReadOnly = true;
            this.textEditSummaryYears.Properties.UseReadOnlyAppearance = false;
            this.textEditSummaryYears.Size = new System.Drawing.Size(207, 20);
            this.textEditSummaryYears.StyleController = this.layoutControl;
            this.textEditSummaryYears.TabIndex = 19;
            // 
            // bindingSearch
            // 
            this.bindingSearch.DataSource = typeof(global::dalleTia.Client.Model.DataSets.Lookups.Party);
            // 
            // textEditSummaryInstruments
            // 
            this.textEditSummaryInstruments.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSearch, "InstrumentCount", true));
            this.textEditSummaryInstruments.Location = new System.Drawing.Point(284, 532);
            this.textEditSummaryInstruments.Name = "textEditSummaryInstruments";
            this.textEditSummaryInstruments.Properties.ReadOnly = true;
            this.textEditSummaryInstruments.Properties.UseReadOnlyAppearance = false;
            this.textEditSummaryInstruments.Size = new System.Drawing.Size(50, 20);
            this.textEditSummaryInstruments.StyleController = this.layoutControl;
            this.textEditSummaryInstruments.TabIndex = 18;
            // 
            // textEditSummaryVolumes
            // 
            this.textEditSummaryVolumes.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSearch, "VolumeCount", true));
            this.textEditSummaryVolumes.Location = new System.Drawing.Point(127, 532);
            this.textEditSummaryVolumes.Name = "textEditSummaryVolumes";
            this.textEditSummaryVolumes.Properties.ReadOnly = true;
            this.textEditSummaryVolumes.Properties.UseReadOnlyAppearance = false;
            this.textEditSummaryVolumes.Size = new System.Drawing.Size(50, 20);
            this.textEditSummaryVolumes.StyleController = this.layoutControl;
            this.textEditSummaryVolumes.TabIndex = 17;
            // 
            // textEditSummaryITs
            // 
            this.textEditSummaryITs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSearch, "ItCount", true));
            this.textEditSummaryITs.Location = new System.Drawing.Point(284, 508);
            this.textEditSummaryITs.Name = "textEditSummaryITs";
            this.textEditSummaryITs.Properties.ReadOnly = true;
            this.textEditSummaryITs.Properties.UseReadOnlyAppearance = false;
            this.textEditSummaryITs.Size = new System.Drawing.Size(50, 20);
            this.textEditSummaryITs.StyleController = this.layoutControl;
            this.textEditSummaryITs.TabIndex = 16;
            // 
            // textEditSummaryRTs
            // 
            this.textEditSummaryRTs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSearch, "RtCount", true));
            this.textEditSummaryRTs.Location = new System.Drawing.Point(127, 508);
            this.textEditSummaryRTs.Name = "textEditSummaryRTs";
            this.textEditSummaryRTs.Properties.ReadOnly = true;
            this.textEditSummaryRTs.Properties.UseReadOnlyAppearance = false;
            this.textEditSummaryRTs.Size = new System.Drawing.Size(50, 20);
            this.textEditSummaryRTs.StyleController = this.layoutControl;
            this.textEditSummaryRTs.TabIndex = 15;
            // 
            // checkSoundexInAdvanced
            // 
            this.checkSoundexInAdvanced.Location = new System.Drawing.Point(437, 52);
            this.checkSoundexInAdvanced.MinimumSize = new System.Drawing.Size(0, 32);
            this.checkSoundexInAdvanced.Name = "checkSoundexInAdvanced";
            this.checkSoundexInAdvanced.Properties.Caption = "Soundex in Advanced";
            this.checkSoundexInAdvanced.Size = new System.Drawing.Size(173, 32);
            this.checkSoundexInAdvanced.StyleController = this.layoutControl;
            this.checkSoundexInAdvanced.TabIndex = 6;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(615, 12);
            this.btnSearch.MinimumSize = new System.Drawing.Size(0, 32);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(401, 32);
            this.btnSearch.StyleController = this.layoutControl;
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "Search";
            // 
            // checkAdvanced
            // 
            this.checkAdvanced.Location = new System.Drawing.Point(614, 52);
            this.checkAdvanced.MinimumSize = new System.Drawing.Size(0, 32);
            this.checkAdvanced.Name = "checkAdvanced";
            this.checkAdvanced.Size = new System.Drawing.Size(107, 32);
            this.checkAdvanced.StyleController = this.layoutControl;
            toolTipTitleItem1.Text = "Last and First names";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Search by Last and First names. Last names are searching using soundex and First names are searching using synonyms.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.checkAdvanced.SuperTip = superToolTip1;
            this.checkAdvanced.TabIndex = 7;
            this.checkAdvanced.Text = "Last; First";
            this.checkAdvanced.CheckedChanged += new System.EventHandler(this.CheckAdvanced_CheckedChanged);
            // 
            // checkRequireParties
            // 
            this.checkRequireParties.Location = new System.Drawing.Point(919, 52);
            this.checkRequireParties.Margin = new System.Windows.Forms.Padding(2);
            this.checkRequireParties.MinimumSize = new System.Drawing.Size(0, 32);
            this.checkRequireParties.Name = "checkRequireParties";
            this.checkRequireParties.Properties.Caption = "Require parties";
            this.checkRequireParties.Size = new System.Drawing.Size(139, 32);
            this.checkRequireParties.StyleController = this.layoutControl;
            this.checkRequireParties.TabIndex = 9;
            // 
            // comboSoundexType
            // 
            this.comboSoundexType.EditValue = "T-SQL";
            this.comboSoundexType.Location = new System.Drawing.Point(828, 52);
            this.comboSoundexType.Margin = new System.Windows.Forms.Padding(2);
            this.comboSoundexType.MinimumSize = new System.Drawing.Size(0, 32);
            this.comboSoundexType.Name = "comboSoundexType";
            this.comboSoundexType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboSoundexType.Properties.Items.AddRange(new object[] {
            "T-SQL",
            "Alpha",
            "Double MetaPhone 1",
            "Double MetaPhone 2"});
            this.comboSoundexType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboSoundexType.Size = new System.Drawing.Size(87, 32);
            this.comboSoundexType.StyleController = this.layoutControl;
            this.comboSoundexType.TabIndex = 8;
            // 
            // checkedListOptions
            // 
            this.checkedListOptions.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Soundex", "Soundex", "Soundex"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Synonyms", "Synonyms", "Synonyms")});
            this.checkedListOptions.Location = new System.Drawing.Point(186, 52);
            this.checkedListOptions.Margin = new System.Windows.Forms.Padding(2);
            this.checkedListOptions.MinimumSize = new System.Drawing.Size(0, 32);
            this.checkedListOptions.MultiColumn = true;
            this.checkedListOptions.Name = "checkedListOptions";
            this.checkedListOptions.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.checkedListOptions.Size = new System.Drawing.Size(247, 32);
            this.checkedListOptions.StyleController = this.layoutControl;
            this.checkedListOptions.TabIndex = 5;
            this.checkedListOptions.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.CheckedListOptions_ItemCheck);
            // 
            // gridRunsheetsParties
            // 
            this.gridRunsheetsParties.DataSource = this.bindingRunsheetsParties;
            this.gridRunsheetsParties.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridRunsheetsParties.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridRunsheetsParties.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridRunsheetsParties.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridRunsheetsParties.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridRunsheetsParties.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(1);
            this.gridRunsheetsParties.Location = new System.Drawing.Point(12, 104);
            this.gridRunsheetsParties.MainView = this.viewRunsheetsParties;
            this.gridRunsheetsParties.Margin = new System.Windows.Forms.Padding(2);
            this.gridRunsheetsParties.Name = "gridRunsheetsParties";
            this.gridRunsheetsParties.Size = new System.Drawing.Size(334, 367);
            this.gridRunsheetsParties.TabIndex = 10;
            this.gridRunsheetsParties.UseEmbeddedNavigator = true;
            this.gridRunsheetsParties.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewRunsheetsParties});
            // 
            // bindingRunsheetsParties
            // 
            this.bindingRunsheetsParties.DataSource = typeof(global::dalleTia.Client.Model.DataSets.Lookups.Party);
            // 
            // viewRunsheetsParties
            // 
            this.viewRunsheetsParties.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName4});
            this.viewRunsheetsParties.GridControl = this.gridRunsheetsParties;
            this.viewRunsheetsParties.Name = "viewRunsheetsParties";
            this.viewRunsheetsParties.OptionsBehavior.Editable = false;
            this.viewRunsheetsParties.OptionsBehavior.ReadOnly = true;
            this.viewRunsheetsParties.OptionsSelection.CheckBoxSelectorColumnWidth = 32;
            this.viewRunsheetsParties.OptionsSelection.CheckBoxSelectorField = "Selected";
            this.viewRunsheetsParties.OptionsSelection.MultiSelect = true;
            this.viewRunsheetsParties.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.viewRunsheetsParties.OptionsSelection.ResetSelectionClickOutsideCheckboxSelector = true;
            this.viewRunsheetsParties.OptionsView.ShowGroupPanel = false;
            this.viewRunsheetsParties.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.ViewRunsheetsParties_SelectionChanged);
            // 
            // colName4
            // 
            this.colName4.FieldName = "Name";
            this.colName4.Name = "colName4";
            this.colName4.Visible = true;
            this.colName4.VisibleIndex = 1;
            this.colName4.Width = 285;
            // 
            // textSearch
            // 
            this.textSearch.EditValue = "";
            this.textSearch.Location = new System.Drawing.Point(12, 14);
            this.textSearch.MinimumSize = new System.Drawing.Size(0, 32);
            this.textSearch.Name = "textSearch";
            toolTipItem2.Text = "Search parties";
            toolTipTitleItem2.Text = "Ctrl+S";
            superToolTip2.Items.Add(toolTipItem2);
            superToolTip2.Items.Add(toolTipTitleItem2);
            editorButtonImageOptions2.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.Party_16;
            toolTipItem3.Text = "Add selected names to Parties";
            toolTipTitleItem3.Text = "Ctrl+P";
            superToolTip3.Items.Add(toolTipItem3);
            superToolTip3.Items.Add(toolTipTitleItem3);
            editorButtonImageOptions3.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.Grantor_16;
            toolTipItem4.Text = "Add selected names to Grantors";
            toolTipTitleItem4.Text = "Ctrl+R";
            superToolTip4.Items.Add(toolTipItem4);
            superToolTip4.Items.Add(toolTipTitleItem4);
            editorButtonImageOptions4.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.Grantee_16;
            toolTipItem5.Text = "Add selected names to Grantees";
            toolTipTitleItem5.Text = "Ctrl+E";
            superToolTip5.Items.Add(toolTipItem5);
            superToolTip5.Items.Add(toolTipTitleItem5);
            this.textSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, superToolTip2, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, superToolTip3, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, superToolTip4, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, superToolTip5, DevExpress.Utils.ToolTipAnchor.Default)});
            this.textSearch.Properties.NullValuePrompt = "Enter party name here (Ctrl+N)";
            this.textSearch.Size = new System.Drawing.Size(599, 32);
            this.textSearch.StyleController = this.layoutControl;
            this.textSearch.TabIndex = 0;
            // 
            // gridGrantees
            // 
            this.gridGrantees.DataSource = this.bindingSelectedGrantees;
            this.gridGrantees.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridGrantees.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridGrantees.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridGrantees.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridGrantees.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridGrantees.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 7, true, true, "", "Remove")});
            this.gridGrantees.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.GridGrantees_EmbeddedNavigator_ButtonClick);
            this.gridGrantees.Location = new System.Drawing.Point(716, 425);
            this.gridGrantees.MainView = this.viewGrantees;
            this.gridGrantees.Name = "gridGrantees";
            this.gridGrantees.Size = new System.Drawing.Size(342, 163);
            this.gridGrantees.TabIndex = 14;
            this.gridGrantees.UseEmbeddedNavigator = true;
            this.gridGrantees.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewGrantees});
            // 
            // bindingSelectedGrantees
            // 
            this.bindingSelectedGrantees.DataSource = typeof(global::dalleTia.Client.Model.DataSets.Lookups.Party);
            // 
            // viewGrantees
            // 
            this.viewGrantees.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName3});
            this.viewGrantees.GridControl = this.gridGrantees;
            this.viewGrantees.Name = "viewGrantees";
            this.viewGrantees.OptionsBehavior.Editable = false;
            this.viewGrantees.OptionsBehavior.ReadOnly = true;
            this.viewGrantees.OptionsSelection.CheckBoxSelectorColumnWidth = 32;
            this.viewGrantees.OptionsSelection.MultiSelect = true;
            this.viewGrantees.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.viewGrantees.OptionsView.ShowGroupPanel = false;
            // 
            // colName3
            // 
            this.colName3.FieldName = "Name";
            this.colName3.Name = "colName3";
            this.colName3.Visible = true;
            this.colName3.VisibleIndex = 1;
            // 
            // gridGrantors
            // 
            this.gridGrantors.DataSource = this.bindingSelectedGrantors;
            this.gridGrantors.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridGrantors.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridGrantors.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridGrantors.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridGrantors.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridGrantors.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 7, true, true, "", "Remove")});
            this.gridGrantors.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.GridGrantors_EmbeddedNavigator_ButtonClick);
            this.gridGrantors.Location = new System.Drawing.Point(716, 282);
            this.gridGrantors.MainView = this.viewGrantors;
            this.gridGrantors.Name = "gridGrantors";
            this.gridGrantors.Size = new System.Drawing.Size(342, 123);
            this.gridGrantors.TabIndex = 13;
            this.gridGrantors.UseEmbeddedNavigator = true;
            this.gridGrantors.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewGrantors});
            // 
            // bindingSelectedGrantors
            // 
            this.bindingSelectedGrantors.DataSource = typeof(global::dalleTia.Client.Model.DataSets.Lookups.Party);
            // 
            // viewGrantors
            // 
            this.viewGrantors.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName2});
            this.viewGrantors.GridControl = this.gridGrantors;
            this.viewGrantors.Name = "viewGrantors";
            this.viewGrantors.OptionsBehavior.Editable = false;
            this.viewGrantors.OptionsBehavior.ReadOnly = true;
            this.viewGrantors.OptionsSelection.CheckBoxSelectorColumnWidth = 32;
            this.viewGrantors.OptionsSelection.MultiSelect = true;
            this.viewGrantors.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.viewGrantors.OptionsView.ShowGroupPanel = false;
            // 
            // colName2
            // 
            this.colName2.FieldName = "Name";
            this.colName2.Name = "colName2";
            this.colName2.Visible = true;
            this.colName2.VisibleIndex = 1;
            // 
            // gridParties
            // 
            this.gridParties.DataSource = this.bindingSelectedParties;
            this.gridParties.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridParties.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridParties.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridParties.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridParties.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridParties.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 7, true, true, "", "Remove")});
            this.gridParties.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.GridParties_EmbeddedNavigator_ButtonClick);
            this.gridParties.Location = new System.Drawing.Point(716, 104);
            this.gridParties.MainView = this.viewParties;
            this.gridParties.Name = "gridParties";
            this.gridParties.Size = new System.Drawing.Size(342, 158);
            this.gridParties.TabIndex = 12;
            this.gridParties.UseEmbeddedNavigator = true;
            this.gridParties.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewParties});
            // 
            // bindingSelectedParties
            // 
            this.bindingSelectedParties.DataSource = typeof(global::dalleTia.Client.Model.DataSets.Lookups.Party);
            // 
            // viewParties
            // 
            this.viewParties.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName1});
            this.viewParties.GridControl = this.gridParties;
            this.viewParties.Name = "viewParties";
            this.viewParties.OptionsBehavior.Editable = false;
            this.viewParties.OptionsBehavior.ReadOnly = true;
            this.viewParties.OptionsSelection.CheckBoxSelectorColumnWidth = 32;
            this.viewParties.OptionsSelection.MultiSelect = true;
            this.viewParties.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.viewParties.OptionsView.ShowGroupPanel = false;
            // 
            // colName1
            // 
            this.colName1.FieldName = "Name";
            this.colName1.Name = "colName1";
            this.colName1.Visible = true;
            this.colName1.VisibleIndex = 1;
            // 
            // gridSearch
            // 
            this.gridSearch.DataSource = this.bindingSearch;
            this.gridSearch.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridSearch.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridSearch.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridSearch.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridSearch.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridSearch.Location = new System.Drawing.Point(360, 104);
            this.gridSearch.MainView = this.viewSearch;
            this.gridSearch.Name = "gridSearch";
            this.gridSearch.Size = new System.Drawing.Size(342, 484);
            this.gridSearch.TabIndex = 11;
            this.gridSearch.UseEmbeddedNavigator = true;
            this.gridSearch.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewSearch});
            this.gridSearch.Click += new System.EventHandler(this.gridSearch_Click);
            // 
            // viewSearch
            // 
            this.viewSearch.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colNotes});
            this.viewSearch.GridControl = this.gridSearch;
            this.viewSearch.Name = "viewSearch";
            this.viewSearch.OptionsBehavior.Editable = false;
            this.viewSearch.OptionsBehavior.EditingMode = DevExpress.XtraGrid.Views.Grid.GridEditingMode.EditForm;
            this.viewSearch.OptionsBehavior.ReadOnly = true;
            this.viewSearch.OptionsEditForm.EditFormColumnCount = 1;
            this.viewSearch.OptionsSelection.CheckBoxSelectorColumnWidth = 32;
            this.viewSearch.OptionsSelection.MultiSelect = true;
            this.viewSearch.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.viewSearch.OptionsSelection.ResetSelectionClickOutsideCheckboxSelector = true;
            this.viewSearch.OptionsView.ShowAutoFilterRow = true;
            this.viewSearch.OptionsView.ShowGroupPanel = false;
            this.viewSearch.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.ViewSearch_CustomDrawCell);
            this.viewSearch.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.ViewSearch_SelectionChanged);
            this.viewSearch.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.ViewSearch_RowUpdated);
            this.viewSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ViewSearch_KeyDown);
            // 
            // colName
            // 
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 142;
            // 
            // colNotes
            // 
            this.colNotes.FieldName = "Notes";
            this.colNotes.Name = "colNotes";
            this.colNotes.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.True;
            // 
            // btnSearchStyle
            // 
            this.btnSearchStyle.Location = new System.Drawing.Point(12, 52);
            this.btnSearchStyle.MinimumSize = new System.Drawing.Size(0, 32);
            this.btnSearchStyle.Name = "btnSearchStyle";
            this.btnSearchStyle.Size = new System.Drawing.Size(170, 32);
            this.btnSearchStyle.StyleController = this.layoutControl;
            this.btnSearchStyle.TabIndex = 4;
            this.btnSearchStyle.Tag = "0";
            this.btnSearchStyle.Text = "Regular";
            this.btnSearchStyle.Click += new System.EventHandler(this.BtnSearchStyle_Click);
            // 
            // layoutControlGroup
            // 
            this.layoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup.GroupBordersVisible = false;
            this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutSearch,
            this.layoutParties,
            this.layoutGrantors,
            this.layoutGrantees,
            this.layoutControlSearchedParties,
            this.layoutTextSearch,
            this.layoutControlOptions,
            this.layoutControlSoundexType,
            this.layoutControlRequireParties,
            this.layoutControlAdvanced,
            this.layoutControlButtonSearch,
            this.layoutSoundexInAdvanced,
            this.layoutControlItemSearchType,
            this.splitterItem2,
            this.splitterItem1,
            this.layoutControlGroupSummary,
            this.layoutControlItem1});
            this.layoutControlGroup.Name = "Root";
            this.layoutControlGroup.Size = new System.Drawing.Size(1070, 600);
            this.layoutControlGroup.TextVisible = false;
            // 
            // layoutSearch
            // 
            this.layoutSearch.Control = this.gridSearch;
            this.layoutSearch.Location = new System.Drawing.Point(348, 76);
            this.layoutSearch.Name = "layoutSearch";
            this.layoutSearch.Size = new System.Drawing.Size(346, 504);
            this.layoutSearch.Text = "Names found:";
            this.layoutSearch.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutSearch.TextSize = new System.Drawing.Size(91, 13);
            // 
            // layoutParties
            // 
            this.layoutParties.Control = this.gridParties;
            this.layoutParties.Location = new System.Drawing.Point(704, 76);
            this.layoutParties.Name = "layoutParties";
            this.layoutParties.Size = new System.Drawing.Size(346, 178);
            this.layoutParties.Text = "Selected parties:";
            this.layoutParties.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutParties.TextSize = new System.Drawing.Size(91, 13);
            // 
            // layoutGrantors
            // 
            this.layoutGrantors.Control = this.gridGrantors;
            this.layoutGrantors.Location = new System.Drawing.Point(704, 254);
            this.layoutGrantors.Name = "layoutGrantors";
            this.layoutGrantors.Size = new System.Drawing.Size(346, 143);
            this.layoutGrantors.Text = "Selected grantors:";
            this.layoutGrantors.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutGrantors.TextSize = new System.Drawing.Size(91, 13);
            // 
            // layoutGrantees
            // 
            this.layoutGrantees.Control = this.gridGrantees;
            this.layoutGrantees.Location = new System.Drawing.Point(704, 397);
            this.layoutGrantees.Name = "layoutGrantees";
            this.layoutGrantees.Size = new System.Drawing.Size(346, 183);
            this.layoutGrantees.Text = "Selected grantees:";
            this.layoutGrantees.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutGrantees.TextSize = new System.Drawing.Size(91, 13);
            // 
            // layoutControlSearchedParties
            // 
            this.layoutControlSearchedParties.Control = this.gridRunsheetsParties;
            this.layoutControlSearchedParties.Location = new System.Drawing.Point(0, 76);
            this.layoutControlSearchedParties.Name = "layoutControlSearchedParties";
            this.layoutControlSearchedParties.Size = new System.Drawing.Size(338, 387);
            this.layoutControlSearchedParties.Text = "Previous selection";
            this.layoutControlSearchedParties.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlSearchedParties.TextSize = new System.Drawing.Size(91, 13);
            // 
            // layoutTextSearch
            // 
            this.layoutTextSearch.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutTextSearch.Control = this.textSearch;
            this.layoutTextSearch.Location = new System.Drawing.Point(0, 0);
            this.layoutTextSearch.MinSize = new System.Drawing.Size(110, 36);
            this.layoutTextSearch.Name = "layoutTextSearch";
            this.layoutTextSearch.Size = new System.Drawing.Size(603, 40);
            this.layoutTextSearch.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutTextSearch.Text = "Names:";
            this.layoutTextSearch.TextVisible = false;
            // 
            // layoutControlOptions
            // 
            this.layoutControlOptions.Control = this.checkedListOptions;
            this.layoutControlOptions.Location = new System.Drawing.Point(174, 40);
            this.layoutControlOptions.Name = "layoutControlOptions";
            this.layoutControlOptions.Size = new System.Drawing.Size(251, 36);
            this.layoutControlOptions.TextVisible = false;
            // 
            // layoutControlSoundexType
            // 
            this.layoutControlSoundexType.Control = this.comboSoundexType;
            this.layoutControlSoundexType.Location = new System.Drawing.Point(713, 40);
            this.layoutControlSoundexType.MaxSize = new System.Drawing.Size(194, 32);
            this.layoutControlSoundexType.MinSize = new System.Drawing.Size(194, 24);
            this.layoutControlSoundexType.Name = "layoutControlSoundexType";
            this.layoutControlSoundexType.Size = new System.Drawing.Size(194, 36);
            this.layoutControlSoundexType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlSoundexType.Text = "Soundex type:";
            this.layoutControlSoundexType.TextSize = new System.Drawing.Size(91, 13);
            this.layoutControlSoundexType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlRequireParties
            // 
            this.layoutControlRequireParties.Control = this.checkRequireParties;
            this.layoutControlRequireParties.Location = new System.Drawing.Point(907, 40);
            this.layoutControlRequireParties.Name = "layoutControlRequireParties";
            this.layoutControlRequireParties.Size = new System.Drawing.Size(143, 36);
            this.layoutControlRequireParties.TextVisible = false;
            this.layoutControlRequireParties.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlAdvanced
            // 
            this.layoutControlAdvanced.Control = this.checkAdvanced;
            this.layoutControlAdvanced.Location = new System.Drawing.Point(602, 40);
            this.layoutControlAdvanced.Name = "layoutControlAdvanced";
            this.layoutControlAdvanced.Size = new System.Drawing.Size(111, 36);
            this.layoutControlAdvanced.TextVisible = false;
            this.layoutControlAdvanced.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlButtonSearch
            // 
            this.layoutControlButtonSearch.Control = this.btnSearch;
            this.layoutControlButtonSearch.Location = new System.Drawing.Point(603, 0);
            this.layoutControlButtonSearch.Name = "layoutControlButtonSearch";
            this.layoutControlButtonSearch.Size = new System.Drawing.Size(405, 40);
            this.layoutControlButtonSearch.TextVisible = false;
            // 
            // layoutSoundexInAdvanced
            // 
            this.layoutSoundexInAdvanced.Control = this.checkSoundexInAdvanced;
            this.layoutSoundexInAdvanced.Location = new System.Drawing.Point(425, 40);
            this.layoutSoundexInAdvanced.Name = "layoutSoundexInAdvanced";
            this.layoutSoundexInAdvanced.Size = new System.Drawing.Size(177, 36);
            this.layoutSoundexInAdvanced.TextVisible = false;
            this.layoutSoundexInAdvanced.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemSearchType
            // 
            this.layoutControlItemSearchType.Control = this.btnSearchStyle;
            this.layoutControlItemSearchType.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItemSearchType.Name = "layoutControlItemSearchType";
            this.layoutControlItemSearchType.Size = new System.Drawing.Size(174, 36);
            this.layoutControlItemSearchType.TextVisible = false;
            // 
            // splitterItem2
            // 
            this.splitterItem2.Location = new System.Drawing.Point(694, 76);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(10, 504);
            // 
            // splitterItem1
            // 
            this.splitterItem1.Location = new System.Drawing.Point(338, 76);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(10, 504);
            // 
            // layoutControlGroupSummary
            // 
            this.layoutControlGroupSummary.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlSummaryRTs,
            this.layoutControlItemSummaryVolumes,
            this.layoutControlItemSummaryYears,
            this.layoutControlItemSummaryITs,
            this.layoutControlItemSummaryInstruments});
            this.layoutControlGroupSummary.Location = new System.Drawing.Point(0, 463);
            this.layoutControlGroupSummary.Name = "layoutControlGroupSummary";
            this.layoutControlGroupSummary.Size = new System.Drawing.Size(338, 117);
            this.layoutControlGroupSummary.Text = "Summary";
            // 
            // layoutControlSummaryRTs
            // 
            this.layoutControlSummaryRTs.Control = this.textEditSummaryRTs;
            this.layoutControlSummaryRTs.Location = new System.Drawing.Point(0, 0);
            this.layoutControlSummaryRTs.Name = "layoutControlSummaryRTs";
            this.layoutControlSummaryRTs.Size = new System.Drawing.Size(157, 24);
            this.layoutControlSummaryRTs.Text = "Record types:";
            this.layoutControlSummaryRTs.TextSize = new System.Drawing.Size(91, 13);
            // 
            // layoutControlItemSummaryVolumes
            // 
            this.layoutControlItemSummaryVolumes.Control = this.textEditSummaryVolumes;
            this.layoutControlItemSummaryVolumes.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemSummaryVolumes.Name = "layoutControlItemSummaryVolumes";
            this.layoutControlItemSummaryVolumes.Size = new System.Drawing.Size(157, 24);
            this.layoutControlItemSummaryVolumes.Text = "Volumes:";
            this.layoutControlItemSummaryVolumes.TextSize = new System.Drawing.Size(91, 13);
            // 
            // layoutControlItemSummaryYears
            // 
            this.layoutControlItemSummaryYears.Control = this.textEditSummaryYears;
            this.layoutControlItemSummaryYears.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemSummaryYears.Name = "layoutControlItemSummaryYears";
            this.layoutControlItemSummaryYears.Size = new System.Drawing.Size(314, 24);
            this.layoutControlItemSummaryYears.Text = "Years:";
            this.layoutControlItemSummaryYears.TextSize = new System.Drawing.Size(91, 13);
            // 
            // layoutControlItemSummaryITs
            // 
            this.layoutControlItemSummaryITs.Control = this.textEditSummaryITs;
            this.layoutControlItemSummaryITs.Location = new System.Drawing.Point(157, 0);
            this.layoutControlItemSummaryITs.Name = "layoutControlItemSummaryITs";
            this.layoutControlItemSummaryITs.Size = new System.Drawing.Size(157, 24);
            this.layoutControlItemSummaryITs.Text = "Instrument types:";
            this.layoutControlItemSummaryITs.TextSize = new System.Drawing.Size(91, 13);
            // 
            // layoutControlItemSummaryInstruments
            // 
            this.layoutControlItemSummaryInstruments.Control = this.textEditSummaryInstruments;
            this.layoutControlItemSummaryInstruments.Location = new System.Drawing.Point(157, 24);
            this.layoutControlItemSummaryInstruments.Name = "layoutControlItemSummaryInstruments";
            this.layoutControlItemSummaryInstruments.Size = new System.Drawing.Size(157, 24);
            this.layoutControlItemSummaryInstruments.Text = "Instruments:";
            this.layoutControlItemSummaryInstruments.TextSize = new System.Drawing.Size(91, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnQuickTipSP;
            this.layoutControlItem1.Location = new System.Drawing.Point(1008, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(42, 40);
            this.layoutControlItem1.TextVisible = false;
            // 
            // splashScreenManager
            // 
            this.splashScreenManager.ClosingDelay = 500;
            // 
            // flyoutHint
            // 
            this.flyoutHint.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.flyoutHint.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.flyoutHint.Appearance.Options.UseBackColor = true;
            this.flyoutHint.Appearance.Options.UseForeColor = true;
            this.flyoutHint.Controls.Add(this.richEditHint);
            this.flyoutHint.Location = new System.Drawing.Point(484, 183);
            this.flyoutHint.Name = "flyoutHint";
            this.flyoutHint.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.TopRight;
            this.flyoutHint.OptionsBeakPanel.BackColor = System.Drawing.Color.Transparent;
            this.flyoutHint.OptionsBeakPanel.BeakLocation = DevExpress.Utils.BeakPanelBeakLocation.Top;
            this.flyoutHint.OptionsButtonPanel.ButtonPanelContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.flyoutHint.Size = new System.Drawing.Size(154, 254);
            this.flyoutHint.TabIndex = 11;
            // 
            // richEditHint
            // 
            this.richEditHint.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.PrintLayout;
            this.richEditHint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richEditHint.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            this.richEditHint.Location = new System.Drawing.Point(0, 0);
            this.richEditHint.Name = "richEditHint";
            this.richEditHint.Options.DocumentSaveOptions.CurrentFormat = DevExpress.XtraRichEdit.DocumentFormat.PlainText;
            this.richEditHint.ReadOnly = true;
            this.richEditHint.Size = new System.Drawing.Size(154, 254);
            this.richEditHint.TabIndex = 0;
            // 
            // SearchPartiesView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flyoutHint);
            this.Controls.Add(this.layoutControl);
            this.Name = "SearchPartiesView";
            this.Size = new System.Drawing.Size(1070, 600);
            this.Load += new System.EventHandler(this.SearchPartiesView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditSummaryYears.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSummaryInstruments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSummaryVolumes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSummaryITs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSummaryRTs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSoundexInAdvanced.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRequireParties.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSoundexType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRunsheetsParties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingRunsheetsParties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewRunsheetsParties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGrantees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSelectedGrantees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewGrantees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGrantors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSelectedGrantors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewGrantors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridParties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSelectedParties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewParties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutParties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGrantors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGrantees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSearchedParties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTextSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSoundexType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlRequireParties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlAdvanced)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlButtonSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSoundexInAdvanced)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSearchType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSummaryRTs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSummaryVolumes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSummaryYears)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSummaryITs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSummaryInstruments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutHint)).EndInit();
            this.flyoutHint.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.MVVM.MVVMContext mvvmContext;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraGrid.GridControl gridGrantees;
        private DevExpress.XtraGrid.Views.Grid.GridView viewGrantees;
        private DevExpress.XtraGrid.GridControl gridGrantors;
        private DevExpress.XtraGrid.Views.Grid.GridView viewGrantors;
        private DevExpress.XtraGrid.GridControl gridParties;
        private DevExpress.XtraGrid.Views.Grid.GridView viewParties;
        private DevExpress.XtraGrid.GridControl gridSearch;
        private DevExpress.XtraGrid.Views.Grid.GridView viewSearch;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutSearch;
        private DevExpress.XtraLayout.LayoutControlItem layoutParties;
        private DevExpress.XtraLayout.LayoutControlItem layoutGrantors;
        private DevExpress.XtraLayout.LayoutControlItem layoutGrantees;
        private System.Windows.Forms.BindingSource bindingSearch;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private System.Windows.Forms.BindingSource bindingSelectedParties;
        private System.Windows.Forms.BindingSource bindingSelectedGrantors;
        private System.Windows.Forms.BindingSource bindingSelectedGrantees;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager;
        private DevExpress.XtraGrid.Columns.GridColumn colName3;
        private DevExpress.XtraGrid.Columns.GridColumn colName2;
        private DevExpress.XtraGrid.Columns.GridColumn colName1;
        private DevExpress.XtraEditors.ButtonEdit textSearch;
        private DevExpress.XtraLayout.LayoutControlItem layoutTextSearch;
        private DevExpress.XtraGrid.GridControl gridRunsheetsParties;
        private System.Windows.Forms.BindingSource bindingRunsheetsParties;
        private DevExpress.XtraGrid.Views.Grid.GridView viewRunsheetsParties;
        private DevExpress.XtraGrid.Columns.GridColumn colName4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlSearchedParties;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListOptions;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlOptions;
        private DevExpress.XtraEditors.ComboBoxEdit comboSoundexType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlSoundexType;
        private DevExpress.XtraEditors.CheckEdit checkRequireParties;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlRequireParties;
        private DevExpress.XtraEditors.CheckButton checkAdvanced;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlAdvanced;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlButtonSearch;
        private DevExpress.XtraEditors.CheckEdit checkSoundexInAdvanced;
        private DevExpress.XtraLayout.LayoutControlItem layoutSoundexInAdvanced;
        private DevExpress.XtraEditors.SimpleButton btnSearchStyle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSearchType;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private DevExpress.XtraEditors.TextEdit textEditSummaryYears;
        private DevExpress.XtraEditors.TextEdit textEditSummaryInstruments;
        private DevExpress.XtraEditors.TextEdit textEditSummaryVolumes;
        private DevExpress.XtraEditors.TextEdit textEditSummaryITs;
        private DevExpress.XtraEditors.TextEdit textEditSummaryRTs;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSummary;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlSummaryRTs;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSummaryVolumes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSummaryYears;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSummaryITs;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSummaryInstruments;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraEditors.SimpleButton btnQuickTipSP;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.Utils.FlyoutPanel flyoutHint;
        private DevExpress.XtraRichEdit.RichEditControl richEditHint;
    }
}
