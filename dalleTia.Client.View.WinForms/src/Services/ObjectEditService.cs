/*
 * Opens a modal DevExpress dialog titled "Editor" that hosts an ObjectEditor bound to the given
 * object, with a single OK button.
 */
using DevExpress.XtraEditors;
using dalleTia.Client.Model.Services;
using dalleTia.Client.View.WinForms.Services.Editors;
using System.Windows.Forms;

namespace dalleTia.Client.View.WinForms.Services;
public class ObjectEditService : IObjectEditService {
    private readonly IWin32Window _Owner;
    public ObjectEditService(IWin32Window owner) {
        _Owner = owner;
    }
    public void EditObject(object obj) {
        var editor = new ObjectEditor() { EditObject = obj };
        XtraDialog.Show(_Owner, editor, "Editor", MessageBoxButtons.OK);
    }
}
