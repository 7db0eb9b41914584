/*
 * A user control that lists an instrument's notes in a tile grid, shows the selected note's
 * subject and text beside it, and binds remarks, GF and amount fields to the view model's current
 * instrument. An edit flows through the control like this: EditNotes captures the current row into
 * _EditingNote and unlocks the editors; SaveNotes writes the editor text back and passes the note
 * to the view model; UpdateNotes clears the pending edit and reloads the editors from the current
 * row. Editing, saving and deleting are gated by user rights. Bindings are set up on Load rather
 * than in the constructor, and are skipped in design mode.
 */
namespace dalleTia.Client.View.WinForms.Views.Instruments
{
	using DevExpress.Utils;
	using DevExpress.Utils.MVVM;
	using DevExpress.Utils.MVVM.UI;
	using DevExpress.XtraEditors;
	using DevExpress.XtraGrid.Views.Base;
	using DevExpress.XtraLayout;
	using DevExpress.XtraLayout.Utils;
	using dalleTia.Client.Model.DataSets.Runsheets;
	using dalleTia.Client.Model.ModelContext;
	using dalleTia.Client.Model.Models.Instruments;
	using dalleTia.Client.View.WinForms.Code;
	using dalleTia.Client.View.WinForms.Services;
	using dalleTia.Common.Common;
	using System.ComponentModel;

	[ViewType(typeof(InstrumentNotesViewModel))]
	public partial class InstrumentNotesView : XtraUserControl, ISupportViewModel
	{
		/// <summary>
		/// The note being edited, or null when no edit is pending. Save, reset and focus changes
		/// all clear it, so later save attempts do nothing until EditNotes runs again.
		/// </summary>
		InstrumentNote? _EditingNote;

		public InstrumentNotesView()
		{
			InitializeComponent();
			// The cancel button depends only on administrator rights, while edit and save depend
			// on CanMinorEdit.
			UpdateCancelButtonVisibility();

			// Rights are read once here, so if they change later the navigator and buttons are not
			// refreshed.
			bool VisibleEdit = CanMinorEdit;

			gridNotes.UseEmbeddedNavigator = VisibleEdit;
			viewNotes.OptionsBehavior.ReadOnly = !VisibleEdit;
			viewNotes.OptionsBehavior.Editable = VisibleEdit;
			layoutControlEditNote.Visibility = VisibleEdit ? LayoutVisibility.Always : LayoutVisibility.Never;
			layoutControlSaveNote.Visibility = VisibleEdit ? LayoutVisibility.Always : LayoutVisibility.Never;

			// The group and return-to fields are shown only to IsLORRALIN users. The GF field
			// itself stays visible to all users.
			var VisibleLORRALIN = ApplicationModelContext.User.IsLORRALIN ? LayoutVisibility.Always : LayoutVisibility.Never;
			layoutControlGFGroup.Visibility = VisibleLORRALIN;
			layoutControlGFReturnTo.Visibility = VisibleLORRALIN;
		}

		void InitializeBindings()
		{
			var FluentAPI = mvvmContext.OfType<InstrumentNotesViewModel>();
			FluentAPI.ViewModel.InitializeBindings();
			mvvmContext.RegisterService(new GridControlHelper<InstrumentNote>(gridNotes));
			FluentAPI.SetObjectDataSourceBinding(bindingNotes, m => m.CurrentInstrument.InstrumentNotes);

			FluentAPI.SetBinding(memoRemarks, m => m.Text, m => m.CurrentInstrument.Remarks);
			FluentAPI.BindCommand(btnSaveRemarks, m => m.SaveRemarks());

			FluentAPI.SetBinding(textGF, m => m.Text, m => m.CurrentInstrument.GF_);
			FluentAPI.SetBinding(textGFGroup, m => m.Text, m => m.CurrentInstrument.GFGroup);
			FluentAPI.SetBinding(textGFReturnTo, m => m.Text, m => m.CurrentInstrument.GFGroup_ReturnTo);

			FluentAPI.SetBinding(txtAmount, m => m.Text, m => m.CurrentInstrument.Amount);
		}

		void InstrumentNoteView_Load(object sender, EventArgs? e)
		{
			if (!mvvmContext.IsDesignMode)
				InitializeBindings();
		}

		public object? ViewModel { get { return mvvmContext.GetViewModel<InstrumentNotesViewModel>(); } }

		public static bool CanMinorEdit
		{
			// The non-short-circuit | runs both rights queries; the result is true if either right
			// is held.
			get => ApplicationModelContext.Database.HasRights(UserRights.UserRight_Administrator) | ApplicationModelContext.Database.HasRights(UserRights.UserRight_EditInstrument);
		}

		private void UpdateCancelButtonVisibility()
		{
			bool isAdmin = ApplicationModelContext.Database.HasRights(UserRights.UserRight_Administrator);
			layoutControlCancelEdit.Visibility = isAdmin ? LayoutVisibility.Always : LayoutVisibility.Never;
			btnCancel.Visible = isAdmin;
		}

		void EditNotes()
		{
			if (!CanMinorEdit)
				return;

			// With no current row the cast yields null, so both editors stay read-only and no edit
			// is pending.
			_EditingNote = bindingNotes.Current as InstrumentNote;
			textSubject.ReadOnly = _EditingNote == null;
			memoNotes.ReadOnly = _EditingNote == null;
		}


