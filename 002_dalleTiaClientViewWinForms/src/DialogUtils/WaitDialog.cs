namespace dalleTia.Client.View.WinForms.DialogUtils;

/// <summary>
/// The wait form the views' SplashScreenManagers show while they load.
/// </summary>
public class WaitDialog : Form
{
	public WaitDialog()
	{
		FormBorderStyle = FormBorderStyle.FixedToolWindow;
		ControlBox = false;
		ShowInTaskbar = false;
		Size = new Size(240, 80);
		Text = "Please wait";
		Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = "Loading..." });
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
		Size = new Size(240, 110);
		var cancel = new Button { Text = "Cancel", Dock = DockStyle.Bottom };
		cancel.Click += (s, e) => { cancel.Enabled = false; CancelRequested?.Invoke(this, EventArgs.Empty); };
		Controls.Add(cancel);
	}
}
