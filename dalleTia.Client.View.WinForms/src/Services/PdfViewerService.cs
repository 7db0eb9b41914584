/*
 * Creates a new PdfViewer for each call, loads the caller's stream into it, and shows it with the
 * owner window.
 */
using dalleTia.Client.Model.Services;
using dalleTia.Client.View.WinForms.Services.Editors;
using System.IO;
using System.Windows.Forms;

namespace dalleTia.Client.View.WinForms.Services;
public class PdfViewerService : IPdfViewerService {
    private readonly IWin32Window _Owner;
    public PdfViewerService(IWin32Window owner) {
        _Owner = owner;
    }
    public void ShowPdf(Stream stream) {
        var viewer = new PdfViewer();
        viewer.LoadFromStream(stream);
		viewer.Show(_Owner);
	}
}
