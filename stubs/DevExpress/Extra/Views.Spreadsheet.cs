// Stand-in for DevExpress.Spreadsheet and DevExpress.XtraSpreadsheet (DevExpress WinForms suite): document formats, a workbook file as DataSet XML, cell edit and fill events, control options.
using System.Data;
using DevExpress.Spreadsheet;

namespace DevExpress.Spreadsheet
{
	public enum DocumentFormat { Undefined, OpenXml, Xls, Xlsm, Xlsb, Csv, Text }

	/// <summary>A single cell of a worksheet.</summary>
	public class Cell : CellRange
	{
		internal Cell(Worksheet sheet, int row, int column) : base(sheet, column, row, column, row) { }
		public int RowIndex => TopRowIndex;
		public int ColumnIndex => LeftColumnIndex;
	}

	internal static class WorkbookFile
	{
		public static void Save(Workbook book, Stream stream)
		{
			var set = new DataSet("Workbook");
			foreach (var sheet in book.Worksheets)
			{
				var table = set.Tables.Add(sheet.Name);
				foreach (DataColumn c in sheet.Table.Columns) table.Columns.Add(c.ColumnName, typeof(string));
				// Values are written as invariant-culture strings in string columns, so Load hands
				// SetValue strings rather than numbers or dates, unlike a DevExpress workbook,
				// which keeps each cell's value type.
				foreach (DataRow r in sheet.Table.Rows) table.Rows.Add(r.ItemArray.Select(v => v is DBNull || v == null ? null : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)).ToArray());
			}
			set.WriteXml(stream, XmlWriteMode.WriteSchema);
		}

		public static Workbook Load(Stream stream)
		{
			var book = new Workbook();
			var set = new DataSet();
			set.ReadXml(stream, XmlReadMode.ReadSchema);
			foreach (DataTable table in set.Tables)
			{
				var sheet = book.Worksheets.Add(table.TableName);
				for (int r = 0; r < table.Rows.Count; r++)
					for (int c = 0; c < table.Columns.Count; c++)
						if (!(table.Rows[r][c] is DBNull)) sheet.SetValue(r, c, table.Rows[r][c]);
				// Column widths are not kept in the file: each column fits its text.
				sheet.Columns.AutoFit(0, table.Columns.Count - 1);
			}
			return book;
		}
	}
}

namespace DevExpress.XtraSpreadsheet
{
	public enum FunctionNameCulture { Auto, English, Local }
	public enum DocumentCapability { Default, Disabled, Enabled, Hidden }
	public enum SpreadsheetCustomAssemblyBehavior { Ignore, Load, Prompt }

	public class SpreadsheetCellValidatingEventArgs : EventArgs
	{
		public SpreadsheetCellValidatingEventArgs(Worksheet worksheet, Cell cell) { Worksheet = worksheet; Cell = cell; }
		public Worksheet Worksheet { get; }
		public Cell Cell { get; }
	}
	public delegate void CellEndEditEventHandler(object sender, SpreadsheetCellValidatingEventArgs e);

	public class AfterFillRangeEventArgs : EventArgs
	{
		public AfterFillRangeEventArgs(CellRange targetRange) { TargetRange = targetRange; }
		public CellRange TargetRange { get; }
	}
	public delegate void AfterFillRangeEventHandler(object sender, AfterFillRangeEventArgs e);

	public class WorksheetBehaviorOptions
	{
		public DocumentCapability Delete { get; set; }
		public DocumentCapability Hide { get; set; }
		public DocumentCapability Insert { get; set; }
		public DocumentCapability Rename { get; set; }
		public DocumentCapability Unhide { get; set; }
	}

	public class SpreadsheetBehaviorOptions
	{
		public FunctionNameCulture FunctionNameCulture { get; set; }
		public WorksheetBehaviorOptions Worksheet { get; } = new WorksheetBehaviorOptions();
	}

	public class SpreadsheetDataSourceWizardOptions { public SpreadsheetCustomAssemblyBehavior CustomAssemblyBehavior { get; set; } }

	public class SpreadsheetControlOptions
	{
		public SpreadsheetBehaviorOptions Behavior { get; } = new SpreadsheetBehaviorOptions();
		public System.Globalization.CultureInfo Culture { get; set; }
		public SpreadsheetDataSourceWizardOptions DataSourceWizard { get; } = new SpreadsheetDataSourceWizardOptions();
	}
}
