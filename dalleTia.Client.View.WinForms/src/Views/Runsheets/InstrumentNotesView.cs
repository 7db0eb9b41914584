/*
 * Shows a grid of instrument notes above a memo editor bound to the selected note's Notes field,
 * and binds both to the view model's InstrumentNotes list once the MVVM context sets the view
 * model. When the list is empty and the user types in the memo, a note stamped with the current
 * time and user is added, and PostEditors commits pending grid and binding edits.
 */
using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.Models.Runsheets;
using dalleTia.Client.Model.ModelContext;
using dalleTia.Client.View.WinForms.Services;

namespace dalleTia.Client.View.WinForms.Views.Runsheets;

[DevExpress.Utils.MVVM.UI.ViewType(typeof(InstrumentNotesViewModel))]
public partial class InstrumentNotesView : BaseViewControl, InstrumentNotesViewModel.ICallback
{
    public InstrumentNotesView()
    {
        InitializeComponent();
    }

    void InitializeBindings()
    {
        var fluentAPI = mvvmContext.OfType<InstrumentNotesViewModel>();
        fluentAPI.ViewModel.InitializeBindings();
        mvvmContext.RegisterService(new GridControlHelper<InstrumentNote>(gridNotes));
        fluentAPI.SetObjectDataSourceBinding(bindingNotes, m => m.InstrumentNotes);
        fluentAPI.ViewModel.Callback = this;
    }

    void InstrumentNotesView_Load(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Skipped in design mode, so the designer never runs the view model binding code.
    /// </summary>
    void MvvmContext_ViewModelSet(object sender, DevExpress.Utils.MVVM.ViewModelSetEventArgs e)
    {
        if (!mvvmContext.IsDesignMode)
            InitializeBindings();
    }

    void MemoNotes_EditValueChanged(object sender, EventArgs e)
    {
        // The focus check limits note creation to user typing, not text changes the binding itself
        // makes.
        if (bindingNotes.Count <= 0 && memoNotes.Focused)
        {
            var note = bindingNotes.AddNew();
            bindingNotes.Position = bindingNotes.IndexOf(note);
        }
    }

    void BindingNotes_AddingNew(object sender, System.ComponentModel.AddingNewEventArgs e)
    {
        e.NewObject = new InstrumentNote
        {
            Date = DateTime.Now,
            UserName = ApplicationModelContext.User?.UserName,
            Subject = "Examiner Notes"
        };
    }

    /// <summary>
    /// Posts all pending changes to the service
    /// </summary>
    public void PostEditors()
    {
        viewNotes.PostEditor();
        bindingNotes.EndEdit();

        // Clearing the active control takes focus off the editor that still holds it.
        ActiveControl = null;
    }
}
