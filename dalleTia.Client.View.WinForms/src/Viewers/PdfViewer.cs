/*
 * Preview that shows a PDF in the DevExpress PdfViewer control. Unlike the other viewers, it keeps
 * the source stream open until Close, which closes the document, disposes the stream and clears
 * the field.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using System.Drawing;
using DevExpress.XtraBars.Docking2010;

namespace dalleTia.Client.View.WinForms.Viewers;
public class PdfViewer : BaseViewer {
    private Stream _Stream;
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraPdfViewer.PdfViewer PdfReader;
    public PdfViewer() {
        InitializeComponent();
    }
    public override bool HoldStream { get { return true; } }
    public override void LoadFromStream(Stream stream) {
        // Stored before loading, so Close can still dispose the stream if LoadDocument throws.
        _Stream = stream;
        base.LoadFromStream(stream);
        PdfReader.LoadDocument(stream);
    }
    public override void Close() {
        base.Close();
        // Guarded because Close may run after the inner control has been disposed.
        if (PdfReader != null && !PdfReader.IsDisposed) {
            PdfReader.CloseDocument();
        }
        _Stream?.Dispose();
        // Clearing the field makes a second Close skip disposing the stream again.
        _Stream = null;
    }
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent() {
            this.PdfReader = new DevExpress.XtraPdfViewer.PdfViewer();
            this.SuspendLayout();
            // 
            // PdfReader
            // 
            this.PdfReader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PdfReader.Location = new System.Drawing.Point(0, 0);
            this.PdfReader.Name = "PdfReader";
            this.PdfReader.Size = new System.Drawing.Size(992, 695);
            this.PdfReader.TabIndex = 0;
            // 
            // PdfViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PdfReader);
            this.Name = "PdfViewer";
            this.ResumeLayout(false);

    }
}
