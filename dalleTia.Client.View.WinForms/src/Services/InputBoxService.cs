/*
 * Asks the user for text with XtraInputBox over the owner window, prefilled with defaultResponse,
 * and returns whatever XtraInputBox.Show returns.
 */
using DevExpress.Mvvm;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using dalleTia.Client.Model.Services;
using System.Windows.Forms;

namespace dalleTia.Client.View.WinForms.Services;
public class InputBoxService : IInputBoxService {
    private readonly IWin32Window _Owner;
    public InputBoxService(IWin32Window owner) {
        _Owner = owner;
    }
    public string Show(string prompt, string title, string defaultResponse) {
        return XtraInputBox.Show(_Owner, prompt, title, defaultResponse);
    }
}
