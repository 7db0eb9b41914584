/*
 * Shows a rate notification view model as read-only labels plus a usage-info button, using a
 * DevExpress MVVM context. InitializeComponent creates the context and subscribes the ViewModelSet
 * handler, which then wires the bindings once a view model is attached.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.MVVM.UI;

namespace dalleTia.Client.View.WinForms.Views.Startup
{
    using Model = dalleTia.Client.Model.Models.Startup;

    [ViewType(typeof(Model.RateNotificationViewModel))]
    public partial class RateNotificationVew : DevExpress.XtraEditors.XtraUserControl
    {
        public RateNotificationVew()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each SetBinding copies a view model property into a label's Text, and BindCommand runs
        /// ShowUsageInfo when the button is clicked.
        /// </summary>
        void InitializeBindings()
        {
            var fluent = mvvmContext.OfType<Model.RateNotificationViewModel>();
            fluent.SetBinding(labelCaption, lbl => lbl.Text, m => m.Caption);
            fluent.SetBinding(labelPublished, lbl => lbl.Text, m => m.Published);
            fluent.SetBinding(labelOwner, lbl => lbl.Text, m => m.Owner);
            fluent.SetBinding(labeIntervalMinutes, lbl => lbl.Text, m => m.IntervalMinutes);
            fluent.SetBinding(labelRatePerInterval, lbl => lbl.Text, m => m.RatePerInterval);
            fluent.SetBinding(labelPermitPrintRunsheets, lbl => lbl.Text, m => m.PermitPrintRunsheets);
            fluent.SetBinding(labelPermitPrintImages, lbl => lbl.Text, m => m.PermitPrintImages);
            fluent.BindCommand(btnUsageInfo, m => m.ShowUsageInfo);
        }

        private void MvvmContext_ViewModelSet(object sender, DevExpress.Utils.MVVM.ViewModelSetEventArgs e)
        {
            // Bindings are wired only at run time, so the designer never binds them.
            if (!mvvmContext.IsDesignMode) InitializeBindings();
        }
    }
}
