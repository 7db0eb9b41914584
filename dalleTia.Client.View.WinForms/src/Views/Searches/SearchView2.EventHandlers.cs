/*
 * Links the search view's DevExpress controls to its SearchViewModel2 through bindable properties
 * and event handlers. Waiting and Processing show or hide the splash form and the progress panel
 * on the UI thread. The mode and join properties read their state from the selected tab page or
 * the button text, and raise PropertyChanged whenever they are set. The tab-change handlers route
 * a user's tab switch through those setters; the _Updating flag stops a change made by a setter
 * from coming back through the handlers. Other handlers validate the date boxes with
 * SearchUtils.ParseDateTimeRanges, fit the view into a hosting XtraDialogForm, collapse instrument
 * groups, refresh the summary after free-search edits and supply tooltips.
 */
using DevExpress.Utils.MVVM;
using DevExpress.Utils.MVVM.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList;
using dalleTia.Client.Model.Models.Searches;
using dalleTia.Client.View.WinForms.Extensions;
using dalleTia.Common;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace dalleTia.Client.View.WinForms.Views.Searches {
    public partial class SearchView2: BaseViewControl, INotifyPropertyChanged {

        /// <summary>
        /// Runs when the MVVM context receives its view model. Bindings are only created outside
        /// the designer, so the design surface never binds to a live view model.
        /// </summary>
        private void MvvmContext_ViewModelSet(object? sender, ViewModelSetEventArgs e) {
            if (!mvvmContext.IsDesignMode) {

            InitializeBindings();
            }
        }

        /// <summary>
        /// Read from the splash manager's current state. A set arriving before the handle exists or
        /// after disposal is dropped silently. Invoke is synchronous, so a setter called from a
        /// worker thread blocks until the UI thread has shown or hidden the splash form.
        /// </summary>
        [Bindable(true, BindingDirection.OneWay)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Waiting {
            get {
                return splashScreenManager.IsSplashFormVisible;
            }
            set {
                if (IsHandleCreated && !IsDisposed) {
                    Invoke(() => {
                        splashScreenManager.SetIsSplashFormVisible(value);
                    });
                }
            }
        }

        /// <summary>
        /// Same thread and lifetime guards as Waiting. The panel is checked again inside the
        /// invoked delegate, and any exception from changing its visibility is swallowed, so a
        /// binding update that races with teardown does not fail.
        /// </summary>
        [Bindable(true, BindingDirection.OneWay)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Processing {
            get {
                return progressPanel.Visible;
            }
            set {
                if (!IsDisposed && IsHandleCreated) {
                    Invoke(() => {
                        try {
                            if (!progressPanel.IsDisposed) {
                                progressPanel.Visible = value;
                            }
                        } catch {
                        }
                    });
                }
            }
        }


        /// <summary>
        /// Only a change of value touches the error provider. When the value becomes true the error
        /// on textRunsheetName is cleared. When it becomes false a critical "already exists" error
        /// is shown. Setting the same value again leaves the current error state alone.
        /// </summary>
        [Bindable(true, BindingDirection.OneWay)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool RunsheetNameValid {
            get {
                return _RunsheetNameValid;
            }
            set {
                if (_RunsheetNameValid != value) {
                    _RunsheetNameValid = value;

                    if (_RunsheetNameValid) {
                        dxErrorProvider.SetError(textRunsheetName, default, DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                    } else {
                        dxErrorProvider.SetError(textRunsheetName, "Runsheet with selected name already exists", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    }
                }
            }
        }

        /// <summary>
        /// The getter derives the mode from the selected tab: the free-search page means
        /// FreeSearch, and any other page means DetailsSearch.
        /// </summary>
        [Bindable(true, BindingDirection.TwoWay)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SearchViewModel2.MainDetailsSearchModeEnum MainSearchMode {
            get {
                if (tabbedControlGroupInstrumentList.SelectedTabPage == layoutControlGroupFreeSearch) return SearchViewModel2.MainDetailsSearchModeEnum.FreeSearch;
                return SearchViewModel2.MainDetailsSearchModeEnum.DetailsSearch;

            }
            set {
                // The using block is given actions that set and clear _Updating around this
                // change, so TabbedControlGroupInstrumentList_SelectedPageChanged ignores the page
                // change made here and does not re-enter this setter.
                using (new WaitProcessing(() => _Updating = true, () => _Updating = false)) {

                    if (MainSearchMode!= value) {
                        tabbedControlGroupInstrumentList.SelectedTabPage = value == SearchViewModel2.MainDetailsSearchModeEnum.FreeSearch ? layoutControlGroupFreeSearch : layoutControlGroupInstruments;

                    }

                    // Raised even when the tab already matches. When the user switches tabs, the
                    // handler calls this setter after the page has changed, so the comparison
                    // finds no difference and this notification is the only thing that tells the
                    // view model.
                    FirePropertyChanged(nameof(MainSearchMode));
                }
            }
        }

        /// <summary>
        /// Works like MainSearchMode: the Grantors/Grantees page maps to GrantorGrantee, and any
        /// other page maps to Parties.
        /// </summary>
        [Bindable(true, BindingDirection.TwoWay)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SearchViewModel2.PartiesSearchModeEnum PartiesSearchMode {
            get {
                if (tabbedControlGroupParties.SelectedTabPage == layoutControlGroupGrantorsGrantees) return SearchViewModel2.PartiesSearchModeEnum.GrantorGrantee;
                return SearchViewModel2.PartiesSearchModeEnum.Parties;

            }
            set {
                using (new WaitProcessing(() => _Updating = true, () => _Updating = false)) {

                    if (PartiesSearchMode!= value) {
                        tabbedControlGroupParties.SelectedTabPage = value == SearchViewModel2.PartiesSearchModeEnum.GrantorGrantee? layoutControlGroupGrantorsGrantees : layoutControlGroupParties;

                    }

                    // Raised unconditionally for the same reason as in MainSearchMode: a user tab
                    // switch reaches here with the tab already selected.
                    FirePropertyChanged(nameof(PartiesSearchMode));
                }
            }
        }


        /// <summary>
        /// The join mode is stored only as the button caption. A case-insensitive match against
        /// NarrowText gives And, and a match against BroadenText gives Or. Any other caption also
        /// gives And, and the setter writes NarrowText for unknown enum values, so reads and writes
        /// agree on And as the default.
        /// </summary>
        [Bindable(true, BindingDirection.TwoWay)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SearchJoinMode JoinMain {
            get {
                var text = btnJoinMain.Text;
                if (string.Compare(text, NarrowText, true) == 0) return SearchJoinMode.And;
                if (string.Compare(text, BroadenText, true) == 0) return SearchJoinMode.Or;
                return SearchJoinMode.And;

            }
            set {
                using (new WaitProcessing(() => _Updating = true, () => _Updating = false)) {

                    if (JoinMain!= value) {
                        btnJoinMain.Text = value switch { SearchJoinMode.And => NarrowText, SearchJoinMode.Or => BroadenText, _ => NarrowText };

                    }
 
                    // Notifies on every set, including when the caption already matched, in the
                    // same way as the tab-based properties.
                    FirePropertyChanged(nameof(JoinMain));
                }
            }
        }


        /// <summary>
        /// Same caption-based mapping as JoinMain, applied to btnJoinDetails.
        /// </summary>
        [Bindable(true, BindingDirection.TwoWay)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SearchJoinMode JoinDetails {
            get {
                var text = btnJoinDetails.Text;
                if (string.Compare(text, NarrowText, true) == 0) return SearchJoinMode.And;
                if (string.Compare(text, BroadenText, true) == 0) return SearchJoinMode.Or;
                return SearchJoinMode.And;

            }
            set {
                using (new WaitProcessing(() => _Updating = true, () => _Updating = false)) {

                    if (JoinDetails!= value) {
                        btnJoinDetails.Text = value switch { SearchJoinMode.And => NarrowText, SearchJoinMode.Or => BroadenText, _ => NarrowText };

                    }
 
                    FirePropertyChanged(nameof(JoinDetails));
                }
            }
        }

        /// <summary>
        /// Backed by the first custom header button of the summary group. When its checked state is
        /// null the getter reports true, so auto refresh counts as on until the button says
        /// otherwise.
        /// </summary>
        [Bindable(true, BindingDirection.TwoWay)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool AutoRefreshSummary {
            get {
                return layoutControlGroupSummary.CustomHeaderButtons[0].IsChecked ?? true;
            }
            set {
                (layoutControlGroupSummary.CustomHeaderButtons[0] as DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton).Checked = value;
            }
        }
        /// <summary>
        /// Raises PropertyChanged for the bound properties above, which is how two-way bindings
        /// pick up a change made in the view.
        /// </summary>
        protected void FirePropertyChanged(string propertyName) {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The focus request is delayed, presumably until the view is fully shown. Skipped in the
        /// designer.
        /// </summary>
        private void SearchView2_Load(object sender, EventArgs e) {
            if (!mvvmContext.IsDesignMode) {
                textRunsheetName.FocusWithDelay();
            }
        }
        /// <summary>
        /// Runs when the view is placed into a container. The adjustments apply only when that
        /// parent is an XtraDialogForm and never in the designer.
        /// </summary>
        private void SearchView2_ParentChanged(object sender, EventArgs e) {
            if (!mvvmContext.IsDesignMode) {
                if (this.Parent is XtraDialogForm f) {
                    f.MakeXtraDialogFormResizeableWithDelay();

                    // The button is found by its exact caption "Next", and only the first match is
                    // used. Anchoring it right and bottom keeps it in the corner now that the
                    // dialog can be resized.
                    var btnNext = f.Controls.OfType<SimpleButton>().Where(c => c.Text == "Next").FirstOrDefault();
                    if (btnNext != null) {
                        btnNext.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
                    }

                    // The second button is found by a caption of a single space. It is anchored
                    // the same way, widened to 240 pixels and disabled. If no such button exists
                    // nothing happens.
                    var btnExtraButton = f.Controls.OfType<SimpleButton>().Where(c => c.Text == " ").FirstOrDefault();
                    if (btnExtraButton != null) {
                        btnExtraButton.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
                        btnExtraButton.Width = 240;
                        btnExtraButton.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Turns a user's tab change into a MainSearchMode update so the view model is notified.
        /// Page changes made by the MainSearchMode setter itself return early here because
        /// _Updating is set.
        /// </summary>
        private void TabbedControlGroupInstrumentList_SelectedPageChanged(object sender, DevExpress.XtraLayout.LayoutTabPageChangedEventArgs e) {
            if (_Updating) return;

            if (e.Page == layoutControlGroupFreeSearch) {
                this.MainSearchMode = SearchViewModel2.MainDetailsSearchModeEnum.FreeSearch;
            } else {
                this.MainSearchMode = SearchViewModel2.MainDetailsSearchModeEnum.DetailsSearch;
            }
        }

        /// <summary>
        /// Parties counterpart of the instrument tab handler, guarded by _Updating in the same way.
        /// </summary>
        private void TabbedControlGroupParties_SelectedPageChanged(object sender, DevExpress.XtraLayout.LayoutTabPageChangedEventArgs e) {
            if (_Updating) return;

            if (e.Page == layoutControlGroupGrantorsGrantees) {
                this.PartiesSearchMode = SearchViewModel2.PartiesSearchModeEnum.GrantorGrantee;
            } else {
                this.PartiesSearchMode = SearchViewModel2.PartiesSearchModeEnum.Parties;
            }
        }
        /// <summary>
        /// Each committed row edit in the free-search grid makes the view model rebuild the search
        /// summary. The handler is async void, so the grid event returns before the update
        /// finishes.
        /// </summary>
        private async void ViewFreeSearch_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e) {
            await mvvmContext.OfType<SearchViewModel2>().ViewModel.UpdateSearchSummary();

        }

        /// <summary>
        /// The clicked header button is identified by its Tag, which is cast to string. Only the
        /// "Collapse" tag is handled, and other tags do nothing.
        /// </summary>
        private void TabbedControlGroupInstrumentList_CustomHeaderButtonClick(object sender, DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventArgs e) {
            var tag = (string)e.Button.Tag;
            if (tag == "Collapse") {
                // The new state is the inverse of the volume/page group's current state, and all
                // four groups are set to it. For example, if that group is expanded, every group
                // collapses even if some were already collapsed.
                var val = !layoutControlGroupRtVolumePage.Expanded;

                layoutControlGroupRtVolumePage.Expanded = val;
                layoutControlGroupRtVolumePage.Expanded = val;
                layoutControlGroupItYearFileNumber.Expanded = val;
                layoutControlGroupDates.Expanded = val;
                layoutControlGroupMinorData.Expanded = val;

                // The fourth header button's arrow shows the state: Left while the groups are
                // expanded, Right while they are collapsed.
                tabbedControlGroupInstrumentList.CustomHeaderButtons[3].Kind = val ? DevExpress.XtraEditors.Controls.ButtonPredefines.Left : DevExpress.XtraEditors.Controls.ButtonPredefines.Right;

            }


        }

     

  
        /// <summary>
        /// Sets or clears the error icon on a date box. A null, empty or whitespace-only value
        /// counts as valid and clears the error. Otherwise the trimmed text goes to
        /// SearchUtils.ParseDateTimeRanges, and a null or empty result marks the box with a
        /// critical "Invalid dates" error.
        /// </summary>
        void CheckDates(TextEdit edit) {
            var str = Convert.ToString(edit.EditValue)?.Trim();

            if (string.IsNullOrWhiteSpace(str)) {
                dxErrorProvider.SetError(edit, default, DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
            } else
            {
                var arr = SearchUtils.ParseDateTimeRanges(str);
             

                if (arr == null || arr.Length==0) {
                    dxErrorProvider.SetError(edit, "Invalid dates", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                } else {
                    dxErrorProvider.SetError(edit, default, DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                }


            }


        }

        /// <summary>
        /// Validated fires after the box loses focus and validation succeeds, so the error icon
        /// updates each time the user leaves the field.
        /// </summary>
        private void TextFileDates_Validated(object sender, EventArgs e) {
            CheckDates(textFileDates);
        }

        private void TextInstrumentDates_Validated(object sender, EventArgs e) {
            CheckDates(textInstrumentDates);

        }

        private void TextEntryDates_Validated(object sender, EventArgs e) {
            CheckDates(textEntryDates);

        }

        /// <summary>
        /// Assigns the fixed titles, information icons and HTML-enabled texts for the group and
        /// join-button tooltips. The SD properties and Details texts are repeated in
        /// ToolTipController_GetActiveObjectInfo.
        /// </summary>
        void SetupTooltips() {

            layoutControlGroupInstruments.OptionsToolTip.ToolTipTitle = "Instruments";
            layoutControlGroupInstruments.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            layoutControlGroupInstruments.OptionsToolTip.AllowHtmlString = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroupInstruments.OptionsToolTip.ToolTip = "Shows results for volume and page File Number or Dates \r\n\r\nRecordType and InstrumentType- To narrow instr. search not needed to search v/p or File#. click ellipses and select type needed.<br>\r\nVolumes, pages and/or Filenumbers (<i>aka Instrument numbers, Cause numbers, Document numbers, etc</i>) -simply enter numbers in designated fields If needing a range of instruments use a dash or commas between the number i.e. 1-3 or 1-3,10<br>\r\n*Note if File# contain dashes add quotes before and after the number. Example “2025-12345” or “A-65899”<br>\r\nDates – Search for a specific Date or a range of Dates just start entering the date like 01/01/2017 then continue typing the month you want to go too. Program will auto add slashes and dashes<br>\r\nInstrument Notes - is a free form field meaning information can be typed in in any form like Deed of Trust or DT or D/T or if a volume and page is searched this can be entered like vol 3 pg 1 or 3/1 or v3/1";

            layoutControlGroupFreeSearch.OptionsToolTip.ToolTipTitle = "Multi-instrument Search";
            layoutControlGroupFreeSearch.OptionsToolTip.AllowHtmlString = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroupFreeSearch.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            layoutControlGroupFreeSearch.OptionsToolTip.ToolTip = "Shows results for multiple instruments in one search by volumes and pages or Year and File number";

            layoutControlGroupParties.OptionsToolTip.ToolTipTitle = "Parties";
            layoutControlGroupParties.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            layoutControlGroupParties.OptionsToolTip.AllowHtmlString = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroupParties.OptionsToolTip.ToolTip = "Shows Grantor/Grantee results from the names selected (recommended) [<i>multiple names can be selected</i>]";

            layoutControlGroupGrantorsGrantees.OptionsToolTip.ToolTipTitle = "Grantors/Grantees";
            layoutControlGroupGrantorsGrantees.OptionsToolTip.AllowHtmlString = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroupGrantorsGrantees.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            layoutControlGroupGrantorsGrantees.OptionsToolTip.ToolTip = "Shows Grantor or Grantee limited results from the names selected best used if looking for a specific instrument. [<i>multiple names can be selected</i>]";

            layoutControlGroupSdProperties.OptionsToolTip.ToolTipTitle = "SD properties";
            layoutControlGroupSdProperties.OptionsToolTip.AllowHtmlString = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroupSdProperties.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            layoutControlGroupSdProperties.OptionsToolTip.ToolTip = "Shows Subdivision results from selected Subdivisions [<i>multiple names can be selected</i>]";

            layoutControlGroupSvProperties.OptionsToolTip.ToolTipTitle = "SV properties";
            layoutControlGroupSvProperties.OptionsToolTip.AllowHtmlString = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroupSvProperties.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            layoutControlGroupSvProperties.OptionsToolTip.ToolTip = "Shows Survey results from selected Surveys aka Section / Blocks or Abstracts[<i>multiple names can be selected</i>]";

            layoutControlGroupStrProperties.OptionsToolTip.ToolTipTitle = "STR properties";
            layoutControlGroupStrProperties.OptionsToolTip.AllowHtmlString = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroupStrProperties.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            layoutControlGroupStrProperties.OptionsToolTip.ToolTip = "Shows STR results from selected Section Township Ranges [<i>multiple names can be selected</i>]";


            btnJoinMain.ToolTipTitle = "Narrow/Broaden Search";
            btnJoinMain.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            btnJoinMain.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            btnJoinMain.ToolTip = "Click to “Narrow the search” to limit the results that MUST contain BOTH in an instrument from the details entered (i.e. Dates) and Selected Parties or Selected Properties.<br>\r\nClick to “Broaden the search” to expand the results that MUST contains EITHER in an instrument from details entered (i.e. Dates) and Selected Parties or Selected Properties.";

            btnJoinDetails.ToolTipTitle = "Narrow/Broaden Search";
            btnJoinDetails.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            btnJoinDetails.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            btnJoinDetails.ToolTip = "Click to “Narrow the search” to limit the results that MUST contain BOTH from the Selected Parties AND Selected Properties.<br>\r\nClick to “Broaden the search” to expand the results that MUST contains EITHER  from the Selected Parties OR Selected Properties.";

            layoutControlGroupDetails.OptionsToolTip.ToolTipTitle = "Details";
            layoutControlGroupDetails.OptionsToolTip.AllowHtmlString = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroupDetails.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            layoutControlGroupDetails.OptionsToolTip.ToolTip = "All- Finds all instruments based on the information entered or selected.<br>\r\nHas prop.- Finds instruments based on the information entered or selected that has a Property<br>\r\nHas no prop.- Finds instruments based on the information entered or selected that has a No Property. Though if instr is marked as a GI this will also show.<br>\r\nInclude prior ref.- Finds instruments that have been related to the instruments found based on the information entered or selected.<br>\r\nRestrict Prop- Finds instruments that have been related AND contains the same property selected";

        }
        /// <summary>
        /// Supplies tooltips for layout group headers by hit-testing the mouse position. Only a
        /// LayoutControl under the mouse is considered, and only the SD properties and Details
        /// groups get tooltip info here. Every other spot leaves e.Info unset.
        /// </summary>
        private void ToolTipController_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e) {
            var lc = e.SelectedControl as DevExpress.XtraLayout.LayoutControl;

            if (lc == null) return;

            // The hit test turns the mouse position into the layout item under it. IsGroup limits
            // the handling to points that fall on a group.
            var info = lc.CalcHitInfo(e.ControlMousePosition);
            if (info.IsGroup) {
                if (info.Item == layoutControlGroupSdProperties) {
                    e.Info = new DevExpress.Utils.ToolTipControlInfo() {
                        Title = "SD properties",
                        AllowHtmlText = DevExpress.Utils.DefaultBoolean.True,
                        IconType = DevExpress.Utils.ToolTipIconType.Information,
                        Text = "Shows Subdivision results from selected Subdivisions [<i>multiple names can be selected</i>]",
                        Object = info.Item
                    };
                    // Using the group itself as the selected object lets the tooltip controller
                    // treat any movement within the same group as one object, so the tooltip is
                    // not recreated on every mouse move.
                    e.SelectedObject = info.Item;

                } else if (info.Item == layoutControlGroupDetails) {
                    e.Info = new DevExpress.Utils.ToolTipControlInfo() {
                        Title = "Details",
                        AllowHtmlText = DevExpress.Utils.DefaultBoolean.True,
                        IconType = DevExpress.Utils.ToolTipIconType.Information,
                        Text = "All - Finds all instruments based on the information entered or selected.<br>\r\nHas prop.- Finds instruments based on the information entered or selected that has a Property<br>\r\nHas no prop.- Finds instruments based on the information entered or selected that has a No Property. Though if instr is marked as a GI this will also show.<br>\r\nInclude prior ref.- Finds instruments that have been related to the instruments found based on the information entered or selected.<br>\r\nRestrict Prop- Finds instruments that have been related AND contains the same property selected",
                        Object = info.Item
                    };
                    e.SelectedObject = info.Item;
                }
            }
        }

        /// <summary>
        /// Disposes the designer components container only for an explicit dispose. Finalizer calls
        /// skip it and go straight to the base class.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
