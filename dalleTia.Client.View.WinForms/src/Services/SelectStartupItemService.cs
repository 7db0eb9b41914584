/*
 * Asks the user to pick a startup item in a modal form owned by the main view.
 */
namespace dalleTia.Client.View.WinForms.Services
{
    using System.Windows.Forms;
    using dalleTia.Client.Model.Services;
    using dalleTia.Client.View.WinForms.Services.Editors;

    public class SelectStartupItemService : ISelectStartupItemService
    {
        public ProgramStartupItem SelectStartupItem()
        {
            var form = new SelectStartupItemForm();
            form.ShowDialog(Program.MainView);

            // StartupItem is returned however the dialog was closed; the form alone decides what
            // it holds after a cancel.
            return form.StartupItem;
        }
    }
}
