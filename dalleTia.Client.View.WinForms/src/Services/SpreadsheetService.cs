/*
 * Loads every table of a DataSet into a new spreadsheet editor, one worksheet per table, and then
 * shows the editor. It can be shown modeless, shown modal with nothing returned, or shown modal
 * and then exported back to a DataSet. Every path cleans up the document after all tables are
 * added and before the form appears.
 */
using dalleTia.Client.Model.Services;
using dalleTia.Client.View.WinForms.Services.Editors;
using System.Data;

namespace dalleTia.Client.View.WinForms.Services
{
    public class SpreadsheetService : ISpreadsheetService
    {
        public void ShowSpreadsheet(DataSet dataSet)
        {
            var form = new SpreadsheetEditor();

            foreach (DataTable dataTable in dataSet.Tables)
                form.AddWorksheet(dataTable);

            form.CleanupDocumentAfterLoad();
            // Show returns at once, so the caller keeps running while the spreadsheet stays open.
            form.Show(Program.MainView);
        }

        public void ViewDataSet(DataSet dataSet)
        {
            var form = new SpreadsheetEditor();

            foreach (DataTable dataTable in dataSet.Tables)
                form.AddWorksheet(dataTable);

            form.CleanupDocumentAfterLoad();
            form.ShowDialog(Program.MainView);
        }

        public DataSet EditDataSet(DataSet dataSet)
        {
            var form = new SpreadsheetEditor();

            foreach (DataTable dataTable in dataSet.Tables)
                form.AddWorksheet(dataTable);

            form.CleanupDocumentAfterLoad();
            form.ShowDialog(Program.MainView);

            // The export runs after the dialog closes, whatever its result, so it reflects the
            // sheets as the user left them.
            return (form.ExportToDataSet());
        }
    }
}
