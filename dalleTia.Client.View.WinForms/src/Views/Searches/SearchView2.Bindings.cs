/*
 * Connects the search view's editors, binding sources, buttons and layout-group header buttons to
 * a SearchViewModel2 through the DevExpress MVVM fluent API. InitializeBindings first lets the
 * view model prepare its own bindings and registers a dialog service and a spreadsheet service. It
 * then sets up property bindings for each search field, object data source bindings for the party,
 * subdivision, survey, township and free-form collections, and commands for buttons. Header, combo
 * and group buttons are forwarded as commands whose parameter is the pressed button's caption, so
 * the view model decides what to do from that text.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.Utils.MVVM;
using DevExpress.Utils.MVVM.Services;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraSpreadsheet;
using dalleTia.Client.Model.Models.Searches;
using dalleTia.Client.View.WinForms.Services;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraTab.ViewInfo;
using dalleTia.Client.Model.DataSets.Searches;
using System.Collections.ObjectModel;
using dalleTia.Client.Model.DataSets.Lookups;

namespace dalleTia.Client.View.WinForms.Views.Searches
{
    public partial class SearchView2 : BaseViewControl, INotifyPropertyChanged
    {

        /// <summary>
        /// Builds every view-to-view-model link in one pass; the view model is set up and the
        /// services are registered before any field binding is made.
        /// </summary>
        private void InitializeBindings()
        {
            // OfType gives a fluent API typed to SearchViewModel2, so the property lambdas below
            // are checked against that type; the call through the SearchViewModelBase cast runs
            // before any view binding reads a value.
            var fluentAPI = this.mvvmContext.OfType<SearchViewModel2>();
            ((SearchViewModelBase)fluentAPI.ViewModel).InitializeBindings();
            // Registered services can be looked up by the view model; the dialog service is
            // created with this control passed in.
            mvvmContext.RegisterService(DialogService.CreateXtraDialogService(this));
            mvvmContext.RegisterService(new SpreadsheetService());
            #region Searches

            // Main tab
            fluentAPI.SetBinding(this.textRunsheetName, ed => ed.Text, m => m.RunsheetName);
            fluentAPI.SetBinding(this.textDescription, ed => ed.Text, m => m.RunsheetDescription);
            // The combo shows the parent runsheet's Title through a nested property path, not the
            // runsheet object itself.
            fluentAPI.SetBinding(this.comboRunsheetMaster, ed => ed.EditValue, m => m.ParentRunsheet.Title);
            // Any button on the combo calls SelectMasterRunsheet; the null inside the expression
            // only names the command, and the real argument is the pressed button's caption taken
            // from the event args.
            fluentAPI.WithEvent<ButtonPressedEventArgs>(this.comboRunsheetMaster, "ButtonClick").EventToCommand(m => m.SelectMasterRunsheet(null), args => args.Button.Caption);
            // The two nulls are the convert and convert-back functions, so EditValue and the
            // string property exchange values unchanged.
            fluentAPI.SetBinding(this.textRecordTypes, ed => ed.EditValue, m => m.RecordTypesAsString, null, null);
            // Only the first editor button (index 0) is bound; any further buttons on this editor
            // get no command here.
            fluentAPI.BindCommand(textRecordTypes.Properties.Buttons[0], m => m.ShowRecordTypes());
            fluentAPI.SetBinding(this.textInstrumentTypes, ed => ed.EditValue, m => m.InstrumentTypesAsString, null, null);
            fluentAPI.BindCommand(textInstrumentTypes.Properties.Buttons[0], m => m.ShowInstrumentTypes());

            // Layout
            fluentAPI.SetBinding(this.textVolumes, ed => ed.Text, m => m.Volumes);
            fluentAPI.SetBinding(this.textPages, ed => ed.Text, m => m.StartPages);
            fluentAPI.SetBinding(this.textYears, ed => ed.Text, m => m.Years);
            // Dates/Numbers
            fluentAPI.SetBinding(this.textFileNumbers, ed => ed.Text, m => m.FileNumbers);
            fluentAPI.SetBinding(this.textFileDates, ed => ed.Text, m => m.FileDates);
            fluentAPI.SetBinding(this.textInstrumentDates, ed => ed.Text, m => m.InstrumentDates);
            fluentAPI.SetBinding(this.textEntryDates, ed => ed.Text, m => m.EntryDates);
            // Consideration
            fluentAPI.SetBinding(this.textAmounts, ed => ed.Text, m => m.Amounts);
            fluentAPI.SetBinding(this.textGF, ed => ed.Text, m => m.GF);
            fluentAPI.SetBinding(this.textGFGroup, ed => ed.Text, m => m.GFGroup);
            fluentAPI.SetBinding(this.textGFGroup_ReturnTo, ed => ed.Text, m => m.GFGroup_ReturnTo);
            fluentAPI.SetBinding(this.textNotes, ed => ed.Text, m => m.Notes);

            // Parties
            //   Selected parties
            fluentAPI.SetObjectDataSourceBinding<ObservableCollection<Party>>(bindingParties,m => m.SelectedParties);
            // Each binding source gets its own collection, so grids fed by bindingParties,
            // bindingGrantors and bindingGrantees show three separate lists.
            fluentAPI.SetObjectDataSourceBinding<ObservableCollection<Party>>(bindingGrantors,m => m.SelectedGrantors);
            fluentAPI.SetObjectDataSourceBinding<ObservableCollection<Party>>(bindingGrantees,m => m.SelectedGrantees);
            //   Search buttons
            fluentAPI.BindCommand(this.btnParties, m => m.ShowPartiesSearchView());
            // Each button opens the party search for its own role; the results are expected back
            // in the matching Selected collection above.
            fluentAPI.BindCommand(this.btnGrantors, m => m.ShowGrantorsSearchView());
            fluentAPI.BindCommand(this.btnGrantees, m => m.ShowGranteesSearchView());

            // Subdivisions
            fluentAPI.SetObjectDataSourceBinding<ObservableCollection<Subdivision>>(bindingSubdivisions,m => m.SelectedSubdivisions);
            // Blocks, lots and notes are bound as plain text, so any parsing of lists or ranges
            // happens in the view model, not here.
            fluentAPI.SetBinding(this.textSdBlocks, ed => ed.Text, m => m.SdBlocks);
            fluentAPI.SetBinding(this.textSdLots, ed => ed.Text, m => m.SdLots);
            fluentAPI.SetBinding(this.textSdNotes, ed => ed.Text, m => m.SdNotes);
            // The include-empty flag is a plain bool bound to the check editor's Checked state.
            fluentAPI.SetBinding(this.checkSdIncludeEmpty, (check) => check.Checked, (m) => m.SdIncludeEmpty);
            fluentAPI.BindCommand(this.btnSdProperties, (m) => m.ShowSubdivisionPropertiesSearchView());

            // Surveys
            fluentAPI.SetObjectDataSourceBinding<ObservableCollection<Survey>>(bindingSurveys,m => m.SelectedSurveys);
            fluentAPI.SetBinding(this.textSvAcres, ed => ed.Text, m => m.SvAcres);
            fluentAPI.SetBinding(this.textSvQuarters, ed => ed.Text, m => m.SvQuarters);
            fluentAPI.SetBinding(this.textSvLots, ed => ed.Text, m => m.SvLots);
            fluentAPI.SetBinding(this.textSvNotes, ed => ed.Text, m => m.SvNotes);
            fluentAPI.SetBinding(this.checkSvIncludeEmpty, (check) => check.Checked, (m) => m.SvIncludeEmpty);
            fluentAPI.BindCommand(this.btnSvProperties, (m) => m.ShowSurveyPropertiesSearchView());

            // Townships
            fluentAPI.SetObjectDataSourceBinding<ObservableCollection<Township>>(bindingTownships, m => m.SelectedTownships);
            fluentAPI.SetBinding(this.textStrAcres, ed => ed.Text, m => m.StrAcres);
            fluentAPI.SetBinding(this.textStrQuarters, ed => ed.Text, m => m.StrQuarters);
            fluentAPI.SetBinding(this.textStrLots, ed => ed.Text, m => m.StrLots);
            fluentAPI.SetBinding(this.textStrNotes, ed => ed.Text, m => m.StrNotes);
            fluentAPI.SetBinding(this.checkStrIncludeEmpty, (check) => check.Checked, (m) => m.StrIncludeEmpty);
            fluentAPI.BindCommand(this.btnStrProperties, (m) => m.ShowTownshipPropertiesSearchView());
            // Property restrictions
            fluentAPI.SetBinding(this.textLegal, ed => ed.Text, m => m.Legals);
            // The three-state radio group maps a nullable bool by index: null becomes 0, true
            // becomes 1, false becomes 2. Going back, index 1 gives true, 2 gives false, and any
            // other index, such as 0 or -1 with nothing selected, gives null.
            fluentAPI.SetBinding(this.checkHasProperties, ch => ch.SelectedIndex, m => m.HasProperties, h => h == null ? 0 : (h.Value ? 1 : 2), i => i == 1 ? true : (i == 2 ? false : (bool?)null));
            // Prior ref restrictions
            fluentAPI.SetBinding(this.checkIncludePriorRef, ch => ch.Checked, m => m.IncludePriorRef);
            fluentAPI.SetBinding(this.checkApplyPriorRefRestrictions, ch => ch.Checked, m => m.ApplyPriorRefRestrictions);
            // The spin editor's Value is a decimal; no converters are passed, so the binding
            // exchanges it with PriorRefLevel without custom conversion.
            fluentAPI.SetBinding(this.spinPriorRefLevel, sp => sp.Value, m => m.PriorRefLevel, null, null);
            // Forward ref restrictions
            fluentAPI.SetBinding(this.spinForwardRefLevel, sp => sp.Value, m => m.ForwardRefLevel, null, null);
            // Details Tab
            fluentAPI.SetBinding(this.labelDetailsWarning, l => l.Text, m => m.DetailsWarning);
            // Address
            fluentAPI.SetBinding(this.textAddressState, ed => ed.Text, m => m.AddressState);
            fluentAPI.SetBinding(this.textAddressZip, ed => ed.Text, m => m.AddressZip);
            fluentAPI.SetBinding(this.textAddressCity, ed => ed.Text, m => m.AddressCity);
            fluentAPI.SetBinding(this.textAddressAddress1, ed => ed.Text, m => m.AddressAddress1);
            fluentAPI.SetBinding(this.textAddressAddress2, ed => ed.Text, m => m.AddressAddress2);

            // Process
            fluentAPI.SetBinding(this, (v) => v.Waiting, (m) => m.Waiting);
            fluentAPI.SetBinding(this.lblSummary, lbl => lbl.Text, m => m.SearchSummary);
            fluentAPI.SetBinding(this, (f) => f.Processing, (m) => m.Processing);
            fluentAPI.SetBinding(this, (f) => f.RunsheetNameValid, (m) => m.RunsheetNameValid);
            // Click, check and uncheck of the summary group's custom buttons go to three separate
            // commands, each passed the button caption from Button.Properties.Caption.
            fluentAPI.WithEvent<BaseButtonEventArgs>(this.layoutControlGroupSummary, "CustomButtonClick").EventToCommand(m => m.SummaryCustomButtonClick(null), args => args.Button.Properties.Caption);
            fluentAPI.SetBinding(this, (f) => f.AutoRefreshSummary, (m) => m.AutoRefreshSummary);
            fluentAPI.WithEvent<BaseButtonEventArgs>(this.layoutControlGroupSummary, "CustomButtonChecked").EventToCommand(m => m.SummaryCustomButtonChecked(null), args => args.Button.Properties.Caption);
            fluentAPI.WithEvent<BaseButtonEventArgs>(this.layoutControlGroupSummary, "CustomButtonUnchecked").EventToCommand(m => m.SummaryCustomButtonUnchecked(null), args => args.Button.Properties.Caption);

            // Free data
            fluentAPI.SetBinding(this, (f) => f.JoinMain, (m) => m.JoinMain);
            // The button runs ChangeJoinMain; the JoinMain binding above carries the resulting
            // value back onto the view.
            fluentAPI.BindCommand(this.btnJoinMain, (m) => m.ChangeJoinMain());
            fluentAPI.SetBinding(this, (f) => f.JoinDetails, (m) => m.JoinDetails);
            fluentAPI.BindCommand(this.btnJoinDetails, (m) => m.ChangeJoinDetails());
            // Two free-form collections feed separate binding sources, one for general free data
            // and one for section-township-range data.
            fluentAPI.SetObjectDataSourceBinding<ObservableCollection<FreeSearchData>>(bindingFreeFormSearchData, (m) => m.FreeSearchData);
            fluentAPI.SetObjectDataSourceBinding<ObservableCollection<FreeSTRSearchData>>(bindingFreeFormSTRSearchData, (m) => m.FreeSTRSearchData);

            // Modes
            fluentAPI.SetBinding(this, ( f) => f.MainSearchMode, ( m) => m.MainSearchMode);
            fluentAPI.SetBinding(this, ( f) => f.PartiesSearchMode, ( m) => m.PartiesSearchMode);
            // Tabbed groups raise CustomHeaderButtonClick with the caption on args.Button.Caption,
            // while plain layout groups below raise CustomButtonClick with it on
            // args.Button.Properties.Caption; each group has its own command.
            fluentAPI.WithEvent<CustomHeaderButtonEventArgs>(tabbedControlGroupInstrumentList,"CustomHeaderButtonClick").EventToCommand(m => m.GroupTabCommandInstruments(null), args => args.Button.Caption);
            fluentAPI.WithEvent<BaseButtonEventArgs>(layoutControlGroupRtVolumePage, "CustomButtonClick").EventToCommand(m => m.GroupRtVolumePage(null), args => args.Button.Properties.Caption);
            fluentAPI.WithEvent<BaseButtonEventArgs>(layoutControlGroupItYearFileNumber, "CustomButtonClick").EventToCommand(m => m.GroupItYearFileNumber(null), args => args.Button.Properties.Caption);
            fluentAPI.WithEvent<BaseButtonEventArgs>(layoutControlGroupDates, "CustomButtonClick").EventToCommand(m => m.GroupDates(null), args => args.Button.Properties.Caption);
            fluentAPI.WithEvent<BaseButtonEventArgs>(layoutControlGroupMinorData, "CustomButtonClick").EventToCommand(m => m.GroupMinorData(null), args => args.Button.Properties.Caption);
            fluentAPI.WithEvent<BaseButtonEventArgs>(layoutControlGroupDetails, "CustomButtonClick").EventToCommand(m => m.GroupDetails(null), args => args.Button.Properties.Caption);
            // Party tabs route their header buttons to GroupParties, separate from the
            // instrument-list tabs above.
            fluentAPI.WithEvent<CustomHeaderButtonEventArgs>(tabbedControlGroupParties, "CustomHeaderButtonClick").EventToCommand(m => m.GroupParties(null), args => args.Button.Caption);
            fluentAPI.WithEvent<BaseButtonEventArgs>(layoutControlGroupAddress, "CustomButtonClick").EventToCommand(m => m.GroupAddress(null), args => args.Button.Properties.Caption);
            fluentAPI.WithEvent<BaseButtonEventArgs>(layoutControlGroupSdProperties, "CustomButtonClick").EventToCommand(m => m.GroupSdProperties(null), args => args.Button.Properties.Caption);
            // The survey and township property tabs share one tabbed group, so a single command,
            // GroupSvStrProperties, receives the header buttons for both.
            fluentAPI.WithEvent<CustomHeaderButtonEventArgs>(tabbedControlGroupSvStrProperties, "CustomHeaderButtonClick").EventToCommand(m => m.GroupSvStrProperties(null), args => args.Button.Caption);


            #endregion
        }

    }
}
