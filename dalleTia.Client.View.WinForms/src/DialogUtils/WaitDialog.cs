using DevExpress.XtraWaitForm;

namespace dalleTia.Client.View.WinForms.DialogUtils;

/// <summary>
/// The wait form the views' splash screen managers show while their view model works.
/// </summary>
public class WaitDialog : WaitForm
{
	public WaitDialog()
	{
		Text = "Please wait";
	}
}

/// <summary>
/// A wait form with a Cancel button; CancelRequested tells the owner that the user asked to stop.
/// </summary>
public class WaitWithCancelDialog : WaitDialog
{
	public static event EventHandler CancelRequested;

	public WaitWithCancelDialog()
	{
		ClientSize = new Size(ClientSize.Width, ClientSize.Height + 30);
		var cancel = new Button { Text = "Cancel", Dock = DockStyle.Bottom };
		cancel.Click += (s, e) => { cancel.Enabled = false; CancelRequested?.Invoke(this, EventArgs.Empty); };
		Controls.Add(cancel);
	}
}