		/// <summary>
		/// Runs on cancel, on a current-row change, on a data-source change and after a save, so
		/// any text typed but not saved is discarded. Null subject or notes show as empty text.
		/// </summary>
		void UpdateNotes()
		{
			textSubject.Text = string.Empty;
			memoNotes.Text = string.Empty;
			textSubject.ReadOnly = true;
			memoNotes.ReadOnly = true;
			_EditingNote = null;

			var Note = bindingNotes.Current as InstrumentNote;
			if (Note == null)
				return;

			textSubject.Text = Note.Subject ?? String.Empty;
			memoNotes.Text = Note.Notes ?? String.Empty;
		}

		async Task SaveNotes()
		{
			if (!CanMinorEdit)
				return;
			if (_EditingNote == null)
				return;

			// The text is copied into the note before the view-model call, so the bound row shows
			// the edit even if no ID comes back.
			_EditingNote.Subject = textSubject.Text;
			_EditingNote.Notes = memoNotes.Text;

			// Kept in a local because _EditingNote can be cleared during the await, for example by
			// a focus change; this way the returned ID still lands on the note that was saved.
			var SavingNote = _EditingNote;
			var Result = await mvvmContext.OfType<InstrumentNotesViewModel>().ViewModel.SaveNotes(SavingNote);

			if (Result.HasValue)
				SavingNote.InstrumentNoteID = Result.Value;

			_EditingNote = null;

			UpdateNotes();
		}

		/// <summary>
		/// Returns false when the user lacks the rights or no row is current; otherwise it returns
		/// true after the view model's delete completes.
		/// </summary>
		async Task<bool> DeleteNotes()
		{
			if (!CanMinorEdit)
				return false;

			var Note = bindingNotes.Current as InstrumentNote;
			if (Note == null)
				return false;

			await mvvmContext.OfType<InstrumentNotesViewModel>().ViewModel.DeleteNote(Note);

			return true;
		}

		void BindingNotes_CurrentChanged(object sender, EventArgs e)
		{
			UpdateNotes();
		}

		void BindingNotes_DataSourceChanged(object sender, EventArgs e)
		{
			UpdateNotes();
		}

		private async void GridNotes_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
		{
			switch (e.Button.ButtonType)
			{
				// AddNew raises AddingNew, whose handler builds the note. EditNotes runs again
				// afterwards to capture the new row once it is current. Setting Handled stops the
				// navigator's own append.
				case NavigatorButtonType.Append:
					bindingNotes.AddNew();
					EditNotes();
					e.Handled = true;
					break;

				case NavigatorButtonType.Remove:
					var Result = await DeleteNotes();
					// Handled is the inverse of the result, so it is true only when DeleteNotes
					// returned early.
					e.Handled = !Result;
					break;

				case NavigatorButtonType.Edit:
					EditNotes();
					break;

				case NavigatorButtonType.EndEdit:
					await SaveNotes();
					break;

				case NavigatorButtonType.CancelEdit:
					UpdateNotes();
					break;

				// Custom and navigation buttons are ignored here; moving between rows already
				// raises CurrentChanged, which reloads the editors.
				case NavigatorButtonType.Custom:
					break;

				case NavigatorButtonType.First:
					break;

				case NavigatorButtonType.Last:
					break;

				case NavigatorButtonType.NextPage:
					break;

				case NavigatorButtonType.PrevPage:
					break;

				case NavigatorButtonType.Next:
					break;

				case NavigatorButtonType.Prev:
					break;

				default:
					UpdateNotes();
					break;
			}
		}

		private async void BtnSave_Click(object sender, EventArgs e)
		{
			await SaveNotes();
		}

		private void BtnEdit_Click(object sender, EventArgs e)
		{
			EditNotes();
		}

		private void BtnCancel_Click(object sender, EventArgs e)
		{
			UpdateNotes();
		}

		private void BindingNotes_AddingNew(object sender, AddingNewEventArgs e)
		{
			var FluentAPI = mvvmContext.OfType<InstrumentNotesViewModel>();
			// The new note takes the current instrument's ID, the logged-in user's name, the
			// current time and a placeholder subject.
			e.NewObject = new InstrumentNote() { InstrumentUniqueID = FluentAPI.ViewModel.CurrentInstrument.InstrumentUniqueID, UserName = ApplicationModelContext.User.UserName, Date = DateTime.Now, Subject = "New note" };
			
			// The new object is not current yet, so this call captures the previously current row;
			// the Append case corrects that afterwards.
			EditNotes();
		}

		private void TileNotes_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
		{
			// This only locks the editors and drops the pending edit; the text itself is reloaded
			// by CurrentChanged.
			textSubject.ReadOnly = true;
			memoNotes.ReadOnly = true;
			_EditingNote = null;
		}

		private async void TileNotes_DataSourceChanged(object sender, EventArgs e)
		{
			if (_EditingNote == null)
				return;

			if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "Do you want to save note?", "Confirm saving note", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				await SaveNotes();
		}

		/// <summary>
		/// The row is left whatever the answer, because e.Allow is never changed. The focus change
		/// that follows then clears the pending edit.
		/// </summary>
		private async void TileNotes_BeforeLeaveRow(object sender, RowAllowEventArgs e)
		{
			if (_EditingNote == null)
				return;

			if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "Do you want to save note?", "Confirm saving note", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				await SaveNotes();
		}
	}
}
