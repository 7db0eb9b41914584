// Stand-in for DevExpress.XtraWaitForm (DevExpress WinForms suite): the base form of wait forms that SplashScreenManager shows.
using DevExpress.XtraEditors;

namespace DevExpress.XtraWaitForm
{
	public class WaitForm : XtraForm
	{
	}
}
