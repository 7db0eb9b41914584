namespace dalleTia.Client.View.WinForms.Extensions;

public static class DialogExtensions
{
	/// <summary>
	/// Shrinks the control to the working area of its monitor and moves it back on screen.
	/// </summary>
	public static void AdjustSizeForMonitor(this Control control)
	{
		var area = Screen.FromControl(control).WorkingArea;
		control.Size = new Size(Math.Min(control.Width, area.Width), Math.Min(control.Height, area.Height));
		if (control is Form form && form.StartPosition == FormStartPosition.Manual)
		{
			form.Location = new Point(Math.Max(area.Left, Math.Min(form.Left, area.Right - form.Width)), Math.Max(area.Top, Math.Min(form.Top, area.Bottom - form.Height)));
		}
	}
}
