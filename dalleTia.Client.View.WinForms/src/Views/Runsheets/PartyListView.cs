/*
 * Shows a read-only grid of Party rows with check-box selection, driven by a PartyListViewModel
 * through a DevExpress MVVMContext. Once the context sets its view model outside the designer, the
 * view registers message box, dialog and grid services, then binds the BindingSource to the view
 * model's Parties collection.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils.MVVM;
using DevExpress.Utils.MVVM.Services;
using dalleTia.Client.Model.DataSets.Lookups;
using dalleTia.Client.Model.Models.Runsheets;
using dalleTia.Client.View.WinForms.Services;

namespace dalleTia.Client.View.WinForms.Views.Runsheets
{
	public partial class PartyListView : BaseViewControl
	{
		public PartyListView()
		{
			InitializeComponent();
		}

		private void InitializeBindings()
		{
			var fluent = mvvmContext.OfType<PartyListViewModel>();

			fluent.ViewModel.InitializeBindings();

			mvvmContext.RegisterService(MessageBoxService.CreateMessageBoxService());
			mvvmContext.RegisterService(DialogService.CreateXtraDialogService(this));
			mvvmContext.RegisterService(new GridControlHelper<Party>(gridParties));

			fluent.SetObjectDataSourceBinding(bindingParties, m => m.Parties);
		}

		private void PartyListView_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Runs when the MVVMContext assigns its view model. The design-mode check stops the
		/// designer from building bindings.
		/// </summary>
		private void MvvmContext_ViewModelSet(object sender, ViewModelSetEventArgs e)
		{
			if (!mvvmContext.IsDesignMode)
			{
				InitializeBindings();
			}
		}
	}
}
