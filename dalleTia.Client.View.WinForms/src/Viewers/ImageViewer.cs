/*
 * Preview that decodes an image from the stream and shows it zoomed to fit in a PictureEdit that
 * fills the control.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace dalleTia.Client.View.WinForms.Viewers;
public class ImageViewer : BaseViewer {
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.PictureEdit PictureEdit;
    public ImageViewer() {
        InitializeComponent();
    }
    public override void LoadFromStream(Stream stream) {
        base.LoadFromStream(stream);
        // Image.FromStream needs its stream for the image's whole life, so the data is copied from
        // the current position into a private buffer. The buffer is then rewound, because CopyTo
        // leaves it at the end.
        var buffer = new MemoryStream();
        stream.CopyTo(buffer);
        buffer.Position = 0;
        var image = System.Drawing.Image.FromStream(buffer);
        PictureEdit.Image = image;
    }
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent() {
            this.PictureEdit = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // PictureEdit
            // 
            this.PictureEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureEdit.Location = new System.Drawing.Point(0, 0);
            this.PictureEdit.Name = "PictureEdit";
            this.PictureEdit.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.PictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.PictureEdit.Size = new System.Drawing.Size(992, 695);
            this.PictureEdit.TabIndex = 0;
            // 
            // ImageViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PictureEdit);
            this.Name = "ImageViewer";
            ((System.ComponentModel.ISupportInitialize)(this.PictureEdit.Properties)).EndInit();
            this.ResumeLayout(false);

    }
}
