/*
 * Shows SurveyProperty rows in a banded grid bound through a DevExpress MVVM context, with an
 * in-place notes edit on the focused row. The toggle column starts an edit by unlocking the notes
 * editor and snapshotting the text into _SavedNotes, and switching it off saves through the view
 * model. A set snapshot makes row leaving and data source replacement prompt to save or revert. A
 * focus change clears it again.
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
    [ViewType(typeof(PropertiesSvViewModel))]
    public partial class PropertiesSvView : DevExpress.XtraEditors.XtraUserControl, ISupportViewModel
    {
        /// <summary>
        /// Non-null only during a notes edit. It holds the text to restore if the user declines to
        /// save.
        /// </summary>
        private string _SavedNotes = null;

        public PropertiesSvView()
        {
            InitializeComponent();

            gridPropertiesSv.MainView = viewBandedPropertiesSv;
            // The notes editor stays locked until the toggle is switched on. Without rights, the
            // band holding the toggle is hidden.
            if(!CanMinorEdit)
                gridBandControl.Visible = false;
        }

        /// <summary>
        /// Both rights are queried on every access because | does not short-circuit. Holding either
        /// right is enough.
        /// </summary>
        public static bool CanMinorEdit => ApplicationModelContext.Database.HasRights(UserRights.UserRight_MinorEditInstrument) | ApplicationModelContext.Database.HasRights(UserRights.UserRight_EditInstrument);

        private void InitializeBindings()
        {
            var fluent = mvvmContext.OfType<PropertiesSvViewModel>();
            fluent.ViewModel.InitializeBindings();

            mvvmContext.RegisterService(new GridControlHelper<dalleTia.Client.Model.DataSets.Runsheets.SurveyProperty>(gridPropertiesSv));
            mvvmContext.RegisterService(DevExpress.Utils.MVVM.Services.DialogService.CreateXtraDialogService(this));

            // The grid's binding source tracks vm.SurveyProperties, and the Quarters ellipsis
            // click becomes the EditQuarters command.
            fluent.SetObjectDataSourceBinding(bindingPropertiesSv, vm => vm.SurveyProperties);
            fluent.WithEvent<DevExpress.XtraEditors.Controls.ButtonPressedEventArgs>(repositoryItemQuarterEdit, "ButtonClick").EventToCommand(vm => vm.EditQuarters());
        }

        private void PropertiesSvView_Load(object sender, EventArgs e)
        {
            // Design-time loads skip the view model, services and bindings.
            if(!mvvmContext.IsDesignMode)
                InitializeBindings();
        }

        public object ViewModel => mvvmContext.GetViewModel<PropertiesSvViewModel>();

        async private void RepositoryItemNoteButtons_CheckedChanged(object sender, EventArgs e)
        {
            if(!(sender is DevExpress.XtraEditors.CheckEdit ctl))
                return;
            var entity = viewBandedPropertiesSv.FocusedRowObject as Model.DataSets.Runsheets.SurveyProperty;
            if(entity == null)
                return;
            // Clears the flag so a toggle clicked without rights shows as off again.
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
                // For example, a row with null Notes snapshots "", which keeps the edit marked.
                // Declining to save later sets Notes to "".
                _SavedNotes = entity.Notes ?? String.Empty;
            }
            else
            {
                await SaveNotes();
            }
        }
        async private Task SaveNotes()
        {
            repositoryItemEditNotes.ReadOnly = true;
            repositoryItemEditNotes.AllowFocused = false;
            var fluent = mvvmContext.OfType<PropertiesSvViewModel>();
            // _SavedNotes is reset only after this save finishes.
            await fluent.ViewModel.SaveNotes();
            _SavedNotes = null;
        }
        private void UndoSavingNotes()
        {
            repositoryItemEditNotes.ReadOnly = true;
            repositoryItemEditNotes.AllowFocused = false;
            var entity = viewBandedPropertiesSv.FocusedRowObject as Model.DataSets.Runsheets.SurveyProperty;
            // Nothing is restored unless the focused row is still editing and a snapshot exists.
            // The editor lock above applies regardless.
            if(entity == null || !(entity.EditingNotes && _SavedNotes != null))
                return;
            entity.EditingNotes = false;
            entity.Notes = _SavedNotes;
            _SavedNotes = null;
        }
        /// <summary>
        /// FocusedRowObject still refers to the row being left. The leave itself always proceeds,
        /// since e.Allow is not changed.
        /// </summary>
        async private void ViewBandedPropertiesSv_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            if(_SavedNotes == null)
                return;
            if(DevExpress.XtraEditors.XtraMessageBox.Show(this, "Do you want to save note?", "Confirm saving note", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                await SaveNotes();
            else
                UndoSavingNotes();
        }
        /// <summary>
        /// Asks the same question when the whole data source is swapped.
        /// </summary>
        async private void ViewBandedPropertiesSv_DataSourceChanged(object sender, EventArgs e)
        {
            if(_SavedNotes == null)
                return;
            if(DevExpress.XtraEditors.XtraMessageBox.Show(this, "Do you want to save note?", "Confirm saving note", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                await SaveNotes();
            else
                UndoSavingNotes();
        }

        /// <summary>
        /// Any edit on the previous row has already been saved or reverted by BeforeLeaveRow. This
        /// resets shared editor state for the newly focused row.
        /// </summary>
        private void ViewBandedPropertiesSv_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            repositoryItemEditNotes.ReadOnly = true;
            repositoryItemEditNotes.AllowFocused = false;
            _SavedNotes = null;
            var obj = e.Row as Model.DataSets.Runsheets.SurveyProperty;
            if(obj != null)
                obj.EditingNotes = false;
        }
    }
}
