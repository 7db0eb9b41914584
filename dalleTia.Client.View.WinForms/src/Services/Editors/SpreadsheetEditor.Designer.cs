namespace dalleTia.Client.View.WinForms.Services.Editors;

partial class SpreadsheetEditor
{
	/// <summary>
	/// Widest a column may get from AutoFit, in pixels.
	/// </summary>
	private const int MaxAutoFitColumnWidth = 300;

	private System.ComponentModel.IContainer components = null;
	private DevExpress.XtraSpreadsheet.SpreadsheetControl Spreadsheet;
	private DevExpress.XtraSpreadsheet.SpreadsheetNameBoxControl spreadsheetNameBoxControl;
	private System.Data.DataView worksheetSource;

	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		this.Spreadsheet = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
		this.spreadsheetNameBoxControl = new DevExpress.XtraSpreadsheet.SpreadsheetNameBoxControl();
		this.SuspendLayout();
		this.Spreadsheet.Dock = System.Windows.Forms.DockStyle.Fill;
		this.Spreadsheet.Name = "Spreadsheet";
		this.spreadsheetNameBoxControl.Name = "spreadsheetNameBoxControl";
		this.spreadsheetNameBoxControl.SpreadsheetControl = this.Spreadsheet;
		this.ClientSize = new System.Drawing.Size(1000, 650);
		this.Controls.Add(this.Spreadsheet);
		this.Controls.Add(this.spreadsheetNameBoxControl);
		this.Name = "SpreadsheetEditor";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Spreadsheet";
		this.ResumeLayout(false);
	}
}
