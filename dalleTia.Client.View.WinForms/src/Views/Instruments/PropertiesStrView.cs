/*
 * Shows TownshipProperty rows in a banded grid driven through a DevExpress MVVM context, and runs
 * an in-place notes edit on the focused row. Switching the row's toggle on unlocks the notes
 * editor and snapshots the text into _SavedNotes, and switching it off saves through the view
 * model. While a snapshot exists, leaving the row or replacing the data source asks whether to
 * save or revert. A focus change then relocks the editor and drops the snapshot.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Windows.Forms;

using dalleTia.Common;
using dalleTia.Common.Common;

using DevExpress.XtraBars;

using DevExpress.Utils;
using DevExpress.Utils.MVVM.UI;
using dalleTia.Common.Extensions;
using dalleTia.Client.Model.ModelContext;
using dalleTia.Client.Model.Models.Instruments;
using dalleTia.Client.View.WinForms.Services;
using dalleTia.Client.View.WinForms.Code;

namespace dalleTia.Client.View.WinForms.Views.Instruments
{
    [ViewType(typeof(PropertiesStrViewModel))]
    public partial class PropertiesStrView : DevExpress.XtraEditors.XtraUserControl, ISupportViewModel
    {
        /// <summary>
        /// Notes text captured when an edit starts. Non-null means an edit is in progress, and it
        /// is the value the row-leave and data-source handlers test.
        /// </summary>
        private string _SavedNotes = null;

        public PropertiesStrView()
        {
            InitializeComponent();

            gridPropertiesStr.MainView = viewBandedPropertiesStr;
            // Users with rights get a writable notes editor from the start. Users without them
            // lose the band that holds the EditingNotes toggle.
            if(CanMinorEdit)
                repositoryItemEditNotes.ReadOnly = false;
            else
                gridBandControl.Visible = false;
        }

        private void InitializeBindings()
        {
            var fluent = mvvmContext.OfType<PropertiesStrViewModel>();
            fluent.ViewModel.InitializeBindings();

            mvvmContext.RegisterService(new GridControlHelper<dalleTia.Client.Model.DataSets.Runsheets.TownshipProperty>(gridPropertiesStr));
            mvvmContext.RegisterService(DevExpress.Utils.MVVM.Services.DialogService.CreateXtraDialogService(this));

            // The binding source follows vm.TownshipProperties, and the Quarters ellipsis button
            // runs EditQuarters on the view model.
            fluent.SetObjectDataSourceBinding(bindingPropertiesStr, vm => vm.TownshipProperties);
            fluent.WithEvent<DevExpress.XtraEditors.Controls.ButtonPressedEventArgs>(repositoryItemQuarterEdit, "ButtonClick").EventToCommand(vm => vm.EditQuarters());
        }

        private void PropertiesStrView_Load(object sender, EventArgs e)
        {
            // Skipped in design mode so the designer does not create the view model or register
            // services.
            if(!mvvmContext.IsDesignMode)
                InitializeBindings();
        }

        public object ViewModel => mvvmContext.GetViewModel<PropertiesStrViewModel>();

        /// <summary>
        /// Uses non-short-circuit |, so both rights are queried on every access; it is true when
        /// either right is held.
        /// </summary>
        public static bool CanMinorEdit => ApplicationModelContext.Database.HasRights(UserRights.UserRight_MinorEditInstrument) | ApplicationModelContext.Database.HasRights(UserRights.UserRight_EditInstrument);

        async private void RepositoryItemNoteButtons_CheckedChanged(object sender, EventArgs e)
        {
            if(!(sender is DevExpress.XtraEditors.CheckEdit ctl))
                return;
            var entity = viewBandedPropertiesStr.FocusedRowObject as Model.DataSets.Runsheets.TownshipProperty;
            if(entity == null)
                return;
            // Without rights, a click on the toggle is forced back off.
            if(!CanMinorEdit)
            {
                entity.EditingNotes = false;
                return;
            }

            // When toggled to on, allow editing of notes text
            entity.EditingNotes = ctl.Checked;
            if(entity.EditingNotes)
            {
                repositoryItemEditNotes.ReadOnly = false;
                repositoryItemEditNotes.AllowFocused = true;
                // A null note is stored as "" so the snapshot stays non-null and still marks the
                // edit. Reverting such a row therefore writes "" back rather than null.
                _SavedNotes = entity.Notes ?? String.Empty;
            }
            else
            {
                await SaveNotes();
            }
        }
        async private Task SaveNotes()
        {
            // The editor is relocked before the await, and the snapshot is cleared only once the
            // view model's save has completed.
            repositoryItemEditNotes.ReadOnly = true;
            repositoryItemEditNotes.AllowFocused = false;
            var fluent = mvvmContext.OfType<PropertiesStrViewModel>();
            await fluent.ViewModel.SaveNotes();
            _SavedNotes = null;
        }
        private void UndoSavingNotes()
        {
            repositoryItemEditNotes.ReadOnly = true;
            repositoryItemEditNotes.AllowFocused = false;
            var entity = viewBandedPropertiesStr.FocusedRowObject as Model.DataSets.Runsheets.TownshipProperty;
            // The text is reverted only when the focused row is still in edit mode with a
            // snapshot. The editor is relocked in every case.
            if(entity == null || !(entity.EditingNotes && _SavedNotes != null))
                return;
            entity.EditingNotes = false;
            entity.Notes = _SavedNotes;
            _SavedNotes = null;
        }
        /// <summary>
        /// Runs before focus moves, so FocusedRowObject is still the edited row. e.Allow is never
        /// set, so leaving the row is not blocked.
        /// </summary>
        async private void ViewBandPropertiesStr_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            if(_SavedNotes == null)
                return;
            if(DevExpress.XtraEditors.XtraMessageBox.Show(this, "Do you want to save note?", "Confirm saving note", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                await SaveNotes();
            else
                UndoSavingNotes();
        }
        async private void ViewBandPropertiesStr_DataSourceChanged(object sender, EventArgs e)
        {
            if(_SavedNotes == null)
                return;
            if(DevExpress.XtraEditors.XtraMessageBox.Show(this, "Do you want to save note?", "Confirm saving note", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                await SaveNotes();
            else
                UndoSavingNotes();
        }
        /// <summary>
        /// Runs after the old row has been handled. It resets the editor and the snapshot, and
        /// shows the new row's toggle as off.
        /// </summary>
        private void ViewBandPropertiesStr_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            repositoryItemEditNotes.ReadOnly = true;
            repositoryItemEditNotes.AllowFocused = false;
            _SavedNotes = null;

            if(e.Row is Model.DataSets.Runsheets.TownshipProperty entity)
                entity.EditingNotes = false;
        }
    }
}
