using DevExpress.XtraEditors;

namespace dalleTia.Client.View.WinForms.Services.Editors;

/// <summary>
/// A window that shows a PDF in the PDF viewer control; the document closes with the window.
/// </summary>
public class PdfViewer : XtraForm
{
	private readonly Viewers.PdfViewer _Viewer = new Viewers.PdfViewer { Dock = DockStyle.Fill };

	public PdfViewer()
	{
		Text = "PDF Viewer";
		Size = new Size(900, 700);
		StartPosition = FormStartPosition.CenterParent;
		Controls.Add(_Viewer);
		FormClosed += (_, _) => _Viewer.Close();
	}

	public void LoadFromStream(Stream stream) => _Viewer.LoadFromStream(stream);
}
