namespace dalleTia.Client.View.WinForms.Code;

/// <summary>
/// The value converter of spreadsheet imports; values pass through as they are.
/// </summary>
public class DataValueConverter
{
}
