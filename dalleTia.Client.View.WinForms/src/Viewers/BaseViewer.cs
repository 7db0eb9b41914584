/*
 * Base user control for file previews. Subclasses override LoadFromStream to display a stream,
 * Close to release what they keep, and HoldStream to report true when they keep the stream, as
 * PdfViewer does. The defaults do nothing and return false.
 */
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace dalleTia.Client.View.WinForms.Viewers;
public class BaseViewer : XtraUserControl {
    private System.ComponentModel.IContainer components;
    public BaseViewer() {
        InitializeComponent();
    }
    public virtual bool HoldStream { get { return false; } }
    public virtual void LoadFromStream(Stream stream) {
    }
	public virtual void Close() {
	}
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // BaseViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "BaseViewer";
            this.Size = new System.Drawing.Size(992, 695);
            this.ResumeLayout(false);

    }
}
