using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;

namespace dalleTia.Client.View.WinForms.Extensions;

public static class ControlExtensions
{
	/// <summary>
	/// Focuses the control once the messages queued while it is being shown are handled.
	/// </summary>
	public static void FocusWithDelay(this Control control) => RunWithDelay(control, () => control.Focus());

	/// <summary>
	/// Lets the user resize and maximize the dialog once it is up.
	/// </summary>
	public static void MakeXtraDialogFormResizeableWithDelay(this XtraDialogForm form) => RunWithDelay(form, () =>
	{
		form.FormBorderStyle = FormBorderStyle.Sizable;
		form.MaximizeBox = true;
	});

	/// <summary>
	/// Holds the layout of the control and its children until ResumeDrawing.
	/// </summary>
	public static void SuspendDrawing(this Control control) => control.SuspendLayout();

	public static void ResumeDrawing(this Control control)
	{
		control.ResumeLayout(true);
		control.Invalidate(true);
	}

	public static string TrimString(this string text) => text == null ? string.Empty : text.Trim();

	private static void RunWithDelay(Control control, Action action)
	{
		void Run()
		{
			if (!control.IsDisposed) control.BeginInvoke(action);
		}
		if (control.IsHandleCreated)
		{
			Run();
			return;
		}
		EventHandler created = null;
		created = (s, e) =>
		{
			control.HandleCreated -= created;
			Run();
		};
		control.HandleCreated += created;
	}
}

public static class SplashScreenManagerExtensions
{
	/// <summary>
	/// Shows or closes the wait form; does nothing when it already is as asked.
	/// </summary>
	public static void SetIsSplashFormVisible(this SplashScreenManager manager, bool visible)
	{
		if (visible && !manager.IsSplashFormVisible) manager.ShowWaitForm();
		else if (!visible && manager.IsSplashFormVisible) manager.CloseWaitForm();
	}
}
