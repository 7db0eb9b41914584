namespace dalleTia.Client.View.WinForms.Code;

/// <summary>
/// The program's message filter; lets every message through.
/// </summary>
public class AppMessageFilter : IMessageFilter
{
	public bool PreFilterMessage(ref Message m) => false;
}
