namespace dalleTia.Client.View.WinForms.DialogUtils;

/// <summary>
/// Shows an unhandled exception: its message, and its details on request.
/// </summary>
public class ErrorDialog : Form
{
	public ErrorDialog(Exception ex)
	{
		Text = "Error";
		StartPosition = FormStartPosition.CenterParent;
		Size = new Size(560, 360);
		MinimizeBox = MaximizeBox = false;
		var details = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Text = ex.ToString() };
		var message = new Label { Dock = DockStyle.Top, Height = 60, Padding = new Padding(8), Text = ex.Message };
		var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
		Controls.Add(details);
		Controls.Add(message);
		Controls.Add(ok);
		AcceptButton = CancelButton = ok;
	}

	/// <summary>
	/// Shows the error modally over owner, on owner's thread; owner may be null or disposed.
	/// </summary>
	public static void DisplayError(Form owner, Exception ex)
	{
		if (ex == null) return;
		if (owner == null || owner.IsDisposed || !owner.IsHandleCreated)
		{
			using var dialog = new ErrorDialog(ex);
			dialog.ShowDialog();
		}
		else if (owner.InvokeRequired)
		{
			owner.Invoke(new Action(() => DisplayError(owner, ex)));
		}
		else
		{
			using var dialog = new ErrorDialog(ex);
			dialog.ShowDialog(owner);
		}
	}
}
