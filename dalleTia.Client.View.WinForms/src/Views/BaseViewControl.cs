/*
 * Empty XtraUserControl subclass that serves as a shared base for views.
 */
using System.Windows.Forms;

namespace dalleTia.Client.View.WinForms.Views
{
    public class BaseViewControl : DevExpress.XtraEditors.XtraUserControl
    {
        public BaseViewControl() : base()
        {

        }
    }
}
