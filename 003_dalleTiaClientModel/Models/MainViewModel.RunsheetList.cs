namespace dalleTia.Client.Model.Models;

public partial class MainViewModel
{
	/// <summary>
	/// The runsheet list; finished with the runsheet list's view model.
	/// </summary>
	public void SearchRunsheets() { }
}
