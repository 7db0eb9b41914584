/*
 * Connects the search editors to SearchMainViewModel once the MVVMContext supplies a view model.
 * MvvmContext_ViewModelSet calls InitializeBindings outside design mode. InitializeBindings first
 * lets the view model set up its own bindings, then binds each editor's text to a view-model
 * property and the button editors' buttons to commands. The Waiting property maps onto the splash
 * screen manager, so the view model's Waiting flag shows or hides the wait dialog.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using DevExpress.Utils.MVVM;
using DevExpress.XtraEditors;
using dalleTia.Client.Model.Models.Searches;
using dalleTia.Client.View.WinForms.Extensions;

namespace dalleTia.Client.View.WinForms.Views.Searches;

public partial class SearchMainView : BaseViewControl, INotifyPropertyChanged
{
    private void InitializeBindings()
    {
        var fluent = mvvmContext.OfType<SearchMainViewModel>();
        fluent.ViewModel.InitializeBindings();
        // Record and instrument types bind EditValue to string summaries; the designer disables
        // typing in these editors, so their values change only through the commands bound to their
        // buttons.
        fluent.SetBinding<ButtonEdit, object, string>(textRecordTypes,
            ed => ed.EditValue,
            m => m.RecordTypesAsString, null, null);
        // Buttons[0] is the single button each ButtonEdit gets in the designer code.
        fluent.BindCommand(textRecordTypes.Properties.Buttons[0], m => m.ShowRecordTypes());
        fluent.SetBinding<ButtonEdit, object, string>(textInstrumentTypes,
            ed => ed.EditValue,
            m => m.InstrumentTypesAsString, null, null);
        fluent.BindCommand(textInstrumentTypes.Properties.Buttons[0], m => m.ShowInstrumentTypes());
        fluent.SetBinding(textVolumes, 
            ed => ed.Text, 
            m => m.Volumes);
        fluent.SetBinding(textPages, 
            ed => ed.Text, 
            m => m.StartPages);
        fluent.SetBinding(textYears, 
            ed => ed.Text, 
            m => m.Years);
        fluent.SetBinding(textFileNumbers, 
            ed => ed.Text, 
            m => m.FileNumbers);
        fluent.SetBinding(textFileDates, 
            ed => ed.Text, 
            m => m.FileDates);
        fluent.SetBinding(textInstrumentDates, 
            ed => ed.Text, 
            m => m.InstrumentDates);
        fluent.SetBinding(textEntryDates, 
            ed => ed.Text, 
            m => m.EntryDates);
        fluent.SetBinding(textAmounts, 
            ed => ed.Text, 
            m => m.Amounts);
        fluent.SetBinding(textGF, 
            ed => ed.Text, 
            m => m.GF);
        fluent.SetBinding(textNotes, 
            ed => ed.Text, 
            m => m.Notes);
        // Binds the view's own Waiting property, declared one-way bindable below.
        fluent.SetBinding(this, 
            v => v.Waiting, 
            m => m.Waiting);
    }

    [Bindable(true, BindingDirection.OneWay)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool Waiting
    {
        // Reads the splash form's current visibility rather than a stored field.
        get => splashScreenManager.IsSplashFormVisible;

        set => splashScreenManager.SetIsSplashFormVisible(value);
    }
    protected virtual void FirePropertyChanged(string propertyName)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    #region Event handling

    private void SearchMainView_Load(object? sender, EventArgs e)
    {
    }

    private void MvvmContext_ViewModelSet(object sender, ViewModelSetEventArgs e)
    {
        // Skips binding while the control is open in the designer.
        if (!mvvmContext.IsDesignMode)
        {
            InitializeBindings();            
        }
    }
    #endregion
}
