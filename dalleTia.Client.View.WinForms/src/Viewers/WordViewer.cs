/*
 * Preview that loads a document from the stream into a RichEditControl docked to fill the control.
 */
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraRichEdit;

namespace dalleTia.Client.View.WinForms.Viewers;
public class WordViewer : BaseViewer {    
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraRichEdit.RichEditControl RichEdit;
    public WordViewer() {
        InitializeComponent();
    }
    public override void LoadFromStream(Stream stream) {
        base.LoadFromStream(stream);
        // The stream is not stored, so the inherited Close, which does nothing, and HoldStream,
        // which returns false, apply.
        RichEdit.LoadDocument(stream);
    }
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent() {
            this.RichEdit = new DevExpress.XtraRichEdit.RichEditControl();
            this.SuspendLayout();
            // 
            // RichEdit
            // 
            this.RichEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RichEdit.Location = new System.Drawing.Point(0, 0);
            this.RichEdit.Name = "RichEdit";
            this.RichEdit.Options.DocumentSaveOptions.CurrentFormat = DevExpress.XtraRichEdit.DocumentFormat.PlainText;
            this.RichEdit.Size = new System.Drawing.Size(992, 695);
            this.RichEdit.TabIndex = 0;
            // 
            // WordViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RichEdit);
            this.Name = "WordViewer";
            this.ResumeLayout(false);

    }
}
