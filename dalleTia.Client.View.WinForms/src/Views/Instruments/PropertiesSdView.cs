/*
 * Shows subdivision properties in a banded grid bound through the MVVM context to
 * PropertiesSdViewModel, and lets a user with either instrument-edit right switch one row's notes
 * into edit mode. Switching on unlocks the notes editor and stashes the current text in
 * _SavedNotes; switching off saves through the view model. Leaving the row or replacing the data
 * source with an edit pending asks Yes/No, then saves or restores the stashed text. Bindings are
 * set up on Load, outside design mode.
 */
using System;
using DevExpress.XtraEditors;
using dalleTia.Client.View.WinForms.Services;
using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.Models.Instruments;
using dalleTia.Client.View.WinForms.Code;
using DevExpress.Utils.MVVM.UI;
using System.Threading.Tasks;

namespace dalleTia.Client.View.WinForms.Views.Instruments;

[ViewType(typeof(PropertiesSdViewModel))]
public partial class PropertiesSdView : XtraUserControl, ISupportViewModel {
	/// <summary>
	/// Non-null means a notes edit is pending and holds the pre-edit text for undo; null means
	/// nothing pending.
	/// </summary>
	string? _SavedNotes;

	public PropertiesSdView() {
		InitializeComponent();
		gridPropertiesSd.MainView = viewBandedPropertiesSd;
		// Without either right the toggle band is hidden, so notes can never be unlocked.
		if (CanMinorEdit) {
			repositoryItemEditNotes.ReadOnly = false;
		} else {
			gridBandControl.Visible = false;
		}
	}
	/// <summary>
	/// True when the user holds either right; the non-short-circuit | queries both.
	/// </summary>
	public static bool CanMinorEdit =>
		Model.ModelContext.ApplicationModelContext.Database.HasRights(Common.Common.UserRights.UserRight_MinorEditInstrument)
		| Model.ModelContext.ApplicationModelContext.Database.HasRights(Common.Common.UserRights.UserRight_EditInstrument);
		
	private void InitializeBindings() {
		var fluent = mvvmContext.OfType<PropertiesSdViewModel>();
		fluent.ViewModel.InitializeBindings();

		mvvmContext.RegisterService(new GridControlHelper<SubdivisionProperty>(gridPropertiesSd));
		fluent.SetObjectDataSourceBinding(bindingPropertiesSd, m => m.SubdivisionProperties);
	}

	private void PropertiesSdView_Load(object sender, EventArgs e) {
		if (!mvvmContext.IsDesignMode) {
			InitializeBindings();
		}
	}

	public object? ViewModel => mvvmContext.GetViewModel<PropertiesSdViewModel>();

	private async void RepositoryItemNoteButtons_CheckedChanged(object sender, EventArgs e) {
		if (sender is not CheckEdit button) return;
		if (viewBandedPropertiesSd.FocusedRowObject is not SubdivisionProperty property
		) {
			return;
		}
		// Resets the row's flag so a toggle by a user without rights has no effect.
		if (!CanMinorEdit) {
			property.EditingNotes = false;
			return;
		}
		property.EditingNotes = button.Checked;
		if (property.EditingNotes) {
			repositoryItemEditNotes.ReadOnly = false;
			repositoryItemEditNotes.AllowFocused = true;
			// A null Notes is stored as empty text so the edit still counts as pending.
			_SavedNotes = property.Notes ?? string.Empty;
		} else {
			await SaveNotes();
		}
	}
	/// <summary>
	/// Locks the editor before awaiting the save, then clears the stash so no prompt follows.
	/// </summary>
	private async Task SaveNotes() {
		repositoryItemEditNotes.ReadOnly = true;
		repositoryItemEditNotes.AllowFocused = false;
		
		await mvvmContext.OfType<PropertiesSdViewModel>().ViewModel.SaveNotes();
		_SavedNotes = null;
	}
	private void UndoSavingNotes() {
		repositoryItemEditNotes.ReadOnly = true;
		repositoryItemEditNotes.AllowFocused = false;

		// Restores only if the focused row is still editing and pre-edit text exists.
		if (viewBandedPropertiesSd.FocusedRowObject is not SubdivisionProperty property
			|| !property.EditingNotes
			|| _SavedNotes == null)
			return;

		property.EditingNotes = false;
		property.Notes = _SavedNotes;
		_SavedNotes = null;
	}

	/// <summary>
	/// Prompts only with an edit pending: Yes saves, No puts the old text back.
	/// </summary>
	private async void ViewBandedPropertiesSd_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e) {
		if (_SavedNotes == null)
			return;

		if (XtraMessageBox.Show(this, "Do you want to save note?", "Confirm saving note", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes) {
			await SaveNotes();
		}
		else {
			UndoSavingNotes();
		}
	}

	private async void ViewBandedPropertiesSd_DataSourceChanged(object sender, EventArgs e) {
		if (_SavedNotes == null)
			return;

		if (XtraMessageBox.Show(this, "Do you want to save note?", "Confirm saving note", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes) {
			await SaveNotes();
		}
		else {
			UndoSavingNotes();
		}
	}

	/// <summary>
	/// Drops any stash without prompting and clears the newly focused row's flag, so no row starts
	/// in edit mode.
	/// </summary>
	private void ViewBandedPropertiesSd_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e) {
		repositoryItemEditNotes.ReadOnly = true;
		repositoryItemEditNotes.AllowFocused = false;
		_SavedNotes = null;
		if(e.Row is SubdivisionProperty property) {
			property.EditingNotes = false;
		}
	}
}
