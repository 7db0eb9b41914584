// Stand-in for DevExpress.XtraReports and DevExpress.XtraPrinting (DevExpress WinForms suite): reports and tools that hold what they are given; the designer shows the report's name, the print dialog its preview (ReportPages.cs).
using System.ComponentModel;

namespace DevExpress.XtraReports.Security
{
	public enum ExecutionMode { Unrestricted, Deny, Custom }
	public class ScriptPermissionManager
	{
		/// <summary>
		/// The mode is ignored here; in DevExpress it decides whether report scripts may run.
		/// </summary>
		public ScriptPermissionManager(ExecutionMode mode) { }
		public static ScriptPermissionManager GlobalInstance { get; set; }
	}
}

namespace DevExpress.XtraPrinting.Native
{
	public static class PrintingSettings { public static bool UseGdiPlusLineBreakAlgorithm { get; set; } }
}

namespace DevExpress.XtraPrinting
{
	public class DocumentOptions
	{
		public string Application { get; set; }
		public string Author { get; set; }
		public string Producer { get; set; }
		public string Subject { get; set; }
		public string Title { get; set; }
		public string Company { get; set; }
	}
	public class PdfExportOptions { public bool ConvertImagesToJpeg { get; set; } public DocumentOptions DocumentOptions { get; } = new DocumentOptions(); }
	public class XlsxExportOptions { public DocumentOptions DocumentOptions { get; } = new DocumentOptions(); }
	public class XlsExportOptions { public DocumentOptions DocumentOptions { get; } = new DocumentOptions(); }
	public class MhtExportOptions { public string Title { get; set; } }
	public class ExportOptions
	{
		public PdfExportOptions Pdf { get; } = new PdfExportOptions();
		public XlsxExportOptions Xlsx { get; } = new XlsxExportOptions();
		public XlsExportOptions Xls { get; } = new XlsExportOptions();
		public MhtExportOptions Mht { get; } = new MhtExportOptions();
	}
}

namespace DevExpress.XtraReports.UI
{
	public partial class XtraReport : Component
	{
		public string Name { get; set; }
		public string DisplayName { get; set; }
		public DevExpress.XtraPrinting.ExportOptions ExportOptions { get; } = new DevExpress.XtraPrinting.ExportOptions();
		internal string Title => DisplayName ?? Name ?? GetType().Name;
	}

	/// <summary>Print tool: PrintDialog shows the report's print preview; true when Print was chosen.</summary>
	public class ReportPrintTool : IDisposable
	{
		public ReportPrintTool(XtraReport report, bool createDocument) { Report = report; }
		public XtraReport Report { get; }
		public bool AutoShowParametersPanel { get; set; }
		/// <summary>
		/// DevExpress opens the system Print dialog and prints; this shows the preview form, prints
		/// nothing and gives true for Print, false otherwise.
		/// </summary>
		public bool? PrintDialog() { using (var f = new ReportPreviewForm(Report)) return f.ShowDialog() == DialogResult.OK; }
		public void Dispose() { }
	}

	internal static class ReportForm
	{
		internal static Form Create(string title, XtraReport report)
		{
			var f = new Form { Text = title + " - " + report?.Title, Size = new Size(360, 160), StartPosition = FormStartPosition.CenterParent };
			f.Controls.Add(new Label { Text = "Report: " + report?.Title, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
			var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
			f.Controls.Add(ok);
			f.AcceptButton = ok;
			return f;
		}
	}

	public class ReportDesignTool : IDisposable
	{
		public ReportDesignTool(XtraReport report) { Report = report; }
		public XtraReport Report { get; }
		public Form DesignRibbonForm { get; private set; }
		/// <summary>
		/// Shows a small form with the report's title instead of the DevExpress end-user report
		/// designer.
		/// </summary>
		public void ShowRibbonDesigner() { DesignRibbonForm = ReportForm.Create("Report designer", Report); DesignRibbonForm.Show(); }
		public void Dispose() { }
	}
}
