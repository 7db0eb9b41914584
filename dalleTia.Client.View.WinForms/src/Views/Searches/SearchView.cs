/*
 * A WinForms user control where the user picks a search type and names a runsheet or attaches it
 * to a master runsheet, with every action passed to a SearchViewModel through a DevExpress
 * MVVMContext. The constructor builds the controls, then hides property-search buttons according
 * to flags on the current database context. Once the context assigns its view model, bindings tie
 * the text boxes, the read-only search text, the summary label and the Processing flag to view
 * model properties, and wire the buttons, the master runsheet button and Ctrl shortcuts to
 * commands. ProcessCmdKey also sends the same shortcuts straight to the view model methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.MVVM;
using DevExpress.Utils.MVVM.Services;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList.Nodes;
using dalleTia.Client.View.WinForms.Extensions;
using dalleTia.Client.Model.Models.Searches;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraWaitForm;
using DevExpress.XtraReports.UI;
using DevExpress.XtraRichEdit;
using DevExpress.XtraPdfViewer;
using dalleTia.Common;
using dalleTia.Client.Model;

namespace dalleTia.Client.View.WinForms.Views.Searches
{
    public class SearchView : BaseViewControl
    {
        private System.ComponentModel.IContainer components = null;
        public SearchView()
            : base()
        {
            Utils.StartProfiling("SearchView");
            InitializeComponent();

            //Hide some searches based on system is.
            btnSearchPropertiesSd.Visible = !(ModelContext.ApplicationModelContext.DatabaseContext?.HideSubdivisionProperties ?? false);
            // As above, a null DatabaseContext makes the ?? yield false, so the button stays
            // visible.
            btnSearchPropertiesSv.Visible = !(ModelContext.ApplicationModelContext.DatabaseContext?.HideSurveyProperties ?? false);
            btnSearchPropertiesStr.Visible = !(ModelContext.ApplicationModelContext.DatabaseContext?.HideTownshipProperties ?? false);
        }
        /// <summary>
        /// Called only from MvvmContext_ViewModelSet outside design mode, because the fluent API
        /// needs the view model instance. The view model's own bindings and the dialog service are
        /// set up before any control binding.
        /// </summary>
        private void InitializeBindings()
        {
            var fluent = mvvmContext.OfType<SearchViewModel>();
            fluent.ViewModel.InitializeBindings();
            mvvmContext.RegisterService(DialogService.CreateXtraDialogService(this));
            fluent.SetBinding(textRunsheetName, txt => txt.Text, m => m.RunsheetName);
            fluent.SetBinding(textSearch, txt => txt.Text, m => m.SearchAsText);
            fluent.SetBinding(lblSummary, lbl => lbl.Text, m => m.SearchSummary);
            // Binds this control's own Processing property, whose setter moves the change onto the
            // UI thread.
            fluent.SetBinding(this, f => f.Processing, m => m.Processing);

            // Binds through a nested path, so the text follows the Title of whatever
            // ParentRunsheet the view model holds.
            fluent.SetBinding(textMasterRunsheet, ed => ed.Text, m => m.ParentRunsheet.Title);
            // The editor's ButtonClick event args are turned into a string parameter, the clicked
            // button's Tag, for SelectMasterRunsheet.
            fluent.WithEvent<ButtonPressedEventArgs>(this.textMasterRunsheet, "ButtonClick").EventToCommand(m => m.SelectMasterRunsheet(), x => (string)x.Button.Tag);
            fluent.BindCommand(btnSearchMain, m => m.ShowMainSearchView());
            fluent.BindCommand(btnSearchParties, m => m.ShowPartiesSearchView());
            fluent.BindCommand(btnSearchOptions, m => m.ShowOptionsSearchView());
            fluent.BindCommand(btnSearchPropertiesSd, m => m.ShowSubdivisionPropertiesSearchView());
            fluent.BindCommand(btnSearchPropertiesSv, m => m.ShowSurveyPropertiesSearchView());
            fluent.BindCommand(btnSearchPropertiesStr, m => m.ShowTownshipPropertiesSearchView());
            // ProcessCmdKey below maps these same six shortcuts directly to the view model.
            fluent.WithKey(this, Keys.Control | Keys.M).KeyToCommand(m => m.ShowMainSearchView());
            fluent.WithKey(this, Keys.Control | Keys.P).KeyToCommand(m => m.ShowPartiesSearchView());
            fluent.WithKey(this, Keys.Control | Keys.O).KeyToCommand(m => m.ShowOptionsSearchView());
            fluent.WithKey(this, Keys.Control | Keys.D).KeyToCommand(m => m.ShowSubdivisionPropertiesSearchView());
            fluent.WithKey(this, Keys.Control | Keys.V).KeyToCommand(m => m.ShowSurveyPropertiesSearchView());
            fluent.WithKey(this, Keys.Control | Keys.T).KeyToCommand(m => m.ShowTownshipPropertiesSearchView());
        }
        /// <summary>
        /// Checks the exact key combination, so Ctrl+Shift+M carries the Control bit but equals no
        /// branch and runs nothing. Every key, matched or not, is still passed to the base, whose
        /// result is returned.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if ((keyData & Keys.Control) == Keys.Control)
            {
                if (keyData == (Keys.Control | Keys.M))
                {
                    mvvmContext.OfType<SearchViewModel>().ViewModel.ShowMainSearchView();
                }
                else if (keyData == (Keys.Control | Keys.P))
                {
                    mvvmContext.OfType<SearchViewModel>().ViewModel.ShowPartiesSearchView();
                }
                else if (keyData == (Keys.Control | Keys.O))
                {
                    mvvmContext.OfType<SearchViewModel>().ViewModel.ShowOptionsSearchView();
                }
                else if (keyData == (Keys.Control | Keys.D))
                {
                    mvvmContext.OfType<SearchViewModel>().ViewModel.ShowSubdivisionPropertiesSearchView();
                }
                else if (keyData == (Keys.Control | Keys.V))
                {
                    mvvmContext.OfType<SearchViewModel>().ViewModel.ShowSurveyPropertiesSearchView();
                }
                else if (keyData == (Keys.Control | Keys.T))
                {
                    mvvmContext.OfType<SearchViewModel>().ViewModel.ShowTownshipPropertiesSearchView();
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Hidden from designer serialization and marked as a one-way bindable property, so the
        /// view model's Processing value can drive it.
        /// </summary>
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        Bindable(true, BindingDirection.OneWay)
        ]
        public bool Processing
        {
            get { return progressPanel.Visible; }
            set
            {
                // Invoke needs a live window handle; before the handle exists or after disposal
                // the value is dropped and the panel keeps its current visibility, which starts
                // out hidden.
                if (!(this.IsHandleCreated) || (this.IsDisposed))
                    return;
                // Invoke blocks the calling thread until the UI thread has applied the visibility.
                this.Invoke((MethodInvoker)(() => progressPanel.Visible = value));
            }
        }
        #region Event Handlers
        private void SearchView_Load(object sender, EventArgs e)
        {

            if (!mvvmContext.IsDesignMode)
            {
                this.textSearch.FocusWithDelay();
            }
        }
        /// <summary>
        /// Raised by the MVVMContext when its view model instance is assigned, which is why
        /// bindings are made here and not in the constructor.
        /// </summary>
        private void MvvmContext_ViewModelSet(object sender, ViewModelSetEventArgs e)
        {
            if (!mvvmContext.IsDesignMode)
            {
                InitializeBindings();
            }
        }
        #endregion
        /// <summary>
        /// The components container was given to the MVVMContext constructor, so disposing it here
        /// also covers the context.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.btnSearchMain = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearchParties = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearchOptions = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearchPropertiesSd = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearchPropertiesSv = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearchPropertiesStr = new DevExpress.XtraEditors.SimpleButton();
            this.lblSummary = new DevExpress.XtraEditors.LabelControl();
            this.textSearch = new DevExpress.XtraRichEdit.RichEditControl();
            this.textRunsheetName = new DevExpress.XtraEditors.TextEdit();
            this.textMasterRunsheet = new DevExpress.XtraEditors.ButtonEdit();
            this.progressPanel = new DevExpress.XtraWaitForm.ProgressPanel();
            this.lblAddToRunsheet = new DevExpress.XtraEditors.LabelControl();
            this.mvvmContext = new DevExpress.Utils.MVVM.MVVMContext(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.textRunsheetName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMasterRunsheet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSearchMain
            // 
            this.btnSearchMain.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnSearchMain.Appearance.Options.UseTextOptions = true;
            this.btnSearchMain.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSearchMain.Location = new System.Drawing.Point(3, 53);
            this.btnSearchMain.Name = "btnSearchMain";
            this.btnSearchMain.Size = new System.Drawing.Size(219, 152);
            this.btnSearchMain.TabIndex = 3;
            this.btnSearchMain.Text = "<b>Search by Instrument</b><br>RT+Vol+Pg; Yr+File#; Dates<br><size=-2><i><color=" +
                "\"gray\">(Ctrl+M)</color></i></size>";
            // 
            // btnSearchParties
            // 
            this.btnSearchParties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnSearchParties.Appearance.Options.UseTextOptions = true;
            this.btnSearchParties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSearchParties.Location = new System.Drawing.Point(3, 213);
            this.btnSearchParties.Name = "btnSearchParties";
            this.btnSearchParties.Size = new System.Drawing.Size(219, 152);
            this.btnSearchParties.TabIndex = 5;
            this.btnSearchParties.Text = "<b>Search by Parties</b><br>Names - Regular, Soundex, Synonym<br><size=-2><i><colo" +
                "r=\"gray\">(Ctrl+P)</color></i></size>";
            // 
            // btnSearchOptions
            // 
            this.btnSearchOptions.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnSearchOptions.Appearance.Options.UseTextOptions = true;
            this.btnSearchOptions.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSearchOptions.Location = new System.Drawing.Point(3, 371);
            this.btnSearchOptions.Name = "btnSearchOptions";
            this.btnSearchOptions.Size = new System.Drawing.Size(219, 152);
            this.btnSearchOptions.TabIndex = 7;
            this.btnSearchOptions.Text = "<b>Options</b><br>\r\n<size=-2><i><color=\"gray\">(Ctrl+O)</color></i></size>";
            this.btnSearchOptions.Visible = false;
            // 
            // btnSearchPropertiesSd
            // 
            this.btnSearchPropertiesSd.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnSearchPropertiesSd.Appearance.Options.UseTextOptions = true;
            this.btnSearchPropertiesSd.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSearchPropertiesSd.Location = new System.Drawing.Point(225, 53);
            this.btnSearchPropertiesSd.Name = "btnSearchPropertiesSd";
            this.btnSearchPropertiesSd.Size = new System.Drawing.Size(219, 152);
            this.btnSearchPropertiesSd.TabIndex = 4;
            this.btnSearchPropertiesSd.Text = "<b>Search by Subdivision</b><br>Name+Block+Lot<br><size=-2><i><color=\"gray\">(Ctrl+" +
                "D)</color></i></size>";
            // 
            // btnSearchPropertiesSv
            // 
            this.btnSearchPropertiesSv.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnSearchPropertiesSv.Appearance.Options.UseTextOptions = true;
            this.btnSearchPropertiesSv.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSearchPropertiesSv.Location = new System.Drawing.Point(225, 212);
            this.btnSearchPropertiesSv.Name = "btnSearchPropertiesSv";
            this.btnSearchPropertiesSv.Size = new System.Drawing.Size(219, 152);
            this.btnSearchPropertiesSv.TabIndex = 6;
            this.btnSearchPropertiesSv.Text = "<b>Search by Survey</b><br>Anum, Snum, Block, Acreage, Tship<br><size=-2><i><color" +
                "=\"gray\">(Ctrl+V)</color></i></size>";
            // 
            // btnSearchPropertiesStr
            // 
            this.btnSearchPropertiesStr.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnSearchPropertiesStr.Appearance.Options.UseTextOptions = true;
            this.btnSearchPropertiesStr.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSearchPropertiesStr.Location = new System.Drawing.Point(225, 371);
            this.btnSearchPropertiesStr.Name = "btnSearchPropertiesStr";
            this.btnSearchPropertiesStr.Size = new System.Drawing.Size(219, 152);
            this.btnSearchPropertiesStr.TabIndex = 8;
            this.btnSearchPropertiesStr.Text = "<b>Search by Sec-Twn-Rng</b><br>Section, Township, Range, Qtr<br><size=-2><i><color" +
                "=\"gray\">(Ctrl+T)</color></i></size>";
            // 
            // lblSummary
            // 
            this.lblSummary.AllowHtmlString = true;
            this.lblSummary.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSummary.Location = new System.Drawing.Point(81, 529);
            this.lblSummary.Name = "lblSummary";
            this.lblSummary.Size = new System.Drawing.Size(368, 58);
            this.lblSummary.TabIndex = 10;
            this.lblSummary.Text = "Summary:";
            // 
            // textSearch
            // 
            this.textSearch.AcceptsReturn = false;
            this.textSearch.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.textSearch.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            this.textSearch.Location = new System.Drawing.Point(455, 4);
            this.textSearch.Name = "textSearch";
            this.textSearch.ReadOnly = true;
            this.textSearch.Size = new System.Drawing.Size(535, 583);
            this.textSearch.TabIndex = 9;
            // 
            // textRunsheetName
            // 
            this.textRunsheetName.Location = new System.Drawing.Point(3, 0);
            this.textRunsheetName.Name = "textRunsheetName";
            this.textRunsheetName.Properties.NullValuePrompt = "Runsheet name. Leave empty to create temporary runsheet";
            this.textRunsheetName.Size = new System.Drawing.Size(441, 20);
            this.textRunsheetName.TabIndex = 0;
            // 
            // textMasterRunsheet
            // 
            this.textMasterRunsheet.EditValue = "";
            this.textMasterRunsheet.Location = new System.Drawing.Point(91, 27);
            this.textMasterRunsheet.Name = "textMasterRunsheet";
            this.textMasterRunsheet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "Select", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.textMasterRunsheet.Properties.NullValuePrompt = "Master runsheet";
            this.textMasterRunsheet.Size = new System.Drawing.Size(353, 20);
            this.textMasterRunsheet.TabIndex = 2;
            // 
            // progressPanel
            // 
            this.progressPanel.Appearance.BackColor = Color.Transparent;
            this.progressPanel.Appearance.Options.UseBackColor = true;
            this.progressPanel.Caption = "";
            this.progressPanel.Description = "";
            this.progressPanel.Location = new System.Drawing.Point(4, 529);
            this.progressPanel.Name = "progressPanel";
            this.progressPanel.ShowCaption = false;
            this.progressPanel.ShowDescription = false;
            this.progressPanel.Size = new System.Drawing.Size(56, 58);
            this.progressPanel.TabIndex = 11;
            this.progressPanel.Visible = false;
            // 
            // lblAddToRunsheet
            // 
            this.lblAddToRunsheet.Location = new System.Drawing.Point(3, 30);
            this.lblAddToRunsheet.Name = "lblAddToRunsheet";
            this.lblAddToRunsheet.Size = new System.Drawing.Size(82, 13);
            this.lblAddToRunsheet.TabIndex = 1;
            this.lblAddToRunsheet.Text = "Add to runsheet:";
            // 
            // mvvmContext
            // 
            this.mvvmContext.ContainerControl = this;
            this.mvvmContext.ViewModelType = typeof(SearchViewModel);
            this.mvvmContext.ViewModelSet += new DevExpress.Utils.MVVM.ViewModelSetEventHandler(this.MvvmContext_ViewModelSet);
            // 
            // SearchView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblAddToRunsheet);
            this.Controls.Add(this.progressPanel);
            this.Controls.Add(this.textMasterRunsheet);
            this.Controls.Add(this.textRunsheetName);
            this.Controls.Add(this.textSearch);
            this.Controls.Add(this.lblSummary);
            this.Controls.Add(this.btnSearchPropertiesStr);
            this.Controls.Add(this.btnSearchPropertiesSv);
            this.Controls.Add(this.btnSearchPropertiesSd);
            this.Controls.Add(this.btnSearchOptions);
            this.Controls.Add(this.btnSearchParties);
            this.Controls.Add(this.btnSearchMain);
            this.Name = "SearchView";
            this.Size = new System.Drawing.Size(993, 596);
            this.Load += new System.EventHandler(this.SearchView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textRunsheetName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMasterRunsheet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// Set up with ContainerControl as this view and ViewModelType as SearchViewModel, and
        /// raises ViewModelSet into MvvmContext_ViewModelSet.
        /// </summary>
        private DevExpress.Utils.MVVM.MVVMContext mvvmContext;
        private DevExpress.XtraEditors.LabelControl lblSummary;
        private DevExpress.XtraEditors.SimpleButton btnSearchPropertiesStr;
        private DevExpress.XtraEditors.SimpleButton btnSearchPropertiesSv;
        private DevExpress.XtraEditors.SimpleButton btnSearchPropertiesSd;
        private DevExpress.XtraEditors.SimpleButton btnSearchOptions;
        private DevExpress.XtraEditors.SimpleButton btnSearchParties;
        private DevExpress.XtraEditors.SimpleButton btnSearchMain;
        /// <summary>
        /// Read-only rich text, bound one-way from SearchAsText.
        /// </summary>
        private RichEditControl textSearch;
        private DevExpress.XtraEditors.ButtonEdit textMasterRunsheet;
        private DevExpress.XtraEditors.TextEdit textRunsheetName;
        /// <summary>
        /// Its Visible state is the backing value of the Processing property.
        /// </summary>
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel;
        private DevExpress.XtraEditors.LabelControl lblAddToRunsheet;
    }
}
