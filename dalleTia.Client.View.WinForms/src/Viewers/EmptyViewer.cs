/*
 * Placeholder preview that ignores the stream and shows a bold, padded, info-coloured label saying
 * the file does not support preview.
 */
using DevExpress.XtraEditors;
using System.IO;

namespace dalleTia.Client.View.WinForms.Viewers;
public class EmptyViewer : BaseViewer {
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.LabelControl lblWarning;
    public EmptyViewer() {
        InitializeComponent();
    }
    /// <summary>
    /// Nothing is read from the stream, and the base call does nothing.
    /// </summary>
    public override void LoadFromStream(Stream stream) {
        base.LoadFromStream(stream);
    }
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent() {
            this.lblWarning = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // lblWarning
            // 
            this.lblWarning.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblWarning.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblWarning.Appearance.ForeColor = System.Drawing.SystemColors.InfoText;
            this.lblWarning.Appearance.Options.UseBackColor = true;
            this.lblWarning.Appearance.Options.UseFont = true;
            this.lblWarning.Appearance.Options.UseForeColor = true;
            this.lblWarning.Appearance.Options.UseTextOptions = true;
            this.lblWarning.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblWarning.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWarning.Location = new System.Drawing.Point(0, 0);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Padding = new System.Windows.Forms.Padding(10);
            this.lblWarning.Size = new System.Drawing.Size(752, 660);
            this.lblWarning.TabIndex = 0;
            this.lblWarning.Text = "This file does not support preview";
            // 
            // EmptyViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblWarning);
            this.Name = "EmptyViewer";
            this.Size = new System.Drawing.Size(752, 660);
            this.ResumeLayout(false);

    }
}
