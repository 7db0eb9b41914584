/*
 * Hosts a ribbon spreadsheet form that turns DataTables into worksheets and reads worksheets back
 * into a DataSet. Callers build it, optionally with a template name, call AddWorksheet once per
 * table, then CleanupDocumentAfterLoad, and later ExportToDataSet or its async wrapper.
 * TemplateName is the shared switch: when it is set, AddWorksheet reuses same-named sheets and
 * skips all formatting, and the cleanup step does nothing. Per-table and per-column
 * ExtendedProperties steer where data lands and how columns are formatted.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using dalleTia.Client.View.WinForms.Code;
using DevExpress.Spreadsheet;
using DevExpress.Spreadsheet.Export;
using DevExpress.XtraBars.Ribbon;
using IWorkbook = DevExpress.Spreadsheet.IWorkbook;
using Worksheet = DevExpress.Spreadsheet.Worksheet;

#endregion Using Directives

namespace dalleTia.Client.View.WinForms.Services.Editors;

/// <summary>
/// Represents the spreadsheet editor form for displaying and editing spreadsheet data.
/// </summary>
public partial class SpreadsheetEditor : RibbonForm
{
    /// <summary>
    /// Gets or sets the name of the worksheet template used by the spreadsheet.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string TemplateName { get; set; }

    /// <summary>
    ///     Initializes a new instance of the SpreadsheetEditor.
    /// </summary>
    public SpreadsheetEditor()
    {
        InitializeComponent();
        // The name box is docked to the top after the designer code has run, so this overrides the
        // designer's layout.
        spreadsheetNameBoxControl.Dock = DockStyle.Top;
        InitializeSpreadsheet();
    }

    /// <summary>
    /// Initializes the spreadsheet document and sets up the default document properties.
    /// </summary>
    private void InitializeSpreadsheet()
    {
        // These metadata values are written into the document, so they travel with any file saved
        // from it.
        DocumentProperties properties = Spreadsheet.Document.DocumentProperties;
        properties.Application = "belteVel Plant";
        properties.Company = "belteVel";
        properties.Subject = "dalleTia Spreadsheet";
        properties.Title = "dalleTia Spreadsheet";
    }

    /// <summary>
    ///     Initializes a new instance of the SpreadsheetEditor using an optional template.
    /// </summary>
    public SpreadsheetEditor(string templateName)
        : this()
    {
        // The parameterless constructor has already built the form and set the document properties
        // before the template name is stored.
        TemplateName = templateName;
        LoadTemplate();
    }

    /// <summary>
    /// Loads the specified template into the spreadsheet editor.
    /// </summary>
    private void LoadTemplate()
    {
    }

    /// <summary>
    /// Ensures the worksheet name is valid by replacing invalid characters and limiting the length.
    /// </summary>
    private static string FixWorksheetName(string name)
    {
        string worksheetName = name;
        // Null, empty or whitespace names all become "Sheet".
        if (string.IsNullOrWhiteSpace(name))
        {
            return "Sheet";
        }
        // Worksheet names are capped at 31 characters, and truncation happens before the character
        // replacement, so the result length never changes after this.
        if (worksheetName.Length > 31)
        {
            worksheetName = worksheetName.Substring(0, 31);
        }
        // Each of these characters becomes an underscore, so "Q1/Q2" becomes "Q1_Q2".
        foreach (char ch in @"\/?:*[]")
        {
            worksheetName = worksheetName.Replace(ch, '_');
        }
        return worksheetName;
    }

    /// <summary>
    /// Adds a worksheet to the spreadsheet using the specified data table.
    /// </summary>
    public void AddWorksheet(DataTable table)
    {
        Worksheet worksheet = null;

        IWorkbook workbook = Spreadsheet.Document;
        string name = FixWorksheetName(table.TableName);

        // Only with a template is an existing sheet of the same name reused, so imported data
        // lands inside the template's layout.
        if (!string.IsNullOrWhiteSpace(TemplateName))
        {

            if (workbook.Worksheets.Contains(name))
            {
                worksheet = workbook.Worksheets[name];
            }
        }

        if (worksheet is null)
        {
            worksheet = Spreadsheet.Document.Worksheets.Add(name);
        }

        // The "noheader" flag matches "true" in any letter case; any other value, or no value,
        // means a header row is written.
        bool hasNoHeader = string.Compare(Convert.ToString(table.ExtendedProperties["noheader"]), "true", true) == 0;
        string startCell = Convert.ToString(table.ExtendedProperties["startcell"]);

        // With no header the data starts on the second row (index 1); a start cell replaces both
        // defaults.
        int firstRowIndex = hasNoHeader ? 1 : 0;
        int firstColumnIndex = 0;

        if (!string.IsNullOrWhiteSpace(startCell))
        {
            try
            {
                // A start cell of "B3" gives row index 2 and column index 1; an unparsable
                // reference throws and the defaults are silently kept.
                CellRange cellRange = worksheet.Range[startCell];
                if (cellRange != null)
                {
                    firstRowIndex = cellRange.TopRowIndex;
                    firstColumnIndex = cellRange.LeftColumnIndex;
                }
            }
            catch (Exception)
            {
            }
        }

        // "@" is the text number format, applied to every cell before the import.
        worksheet.Cells.NumberFormat = "@";

        if (table.TableName == "InstrumentNotes" && table.Columns.Contains("Notes"))
        {
            DataColumn notesColumn = table.Columns["Notes"];
            // Each non-null note gets a leading apostrophe, the spreadsheet text prefix; this
            // edits the caller's DataRows in place.
            foreach (DataRow row in table.AsEnumerable().Where(x => x.Field<string>(notesColumn) is not null))
            {
                string value = row.Field<string>(notesColumn);
                row.SetField(notesColumn, "'" + value);
            }
        }

        // Formula text is parsed with the invariant culture, so formulas in the table must use
        // invariant separators.
        DataImportOptions options = new()
        {
            ImportFormulas = true,
            FormulaCulture = System.Globalization.CultureInfo.InvariantCulture,
            Converter = new DataValueConverter()
        };
        worksheet.Import(table, !hasNoHeader, firstRowIndex, firstColumnIndex, options);

        if (string.IsNullOrWhiteSpace(TemplateName))
        {
            // Freezing at row index 0 keeps the top row of the sheet fixed while scrolling.
            worksheet.FreezeRows(0);

            worksheet.Cells.NumberFormat = "@";

            if (!hasNoHeader)
            {
                worksheet.Rows[firstRowIndex].Font.Bold = true;
            }

            for (int colIndex = 0; colIndex < table.Columns.Count; colIndex++)
            {
                Column column = worksheet.Columns[firstColumnIndex + colIndex];
                DataColumn dataColumn = table.Columns[colIndex];

                // Auto-fit can produce very wide columns, so the width is capped at
                // MaxAutoFitColumnWidth pixels.
                column.AutoFit();
                if (column.WidthInPixels > MaxAutoFitColumnWidth)
                {
                    column.WidthInPixels = MaxAutoFitColumnWidth;
                }

                // A column's own "NumberFormat" property overrides the sheet-wide text format set
                // earlier.
                string numberFormat = Convert.ToString(dataColumn.ExtendedProperties["NumberFormat"]);
                if (!string.IsNullOrWhiteSpace(numberFormat))
                {
                    column.NumberFormat = numberFormat;
                }
            }

            CellRange importRange = worksheet.GetDataRange();
            worksheet.Rows.AutoFit(importRange.TopRowIndex, importRange.BottomRowIndex);

            // This selects the cell just under the header, so a start cell of "B3" selects B4.
            worksheet.SelectedCell = worksheet.Range.FromLTRB(firstColumnIndex, firstRowIndex + 1, firstColumnIndex, firstRowIndex + 1);
        }
    }

    /// <summary>
    /// Without a template, the sheet at index 0 is removed, which drops the sheet the document
    /// started with since AddWorksheet appends after it; the first remaining sheet is then made
    /// active.
    /// </summary>
    public void CleanupDocumentAfterLoad()
    {
        if (!string.IsNullOrWhiteSpace(TemplateName))
        {
            return;
        }

        IWorkbook workbook = Spreadsheet.Document;

        if (workbook.Worksheets.Count > 0)
            workbook.Worksheets.RemoveAt(0);

        workbook.Worksheets.ActiveWorksheet = workbook.Worksheets[0];
    }

    /// <summary>
    ///     Export document to DataSet.
    /// </summary>
    public DataSet ExportToDataSet()
    {
        DataSet ds = new DataSet("Spreadsheet");
        foreach (Worksheet worksheet in Spreadsheet.Document.Worksheets)
        {
            // Each sheet's used range becomes one table whose first row supplies the column names.
            CellRange dataRange = worksheet.GetDataRange();
            var table = worksheet.CreateDataTable(dataRange, true);
            table.TableName = worksheet.Name;
            DataTableExporter exporter = worksheet.CreateDataTableExporter(dataRange, table, true);
            exporter.Options.SkipEmptyRows = true;
            // Cells that fail conversion and empty rows are passed over instead of stopping the
            // export.
            exporter.CellValueConversionError += (s, e) => e.Action = DataTableExporterAction.Continue;
            exporter.ProcessEmptyRow += (s, e) => e.Action = DataTableExporterAction.Continue;
            exporter.Export(); 
            ds.Tables.Add(table);
        }
        return ds;
    }

    public Task<DataSet> ExportToDataSetAsync(CancellationToken cancellationToken)
    {
        // The token is checked only before the work starts; once running, the export does not
        // observe it.
        cancellationToken.ThrowIfCancellationRequested();
        return Task.Run(() => ExportToDataSet(), cancellationToken);
    }

    /// <summary>
    /// Releases the resources used by the form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // components holds designer-created parts and is disposed only on explicit disposal, not
        // on finalization.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
