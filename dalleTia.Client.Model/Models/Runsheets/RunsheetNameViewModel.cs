using DevExpress.Mvvm;

namespace dalleTia.Client.Model.Models.Runsheets;

/// <summary>
/// The name (GF#) and description asked for a new, renamed or cloned runsheet.
/// </summary>
public class RunsheetNameViewModel : ViewModelBase
{
	public string RunsheetName { get => GetValue<string>(); set => SetValue(value); }

	public string RunsheetDescription { get => GetValue<string>(); set => SetValue(value); }

	public void InitializeBindings()
	{
	}
}
