namespace dalleTia.Client.View.WinForms.DialogUtils;

/// <summary>
/// Shown from the start of the program until the main window has loaded.
/// </summary>
public class SplashForm : Form
{
	public SplashForm()
	{
		FormBorderStyle = FormBorderStyle.None;
		StartPosition = FormStartPosition.CenterScreen;
		ShowInTaskbar = false;
		Size = new Size(420, 160);
		BackColor = Color.White;
		Controls.Add(new Label
		{
			Dock = DockStyle.Fill,
			TextAlign = ContentAlignment.MiddleCenter,
			Font = new Font(Font.FontFamily, 14f),
			Text = "LORRALIN Title Plant\r\nStarting…",
		});
	}
}
