// Stand-in for DevExpress.Spreadsheet and DevExpress.XtraSpreadsheet (DevExpress WinForms suite): workbooks of DataTable-backed worksheets, shown in a grid.
using System.Collections;
using System.Data;
using System.Globalization;
using DevExpress.Spreadsheet;

namespace DevExpress.Spreadsheet
{
	public class DocumentProperties
	{
		public string Application { get; set; }
		public string Company { get; set; }
		public string Subject { get; set; }
		public string Title { get; set; }
		public string Author { get; set; }
	}

	public interface IWorkbook
	{
		WorksheetCollection Worksheets { get; }
		DocumentProperties DocumentProperties { get; }
		void SaveDocument(Stream stream, DocumentFormat format);
	}

	public class Workbook : IWorkbook
	{
		public Workbook() { Worksheets = new WorksheetCollection(this); }
		public WorksheetCollection Worksheets { get; }
		public DocumentProperties DocumentProperties { get; } = new DocumentProperties();
		internal event EventHandler Changed;
		internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
		/// <summary>The stand-in writes every format as DataSet XML: a table of text cells per worksheet.</summary>
		public void SaveDocument(Stream stream, DocumentFormat format) => WorkbookFile.Save(this, stream);
	}

	public class WorksheetCollection : IEnumerable<Worksheet>
	{
		readonly List<Worksheet> sheets = new List<Worksheet>();
		readonly Workbook book;
		Worksheet active;
		internal WorksheetCollection(Workbook book) { this.book = book; }
		public int Count => sheets.Count;
		public Worksheet this[int index] => sheets[index];
		public Worksheet this[string name] => sheets.FirstOrDefault(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase));
		public bool Contains(string name) => this[name] != null;
		public Worksheet Add() => Add("Sheet" + (Count + 1));
		public Worksheet Add(string name)
		{
			var unique = name; int n = 1;
			while (Contains(unique)) unique = name + "_" + ++n;
			var ws = new Worksheet(unique);
			sheets.Add(ws);
			if (active == null) active = ws;
			book.OnChanged();
			return ws;
		}
		public void Remove(Worksheet sheet) => RemoveAt(sheets.IndexOf(sheet));
		public void RemoveAt(int index)
		{
			if (index < 0 || index >= Count) return;
			var ws = sheets[index];
			sheets.RemoveAt(index);
			if (active == ws) active = sheets.FirstOrDefault();
			book.OnChanged();
		}
		public Worksheet ActiveWorksheet { get => active; set { active = value; book.OnChanged(); } }
		public IEnumerator<Worksheet> GetEnumerator() => sheets.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}

	/// <summary>A rectangle of cells (zero-based, inclusive) on a worksheet.</summary>
	public class CellRange
	{
		internal CellRange(Worksheet sheet, int left, int top, int right, int bottom) { Worksheet = sheet; LeftColumnIndex = left; TopRowIndex = top; RightColumnIndex = right; BottomRowIndex = bottom; }
		public Worksheet Worksheet { get; }
		public int LeftColumnIndex { get; }
		public int TopRowIndex { get; }
		public int RightColumnIndex { get; }
		public int BottomRowIndex { get; }
		public int RowCount => BottomRowIndex - TopRowIndex + 1;
		public int ColumnCount => RightColumnIndex - LeftColumnIndex + 1;
		public string NumberFormat { get; set; }
		public SpreadsheetFont Font { get; } = new SpreadsheetFont();
		public object Value { get => Worksheet.GetValue(TopRowIndex, LeftColumnIndex); set => Worksheet.SetValue(TopRowIndex, LeftColumnIndex, value); }
		public string GetReferenceA1() => Worksheet.ColumnName(LeftColumnIndex) + (TopRowIndex + 1) + (ColumnCount > 1 || RowCount > 1 ? ":" + Worksheet.ColumnName(RightColumnIndex) + (BottomRowIndex + 1) : "");
	}

	public class SpreadsheetFont { public bool Bold { get; set; } public bool Italic { get; set; } public Color Color { get; set; } public string Name { get; set; } public double Size { get; set; } }

	/// <summary>
	/// AutoFit on a Row, like RowCollection.AutoFit, does nothing in this stub, so Height stays as
	/// set; DevExpress fits the row height to its content.
	/// </summary>
	public class Row { internal Row(int index) { Index = index; } public int Index { get; } public SpreadsheetFont Font { get; } = new SpreadsheetFont(); public double Height { get; set; } public string NumberFormat { get; set; } public void AutoFit() { } }

	public class Column
	{
		readonly Worksheet sheet;
		internal Column(Worksheet sheet, int index) { this.sheet = sheet; Index = index; }
		public int Index { get; }
		public int WidthInPixels { get; set; } = 64;
		public string NumberFormat { get; set; }
		public SpreadsheetFont Font { get; } = new SpreadsheetFont();
		/// <summary>Width from the longest text in the column (about 7 pixels a character).</summary>
		public void AutoFit() => WidthInPixels = Math.Max(40, 7 * (sheet.Table.Rows.Cast<DataRow>().Select(r => Convert.ToString(sheet.GetValue(sheet.Table.Rows.IndexOf(r), Index)).Length).DefaultIfEmpty(0).Max() + 1));
	}

	public class RowCollection
	{
		readonly Dictionary<int, Row> rows = new Dictionary<int, Row>();
		public Row this[int index] => rows.TryGetValue(index, out var r) ? r : rows[index] = new Row(index);
		public void AutoFit(int first, int last) { }
	}

	public class ColumnCollection
	{
		readonly Dictionary<int, Column> columns = new Dictionary<int, Column>();
		readonly Worksheet sheet;
		internal ColumnCollection(Worksheet sheet) { this.sheet = sheet; }
		public Column this[int index] => columns.TryGetValue(index, out var c) ? c : columns[index] = new Column(sheet, index);
		public void AutoFit(int first, int last) { for (int i = first; i <= last; i++) this[i].AutoFit(); }
	}

	public class RangeProvider
	{
		readonly Worksheet sheet;
		internal RangeProvider(Worksheet sheet) { this.sheet = sheet; }
		/// <summary>A1 reference such as "B3" or "A1:C5".</summary>
		public CellRange this[string reference]
		{
			get
			{
				// Only single cells and cell-to-cell ranges parse here; a whole-column or
				// whole-row reference such as "A:A" or "1:3", or a defined name, fails the pattern
				// in Parse and throws ArgumentException, though DevExpress accepts such
				// references.
				var parts = reference.Split(':');
				var a = Parse(parts[0]); var b = parts.Length > 1 ? Parse(parts[1]) : a;
				return new CellRange(sheet, Math.Min(a.col, b.col), Math.Min(a.row, b.row), Math.Max(a.col, b.col), Math.Max(a.row, b.row));
			}
		}
		public CellRange FromLTRB(int left, int top, int right, int bottom) => new CellRange(sheet, left, top, right, bottom);
		static (int col, int row) Parse(string cell)
		{
			var m = System.Text.RegularExpressions.Regex.Match(cell.Trim().Replace("$", ""), "^([A-Za-z]+)([0-9]+)$");
			if (!m.Success) throw new ArgumentException("Invalid cell reference: " + cell);
			int col = 0;
			foreach (var ch in m.Groups[1].Value.ToUpperInvariant()) col = col * 26 + (ch - 'A' + 1);
			return (col - 1, int.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture) - 1);
		}
	}

	public class DataImportOptions
	{
		public bool ImportFormulas { get; set; }
		public CultureInfo FormulaCulture { get; set; }
		/// <summary>A value converter supplied by the caller; the stand-in imports values unchanged.</summary>
		public object Converter { get; set; }
	}

	/// <summary>A worksheet whose cells live in Table (columns A, B, C ...; one DataRow per sheet row).</summary>
	public class Worksheet
	{
		internal Worksheet(string name) { Name = name; Range = new RangeProvider(this); Columns = new ColumnCollection(this); Cells = new CellRange(this, 0, 0, 16383, 1048575); }
		public string Name { get; set; }
		public DataTable Table { get; } = new DataTable();
		public CellRange Cells { get; }
		public RangeProvider Range { get; }
		public RowCollection Rows { get; } = new RowCollection();
		public ColumnCollection Columns { get; }
		public CellRange SelectedCell { get; set; }
		public int FrozenRows { get; private set; } = -1;
		public void FreezeRows(int rowIndex) => FrozenRows = rowIndex;
		public CellRange this[int row, int column] => new CellRange(this, column, row, column, row);
		internal static string ColumnName(int index) { var s = ""; for (index++; index > 0; index = (index - 1) / 26) s = (char)('A' + (index - 1) % 26) + s; return s; }
		void Ensure(int row, int col)
		{
			while (Table.Columns.Count <= col) Table.Columns.Add(ColumnName(Table.Columns.Count), typeof(object));
			while (Table.Rows.Count <= row) Table.Rows.Add(Table.NewRow());
		}
		public object GetValue(int row, int col) => row < Table.Rows.Count && col < Table.Columns.Count && !(Table.Rows[row][col] is DBNull) ? Table.Rows[row][col] : null;
		public void SetValue(int row, int col, object value) { Ensure(row, col); Table.Rows[row][col] = value ?? DBNull.Value; }
		public void Import(DataTable source, bool addHeader, int firstRowIndex, int firstColumnIndex) => Import(source, addHeader, firstRowIndex, firstColumnIndex, null);
		/// <summary>
		/// The options argument is never read, so ImportFormulas and FormulaCulture have no effect
		/// and text such as "=A1" is stored as a plain string; DevExpress, with ImportFormulas set,
		/// imports such text as a formula.
		/// </summary>
		public void Import(DataTable source, bool addHeader, int firstRowIndex, int firstColumnIndex, DataImportOptions options)
		{
			int r = firstRowIndex;
			if (addHeader) { for (int c = 0; c < source.Columns.Count; c++) SetValue(r, firstColumnIndex + c, source.Columns[c].Caption ?? source.Columns[c].ColumnName); r++; }
			foreach (DataRow row in source.Rows)
			{
				if (row.RowState == DataRowState.Deleted) continue;
				for (int c = 0; c < source.Columns.Count; c++) SetValue(r, firstColumnIndex + c, row[c] is DBNull ? null : row[c]);
				r++;
			}
		}
		/// <summary>The used range, from A1 to the last non-empty cell.</summary>
		public CellRange GetDataRange()
		{
			int lastRow = -1, lastCol = -1;
			for (int r = 0; r < Table.Rows.Count; r++)
				for (int c = 0; c < Table.Columns.Count; c++)
					if (!IsEmpty(GetValue(r, c))) { lastRow = Math.Max(lastRow, r); lastCol = Math.Max(lastCol, c); }
			return new CellRange(this, 0, 0, Math.Max(0, lastCol), Math.Max(0, lastRow));
		}
		internal static bool IsEmpty(object v) => v == null || v is DBNull || v is string s && s.Length == 0;
		/// <summary>A table with one text column per range column, named from the first row when rangeHasHeaders.</summary>
		public DataTable CreateDataTable(CellRange range, bool rangeHasHeaders)
		{
			var table = new DataTable(Name);
			for (int c = range.LeftColumnIndex; c <= range.RightColumnIndex; c++)
			{
				var name = rangeHasHeaders ? Convert.ToString(GetValue(range.TopRowIndex, c)) : null;
				if (string.IsNullOrEmpty(name)) name = "Column" + (c - range.LeftColumnIndex + 1);
				while (table.Columns.Contains(name)) name += "_";
				table.Columns.Add(name, typeof(string));
			}
			return table;
		}
		public DevExpress.Spreadsheet.Export.DataTableExporter CreateDataTableExporter(CellRange range, DataTable table, bool rangeHasHeaders) => new DevExpress.Spreadsheet.Export.DataTableExporter(this, range, table, rangeHasHeaders);
	}
}

