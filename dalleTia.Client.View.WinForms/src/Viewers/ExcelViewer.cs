/*
 * Preview that loads a spreadsheet from the stream into a SpreadsheetControl docked to fill the
 * control.
 */
using System.IO;
using System.Windows.Forms;

namespace dalleTia.Client.View.WinForms.Viewers;
public class ExcelViewer : BaseViewer {
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraSpreadsheet.SpreadsheetControl Spreadsheet;
    public ExcelViewer() {
        InitializeComponent();
    }
    public override void LoadFromStream(Stream stream) {
        base.LoadFromStream(stream);
        // The stream is not stored, so the inherited Close, which does nothing, and HoldStream,
        // which returns false, apply.
        Spreadsheet.LoadDocument(stream);
    }
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent() {
            this.Spreadsheet = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.SuspendLayout();
            // 
            // Spreadsheet
            // 
            this.Spreadsheet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Spreadsheet.Location = new System.Drawing.Point(0, 0);
            this.Spreadsheet.Name = "Spreadsheet";
            this.Spreadsheet.Size = new System.Drawing.Size(992, 695);
            this.Spreadsheet.TabIndex = 0;
            this.Spreadsheet.Text = "spreadsheetControl1";
            // 
            // ExcelViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Spreadsheet);
            this.Name = "ExcelViewer";
            this.ResumeLayout(false);

    }
}
