/*
 * A control for entering a new order whose editors are bound to NewOrderViewModel. When it is
 * hosted in an XtraDialogForm, it takes over the dialog's OK button, so the dialog closes only
 * after the view model confirms that the order name is free. The view model's OrderNameValid flows
 * one way into this control's property of the same name. That property shows or clears an error
 * icon on the order-name editor.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils.MVVM;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using dalleTia.Client.Model.Models.Runsheets;
using dalleTia.Client.View.WinForms.Extensions;


namespace dalleTia.Client.View.WinForms.Views.Runsheets
{
    public partial class NewOrderView : BaseViewControl
    {
        public NewOrderView()
        {
            InitializeComponent();
        }

        private void NewOrderView_Load(object sender, EventArgs e) {
            textFileNumber.FocusWithDelay();

            if (mvvmContext.IsDesignMode) {
                return;
            }

            //Adjust size
            if (this.Parent is XtraDialogForm parentForm) {
                //Set OK button to not a DialogResult
                SimpleButton btnOK = parentForm.Controls.OfType<SimpleButton>().
                                     Where( btn => btn.DialogResult == DialogResult.OK).FirstOrDefault();
                // Only the first OK button among the form's direct child controls is found.
                // Clearing its DialogResult stops the click from closing the dialog on its own,
                // which leaves the decision to BtnOK_Click.
                if( btnOK != null) {
                    btnOK.DialogResult = DialogResult.None;
                    btnOK.Click += BtnOK_Click;
                }

                    //Resizable
                    parentForm.MakeXtraDialogFormResizeableWithDelay();
            }
        }

        private void MvvmContext_ViewModelSet(object sender, ViewModelSetEventArgs e)
        {
            if (mvvmContext.IsDesignMode) {
                return;
            }

            var fluentApi = mvvmContext.OfType<NewOrderViewModel>();
            fluentApi.ViewModel.InitializeBindings();

            fluentApi.SetBinding(textFileNumber, txt => txt.Text, m => m.FileNumber);
            fluentApi.SetBinding(textDescription, txt => txt.Text, m => m.Description);

            fluentApi.SetBinding(textRunsheetName, txt => txt.Text, m => m.RunsheetName);

            fluentApi.SetBinding(textType, txt => txt.Text, m => m.OrderType);
            fluentApi.SetBinding(textSeller, txt => txt.Text, m => m.OrderSeller);
            fluentApi.SetBinding(textBuyer, txt => txt.Text, m => m.OrderBuyer);
            fluentApi.SetBinding(textLegal, txt => txt.Text, m => m.OrderLegal);
            fluentApi.SetBinding(textAddress, txt => txt.Text, m => m.OrderAddress);
            fluentApi.SetBinding(textAmount, txt => txt.Text, m => m.OrderAmount);

            // A one-way binding, so each validity change in the view model passes through the
            // OrderNameValid setter and updates the error icon.
            fluentApi.SetBinding(this, f => f.OrderNameValid, m => m.OrderNameValid);

        }

        /// <summary>
        /// This handler is attached only when the parent is an XtraDialogForm, so the cast holds
        /// when it runs. The name check is awaited before deciding, and a null result counts as
        /// invalid, which keeps the dialog open.
        /// </summary>
        private async void BtnOK_Click( object? sender, EventArgs e) {
            var frm = (XtraDialogForm)this.Parent!;
            var viewModel = mvvmContext.GetViewModel<NewOrderViewModel>();

            await viewModel.FileNumberChanged( CancellationToken.None);
            if (viewModel.OrderNameValid ?? false) {
                frm.DialogResult = DialogResult.OK;
            }
            else {
                // Sets the property directly so the error icon appears now, whether or not the
                // binding has already delivered the value.
                OrderNameValid = viewModel.OrderNameValid;
                XtraMessageBox.Show(this, "Order name already exist", "Order name already exist. Edit name to continue.",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textFileNumber.Focus();
            }
        }

        [Bindable(true, BindingDirection.OneWay)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool? OrderNameValid {
            get => _OrderNameValid;
            set {
                // Returning on an unchanged value skips a redundant error-provider call.
                if (_OrderNameValid == value) {
                    return;
                }

                _OrderNameValid = value;

                // Both null (not yet checked) and true clear the error; only false marks the
                // editor as critical.
                if (!_OrderNameValid.HasValue || _OrderNameValid.Value) {
                    dxErrorProvider.SetError(textFileNumber, null, ErrorType.Default);
                }
                else {
                    dxErrorProvider.SetError(textFileNumber, "Order with selected name already exists",
                                             ErrorType.Critical);
                }
            }
        }

        /// <summary>
        /// Starts as true so no error icon shows before the first check.
        /// </summary>
        bool? _OrderNameValid = true;

    }
}
