// Stand-in for DevExpress.XtraEditors (DevExpress WinForms suite): the form and user control bases.
using System.ComponentModel;

namespace DevExpress.XtraEditors
{
	public class XtraForm : Form
	{
		/// <summary>
		/// Caption that may hold HTML tags; shown as plain text.
		/// </summary>
		[DefaultValue("")]
		public string HtmlText
		{
			get => Text;
			set => Text = System.Text.RegularExpressions.Regex.Replace(value ?? string.Empty, "<[^>]*>", string.Empty);
		}

		public FormIconOptions IconOptions { get; } = new FormIconOptions();

		/// <summary>
		/// A form closed while it loads is not shown again (Mono would throw here).
		/// </summary>
		protected override void SetVisibleCore(bool value)
		{
			try
			{
				base.SetVisibleCore(value);
			}
			catch (ObjectDisposedException) when (IsDisposed)
			{
			}
		}
	}

	public class FormIconOptions
	{
		public Icon Icon { get; set; }
		public Image Image { get; set; }
		public object SvgImage { get; set; }
		public bool ShowIcon { get; set; } = true;
	}

	public class XtraUserControl : UserControl
	{
	}
}
