namespace dalleTia.Client.View.WinForms.Views.Instruments
{
    partial class QuarterEditorView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            mvvmContext = new DevExpress.Utils.MVVM.MVVMContext(components);
            layoutControl = new DevExpress.XtraLayout.LayoutControl();
            textQuarters = new DevExpress.XtraEditors.MemoEdit();
            pictureBox = new System.Windows.Forms.PictureBox();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlPictureBox = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlTextQuarters = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)mvvmContext).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl).BeginInit();
            layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)textQuarters.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlPictureBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlTextQuarters).BeginInit();
            SuspendLayout();
            // 
            // mvvmContext
            // 
            mvvmContext.ContainerControl = this;
            mvvmContext.ViewModelType = typeof(dalleTia.Client.Model.Models.Instruments.QuarterEditorViewModel);
            mvvmContext.ViewModelSet += MvvmContext_ViewModelSet;
            // 
            // layoutControl
            // 
            layoutControl.Controls.Add(textQuarters);
            layoutControl.Controls.Add(pictureBox);
            layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl.Location = new System.Drawing.Point(0, 0);
            layoutControl.Margin = new System.Windows.Forms.Padding(2);
            layoutControl.Name = "layoutControl";
            layoutControl.Root = layoutControlGroup1;
            layoutControl.Size = new System.Drawing.Size(713, 463);
            layoutControl.TabIndex = 0;
            layoutControl.Text = "layoutControl";
            // 
            // textQuarters
            // 
            textQuarters.Location = new System.Drawing.Point(443, 24);
            textQuarters.Margin = new System.Windows.Forms.Padding(2);
            textQuarters.Name = "textQuarters";
            textQuarters.Size = new System.Drawing.Size(262, 431);
            textQuarters.StyleController = layoutControl;
            textQuarters.TabIndex = 5;
            // 
            // pictureBox
            // 
            pictureBox.Location = new System.Drawing.Point(8, 8);
            pictureBox.Margin = new System.Windows.Forms.Padding(2);
            pictureBox.Name = "pictureBox";
            pictureBox.Size = new System.Drawing.Size(433, 447);
            pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox.TabIndex = 4;
            pictureBox.TabStop = false;
            pictureBox.MouseDown += PictureBox_MouseDown;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlPictureBox, layoutControlTextQuarters });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            layoutControlGroup1.Size = new System.Drawing.Size(713, 463);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlPictureBox
            // 
            layoutControlPictureBox.Control = pictureBox;
            layoutControlPictureBox.Location = new System.Drawing.Point(0, 0);
            layoutControlPictureBox.Name = "layoutControlPictureBox";
            layoutControlPictureBox.Size = new System.Drawing.Size(435, 449);
            layoutControlPictureBox.TextSize = new System.Drawing.Size(0, 0);
            layoutControlPictureBox.TextVisible = false;
            // 
            // layoutControlTextQuarters
            // 
            layoutControlTextQuarters.Control = textQuarters;
            layoutControlTextQuarters.Location = new System.Drawing.Point(435, 0);
            layoutControlTextQuarters.Name = "layoutControlTextQuarters";
            layoutControlTextQuarters.Size = new System.Drawing.Size(264, 449);
            layoutControlTextQuarters.Text = "Quarters:";
            layoutControlTextQuarters.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlTextQuarters.TextSize = new System.Drawing.Size(47, 13);
            // 
            // QuarterEditorView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl);
            Name = "QuarterEditorView";
            Size = new System.Drawing.Size(713, 463);
            Load += QuarterEditorView_Load;
            ((System.ComponentModel.ISupportInitialize)mvvmContext).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl).EndInit();
            layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)textQuarters.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlPictureBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlTextQuarters).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.Utils.MVVM.MVVMContext mvvmContext;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraEditors.MemoEdit textQuarters;
        private System.Windows.Forms.PictureBox pictureBox;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlPictureBox;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlTextQuarters;
    }
}