namespace DevExpress.Spreadsheet.Export
{
	public enum DataTableExporterAction { Continue, SkipRow, Stop }
	public class DataTableExporterOptions { public bool SkipEmptyRows { get; set; } = true; public bool ConvertEmptyCells { get; set; } public CultureInfo Culture { get; set; } = CultureInfo.CurrentCulture; }
	public class CellValueConversionErrorEventArgs : EventArgs
	{
		public CellValueConversionErrorEventArgs(object value, DataColumn column, int rowIndex) { CellValue = value; DataColumn = column; RowIndex = rowIndex; }
		public object CellValue { get; }
		public DataColumn DataColumn { get; }
		public int RowIndex { get; }
		public DataTableExporterAction Action { get; set; } = DataTableExporterAction.Stop;
	}
	public class ProcessEmptyRowEventArgs : EventArgs
	{
		public ProcessEmptyRowEventArgs(int rowIndex) { RowIndex = rowIndex; }
		public int RowIndex { get; }
		public DataTableExporterAction Action { get; set; } = DataTableExporterAction.Stop;
	}
	public delegate void CellValueConversionErrorEventHandler(object sender, CellValueConversionErrorEventArgs e);
	public delegate void ProcessEmptyRowEventHandler(object sender, ProcessEmptyRowEventArgs e);

