/*
 * Shows RunsheetInstrument rows in a grid with check-box selection, driven by a
 * RunsheetInstrumentSelectViewModel through a DevExpress MVVMContext. When the context sets its
 * view model outside the designer, the view initializes the view model's bindings and registers
 * message box, dialog and grid helper services. It then binds the BindingSource to
 * RunsheetInstruments.
 */
using System;
using DevExpress.Utils.MVVM;
using DevExpress.Utils.MVVM.Services;
using dalleTia.Client.Model.Code;
using dalleTia.Client.Model.Models.Runsheets;
using dalleTia.Client.View.WinForms.Services;

namespace dalleTia.Client.View.WinForms.Views.Runsheets
{
	public partial class RunsheetInstrumentSelectView : BaseViewControl
	{
		public RunsheetInstrumentSelectView()
		{
			InitializeComponent();
		}

		private void InitializeBindings()
		{
			var fluent = mvvmContext.OfType<RunsheetInstrumentSelectViewModel>();

			fluent.ViewModel.InitializeBindings();

			mvvmContext.RegisterService(MessageBoxService.CreateMessageBoxService());
			mvvmContext.RegisterService(DialogService.CreateXtraDialogService(this));
			mvvmContext.RegisterService(new GridControlHelper<RunsheetInstrument>(gridRunsheetInstruments));

			fluent.SetObjectDataSourceBinding(bindingRunsheetInstruments, m => m.RunsheetInstruments);
		}

		private void RunsheetInstrumentSelectView_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Fires when the view model is assigned. It is skipped in design mode, so the designer
		/// never builds bindings.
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
