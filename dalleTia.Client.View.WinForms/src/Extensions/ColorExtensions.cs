namespace dalleTia.Client.View.WinForms.Extensions;

public static class ColorExtensions
{
	/// <summary>
	/// An HTML colour ("#RRGGBB" or a colour name); blank gives Color.Empty.
	/// </summary>
	public static Color FromHtmlColor(this string htmlColor) => string.IsNullOrWhiteSpace(htmlColor) ? Color.Empty : ColorTranslator.FromHtml(htmlColor.Trim());
}