	/// <summary>Copies the range's rows into the table (after the header row when the range has one), converting to the column types.</summary>
	public class DataTableExporter
	{
		readonly Worksheet sheet; readonly CellRange range; readonly DataTable table; readonly bool headers;
		internal DataTableExporter(Worksheet sheet, CellRange range, DataTable table, bool rangeHasHeaders) { this.sheet = sheet; this.range = range; this.table = table; headers = rangeHasHeaders; }
		public DataTableExporterOptions Options { get; } = new DataTableExporterOptions();
		public event CellValueConversionErrorEventHandler CellValueConversionError;
		public event ProcessEmptyRowEventHandler ProcessEmptyRow;
		public void Export()
		{
			for (int r = range.TopRowIndex + (headers ? 1 : 0); r <= range.BottomRowIndex; r++)
			{
				int cols = Math.Min(table.Columns.Count, range.ColumnCount);
				var values = Enumerable.Range(0, cols).Select(c => sheet.GetValue(r, range.LeftColumnIndex + c)).ToArray();
				if (values.All(Worksheet.IsEmpty))
				{
					if (Options.SkipEmptyRows) continue;
					var pe = new ProcessEmptyRowEventArgs(r);
					ProcessEmptyRow?.Invoke(this, pe);
					if (pe.Action == DataTableExporterAction.Stop) return;
					if (pe.Action == DataTableExporterAction.SkipRow) continue;
				}
				var row = table.NewRow();
				bool skip = false;
				for (int c = 0; c < cols && !skip; c++)
				{
					var v = values[c];
					if (Worksheet.IsEmpty(v)) continue;
					var col = table.Columns[c];
					try { row[c] = col.DataType == typeof(object) || col.DataType.IsInstanceOfType(v) ? v : Convert.ChangeType(v, col.DataType, Options.Culture); }
					catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException)
					{
						var ce = new CellValueConversionErrorEventArgs(v, col, r);
						CellValueConversionError?.Invoke(this, ce);
						if (ce.Action == DataTableExporterAction.Stop) return;
						skip = ce.Action == DataTableExporterAction.SkipRow;
					}
				}
				if (!skip) table.Rows.Add(row);
			}
		}
	}
}

