/*
 * Shows the reporter viewer as a modal dialog owned by the main view, returning only once the user
 * closes it.
 */
using DevExpress.XtraEditors;
using dalleTia.Client.Model.Services;
using dalleTia.Client.View.WinForms.Services.Editors;

namespace dalleTia.Client.View.WinForms.Services
{
    public class ReporterService : IReporterService
    {
        public void ShowReporters()
        {
            new ReporterViewer().ShowDialog(Program.MainView);
        }
    }
}
