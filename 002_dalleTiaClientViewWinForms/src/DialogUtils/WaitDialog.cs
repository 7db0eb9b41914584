using DevExpress.XtraWaitForm;

namespace dalleTia.Client.View.WinForms.DialogUtils;

/// <summary>
/// The wait form the views' splash screen managers show while their view model works.
/// </summary>
public class WaitDialog : WaitForm
{
	public WaitDialog()
	{
		ClientSize = new Size(246, 66);
		ControlBox = false;
		Text = "Please wait";
		Controls.Add(new ProgressPanel { Dock = DockStyle.Fill, Caption = "Please wait", Description = "Loading..." });
	}
}