namespace DevExpress.XtraSpreadsheet
{
	/// <summary>Shows the active worksheet of Document in a grid, with a tab per worksheet below it; edits go into the worksheet's cells.</summary>
	public class SpreadsheetControl : Control, System.ComponentModel.ISupportInitialize
	{
		DataGridView grid;
		readonly TabControl tabs = new TabControl { Dock = DockStyle.Bottom, Height = 24, Alignment = TabAlignment.Bottom };
		Workbook document;
		bool refreshing, suspended;
		public SpreadsheetControl()
		{
			Controls.Add(tabs);
			tabs.SelectedIndexChanged += (s, e) => { if (!refreshing && tabs.SelectedIndex >= 0) Document.Worksheets.ActiveWorksheet = Document.Worksheets[tabs.SelectedIndex]; };
			CreateNewDocument();
			Document.Worksheets.Add("Sheet1");
		}
		/// <summary>A new grid for each worksheet shown: Mono's grid, once a row was added in it, shows the next table short of rows.</summary>
		void NewGrid()
		{
			var old = grid;
			grid = new DevExpress.XtraGrid.FocusSafeDataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = true, RowHeadersWidth = 50, ReadOnly = old?.ReadOnly ?? false };
			grid.CellValueChanged += (s, e) => Modified = true;
			grid.CellEndEdit += (s, e) =>
			{
				// A row typed into the grid's new row joins the worksheet's table only once its edit ends.
				if (grid.DataSource != null && grid.BindingContext[grid.DataSource] is CurrencyManager rows) rows.EndCurrentEdit();
				CellEndEdit?.Invoke(this, new SpreadsheetCellValidatingEventArgs(ActiveWorksheet, new Cell(ActiveWorksheet, e.RowIndex, e.ColumnIndex)));
			};
			Controls.Add(grid);
			grid.BringToFront();
			if (old == null) return;
			Controls.Remove(old);
			old.Dispose();
		}
		public IWorkbook Document => document;
		public bool Modified { get; set; }
		public bool ReadOnly { get => grid.ReadOnly; set => grid.ReadOnly = value; }
		public Worksheet ActiveWorksheet => document.Worksheets.ActiveWorksheet;
		public event EventHandler DocumentLoaded;
		public event CellEndEditEventHandler CellEndEdit;
		/// <summary>
		/// Nothing in this stub raises AfterFillRange; DevExpress raises it after a range is
		/// auto-filled.
		/// </summary>
		public event AfterFillRangeEventHandler AfterFillRange;
		public SpreadsheetControlOptions Options { get; } = new SpreadsheetControlOptions();
		public object MenuManager { get; set; }
		/// <summary>Reads the DataSet XML that SaveDocument writes.</summary>
		public void LoadDocument(Stream stream, DocumentFormat format) => CreateNewDocument(WorkbookFile.Load(stream));
		public void CreateNewDocument() => CreateNewDocument(new Workbook());
		void CreateNewDocument(Workbook book)
		{
			document = book;
			document.Changed += (s, e) => RefreshView();
			Modified = false;
			RefreshView();
		}
		/// <summary>Comma- or tab-separated text goes into Sheet1 cell by cell; a binary workbook shows as one placeholder cell.</summary>
		public void LoadDocument(Stream stream)
		{
			var bytes = new MemoryStream();
			stream.CopyTo(bytes);
			var data = bytes.ToArray();
			CreateNewDocument();
			var sheet = document.Worksheets.Add("Sheet1");
			if (data.Length > 1 && data[0] == (byte)'P' && data[1] == (byte)'K')
				sheet.SetValue(0, 0, $"(spreadsheet file, {data.Length} bytes)");
			else
			{
				var lines = System.Text.Encoding.UTF8.GetString(data).Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
				for (int r = 0; r < lines.Length; r++)
				{
					var cells = lines[r].Split(lines[r].Contains('\t') ? '\t' : ',');
					for (int c = 0; c < cells.Length; c++) sheet.SetValue(r, c, cells[c]);
				}
			}
			RefreshView();
			DocumentLoaded?.Invoke(this, EventArgs.Empty);
		}
		public void BeginUpdate() => suspended = true;
		public void EndUpdate() { suspended = false; RefreshView(); }
		public void BeginInit() { }
		public void EndInit() { }
		void RefreshView()
		{
			if (suspended || document == null) return;
			var was = refreshing;
			refreshing = true;
			try
			{
				tabs.TabPages.Clear();
				foreach (var ws in document.Worksheets) tabs.TabPages.Add(ws.Name);
				var active = document.Worksheets.ActiveWorksheet;
				if (active != null) tabs.SelectedIndex = document.Worksheets.ToList().IndexOf(active);
				if (grid == null || !ReferenceEquals(grid.DataSource, active?.Table)) NewGrid();
				grid.DataSource = active?.Table;
				if (active != null)
					foreach (DataGridViewColumn c in grid.Columns) c.Width = active.Columns[c.Index].WidthInPixels;
			}
			finally { refreshing = was; }
			// DocumentLoaded is raised at the end of every refresh that is not suspended, so it
			// also fires on construction, on each worksheet added, removed or made active and on
			// EndUpdate, and LoadDocument(Stream) raises it several times; DevExpress raises it
			// after a document is loaded.
			DocumentLoaded?.Invoke(this, EventArgs.Empty);
		}
	}

	/// <summary>Shows the reference of the selected cell of its spreadsheet.</summary>
	public class SpreadsheetNameBoxControl : ComboBox
	{
		/// <summary>
		/// This property is never read, so the box shows no cell reference; the DevExpress name box
		/// displays the reference of the selected cell of the bound control.
		/// </summary>
		public SpreadsheetControl SpreadsheetControl { get; set; }
	}
}
