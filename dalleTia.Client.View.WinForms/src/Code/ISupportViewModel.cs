namespace dalleTia.Client.View.WinForms.Code;

/// <summary>
/// A view that hands out its view model.
/// </summary>
public interface ISupportViewModel
{
	object ViewModel { get; }
}
