/*
 * Picks out the rows of the worksheet's source table whose notes cell is just "=" after trimming
 * surrounding whitespace.
 */
using System.Data;
using System.Linq;
using DevExpress.XtraBars.Ribbon;

namespace dalleTia.Client.View.WinForms.Services.Editors;

public partial class SpreadsheetEditor : RibbonForm
{
    private DataRow[] GetScopingFilters()
    {
        var notesColumn = worksheetSource.Table.Columns["notes"];
        // The null check comes first because trimming a null note would throw; " = " qualifies,
        // while "==" does not.
        return worksheetSource.Table.Select().Where(row => row.Field<string>(notesColumn) != null && row.Field<string>(notesColumn).Trim() == "=").ToArray();
    }
}
