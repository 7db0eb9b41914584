/*
 * Shows a modal stop-edit form under the owner given to the constructor and returns its result and
 * reload flag. Any close other than OK yields Cancelled with no reload.
 */
using dalleTia.Client.Model.Services;
using dalleTia.Client.View.WinForms.Services.Editors;
using System.Windows.Forms;

namespace dalleTia.Client.View.WinForms.Services
{
    public class StopEditRunsheetService : IStopEditRunsheetService
    {
        private readonly IWin32Window _Owner;
        
        public StopEditRunsheetService(IWin32Window owner)
        {
            _Owner = owner;
        }

        public (StopEditRunsheetResult, bool) StopEditRunsheet()
        {
            using StopEditRunsheetForm form = new();
            // The using declaration disposes the form when the method exits, which is after Result
            // and ReloadRunsheet have been read.
            if (form.ShowDialog(_Owner) != DialogResult.OK)
                return (StopEditRunsheetResult.Cancelled, false);
            else
                return (form.Result, form.ReloadRunsheet);
        }
    }
}
