/*
 * Shows a DevExpress message box over the owner window with HTML text enabled. It takes
 * DevExpress.Mvvm button and icon choices, maps them to their WinForms equivalents, and maps the
 * clicked button back to a MessageResult.
 */
using DevExpress.Mvvm;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using dalleTia.Client.Model.Services;
using System.Windows.Forms;

namespace dalleTia.Client.View.WinForms.Services;
public class HtmlMessageBoxService : IHtmlMessageBoxService {
    private readonly IWin32Window _Owner;
    public HtmlMessageBoxService(IWin32Window owner) {
        _Owner = owner;
    }
    /// <summary>
    /// For example, YesNo with Button2 preselects No, and clicking Yes returns MessageResult.Yes.
    /// </summary>
    public MessageResult ShowMessage(string text, string caption,
        MessageButton buttons, MessageIcon icon,
        MessageBoxDefaultButton defaultResult = MessageBoxDefaultButton.Button1) {
        // Starts at OK, so a MessageButton value not named below shows a single OK button.
        MessageBoxButtons buttonsEx = MessageBoxButtons.OK;
        switch (buttons) {
            case MessageButton.OK:
                buttonsEx = MessageBoxButtons.OK;
                break;
            case MessageButton.OKCancel:
                buttonsEx = MessageBoxButtons.OKCancel;
                break;
            case MessageButton.YesNo:
                buttonsEx = MessageBoxButtons.YesNo;
                break;
            case MessageButton.YesNoCancel:
                buttonsEx = MessageBoxButtons.YesNoCancel;
                break;
        }
        // Asterisk and Exclamation share their values with MessageBoxIcon.Information and
        // MessageBoxIcon.Warning. Any icon value not listed shows no icon.
        MessageBoxIcon iconEx = MessageBoxIcon.None;
        switch (icon) {
            case MessageIcon.None:
                iconEx = MessageBoxIcon.None;
                break;
            case MessageIcon.Information:
                iconEx = MessageBoxIcon.Asterisk;
                break;
            case MessageIcon.Error:
                iconEx = MessageBoxIcon.Error;
                break;
            case MessageIcon.Warning:
                iconEx = MessageBoxIcon.Exclamation;
                break;
            case MessageIcon.Question:
                iconEx = MessageBoxIcon.Question;
                break;
        }
        MessageBoxDefaultButton defaultResultEx = MessageBoxDefaultButton.Button1;
        // Listed values pass through unchanged. Any other value, such as an integer cast to the
        // enum or Button4 (which .NET Framework lacks), becomes Button1.
        switch (defaultResult) {
            case MessageBoxDefaultButton.Button1:
                defaultResultEx = MessageBoxDefaultButton.Button1;
                break;
            case MessageBoxDefaultButton.Button2:
                defaultResultEx = MessageBoxDefaultButton.Button2;
                break;
            case MessageBoxDefaultButton.Button3:
                defaultResultEx = MessageBoxDefaultButton.Button3;
                break;
            default:
                defaultResultEx = MessageBoxDefaultButton.Button1;
                break;
        }
        // Only OK, Cancel, Yes and No have a MessageResult counterpart here. Abort, Retry, Ignore
        // and any unlisted DialogResult all return None.
        MessageResult result = MessageResult.None;
        // DefaultBoolean.True is this overload's allow-HTML-text argument, which lets the text
        // carry HTML markup.
        switch (XtraMessageBox.Show(_Owner, text, caption, buttonsEx, iconEx, defaultResultEx, DefaultBoolean.True)) {
            case DialogResult.None:
                result = MessageResult.None;
                break;
            case DialogResult.OK:
                result = MessageResult.OK;
                break;
            case DialogResult.Cancel:
                result = MessageResult.Cancel;
                break;
            case DialogResult.Abort:
                result = MessageResult.None;
                break;
            case DialogResult.Retry:
                result = MessageResult.None;
                break;
            case DialogResult.Ignore:
                result = MessageResult.None;
                break;
            case DialogResult.Yes:
                result = MessageResult.Yes;
                break;
            case DialogResult.No:
                result = MessageResult.No;
                break;
        }
        return result;
    }
}
