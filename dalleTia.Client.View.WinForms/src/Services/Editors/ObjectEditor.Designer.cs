namespace dalleTia.Client.View.WinForms.Services.Editors
{
    partial class ObjectEditor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.propertyGridControl = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.propertyDescriptionControl = new DevExpress.XtraVerticalGrid.PropertyDescriptionControl();
            this.splitterControl = new DevExpress.XtraEditors.SplitterControl();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl)).BeginInit();
            this.SuspendLayout();
            // 
            // propertyGridControl
            // 
            this.propertyGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGridControl.Location = new System.Drawing.Point(0, 0);
            this.propertyGridControl.Name = "propertyGridControl";
            this.propertyGridControl.Size = new System.Drawing.Size(474, 454);
            this.propertyGridControl.TabIndex = 0;
            // 
            // propertyDescriptionControl
            // 
            this.propertyDescriptionControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.propertyDescriptionControl.Location = new System.Drawing.Point(0, 459);
            this.propertyDescriptionControl.Name = "propertyDescriptionControl";
            this.propertyDescriptionControl.PropertyGrid = this.propertyGridControl;
            this.propertyDescriptionControl.Size = new System.Drawing.Size(474, 66);
            this.propertyDescriptionControl.TabIndex = 1;
            this.propertyDescriptionControl.TabStop = false;
            // 
            // splitterControl
            // 
            this.splitterControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl.Location = new System.Drawing.Point(0, 454);
            this.splitterControl.Name = "splitterControl";
            this.splitterControl.Size = new System.Drawing.Size(474, 5);
            this.splitterControl.TabIndex = 2;
            this.splitterControl.TabStop = false;
            // 
            // ObjectEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.propertyGridControl);
            this.Controls.Add(this.splitterControl);
            this.Controls.Add(this.propertyDescriptionControl);
            this.Name = "ObjectEditor";
            this.Size = new System.Drawing.Size(474, 525);
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControl;
        private DevExpress.XtraVerticalGrid.PropertyDescriptionControl propertyDescriptionControl;
        private DevExpress.XtraEditors.SplitterControl splitterControl;
    }
}
