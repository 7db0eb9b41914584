namespace dalleTia.Client.View.WinForms.Views.Startup {
    partial class RateNotificationVew {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RateNotificationVew));
            this.mvvmContext = new DevExpress.Utils.MVVM.MVVMContext(this.components);
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.labelMessage = new DevExpress.XtraEditors.LabelControl();
            this.labelPermitPrintImages = new DevExpress.XtraEditors.LabelControl();
            this.labelPermitPrintRunsheets = new DevExpress.XtraEditors.LabelControl();
            this.labelRatePerInterval = new DevExpress.XtraEditors.LabelControl();
            this.labeIntervalMinutes = new DevExpress.XtraEditors.LabelControl();
            this.labelOwner = new DevExpress.XtraEditors.LabelControl();
            this.labelPublished = new DevExpress.XtraEditors.LabelControl();
            this.labelCaption = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutCaption = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutPublished = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutOwner = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutIntervalMinutes = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutRatePerInterval = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutPermitPrintRunsheets = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutPermitPrintIamges = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutMessage = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnUsageInfo = new DevExpress.XtraEditors.SimpleButton();
            this.layoutUsageInfo = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCaption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPublished)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOwner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutIntervalMinutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRatePerInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPermitPrintRunsheets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPermitPrintIamges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutUsageInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // mvvmContext
            // 
            this.mvvmContext.ContainerControl = this;
            this.mvvmContext.ViewModelType = typeof(dalleTia.Client.Model.Models.Startup.RateNotificationViewModel);
            this.mvvmContext.ViewModelSet += new DevExpress.Utils.MVVM.ViewModelSetEventHandler(this.MvvmContext_ViewModelSet);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.btnUsageInfo);
            this.layoutControl.Controls.Add(this.labelMessage);
            this.layoutControl.Controls.Add(this.labelPermitPrintImages);
            this.layoutControl.Controls.Add(this.labelPermitPrintRunsheets);
            this.layoutControl.Controls.Add(this.labelRatePerInterval);
            this.layoutControl.Controls.Add(this.labeIntervalMinutes);
            this.layoutControl.Controls.Add(this.labelOwner);
            this.layoutControl.Controls.Add(this.labelPublished);
            this.layoutControl.Controls.Add(this.labelCaption);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1791, 266, 650, 400);
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(301, 202);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl1";
            // 
            // labelMessage
            // 
            this.labelMessage.Appearance.FontSizeDelta = 1;
            this.labelMessage.Appearance.Options.UseFont = true;
            this.labelMessage.Appearance.Options.UseTextOptions = true;
            this.labelMessage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelMessage.Location = new System.Drawing.Point(12, 150);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(277, 14);
            this.labelMessage.StyleController = this.layoutControl;
            this.labelMessage.TabIndex = 11;
            this.labelMessage.Text = "Do you want to continue?";
            // 
            // labelPermitPrintImages
            // 
            this.labelPermitPrintImages.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelPermitPrintImages.Location = new System.Drawing.Point(134, 133);
            this.labelPermitPrintImages.Name = "labelPermitPrintImages";
            this.labelPermitPrintImages.Size = new System.Drawing.Size(155, 13);
            this.labelPermitPrintImages.StyleController = this.layoutControl;
            this.labelPermitPrintImages.TabIndex = 10;
            // 
            // labelPermitPrintRunsheets
            // 
            this.labelPermitPrintRunsheets.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelPermitPrintRunsheets.Location = new System.Drawing.Point(134, 116);
            this.labelPermitPrintRunsheets.Name = "labelPermitPrintRunsheets";
            this.labelPermitPrintRunsheets.Size = new System.Drawing.Size(155, 13);
            this.labelPermitPrintRunsheets.StyleController = this.layoutControl;
            this.labelPermitPrintRunsheets.TabIndex = 9;
            // 
            // labelRatePerInterval
            // 
            this.labelRatePerInterval.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelRatePerInterval.Location = new System.Drawing.Point(134, 99);
            this.labelRatePerInterval.Name = "labelRatePerInterval";
            this.labelRatePerInterval.Size = new System.Drawing.Size(155, 13);
            this.labelRatePerInterval.StyleController = this.layoutControl;
            this.labelRatePerInterval.TabIndex = 8;
            // 
            // labeIntervalMinutes
            // 
            this.labeIntervalMinutes.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labeIntervalMinutes.Location = new System.Drawing.Point(134, 82);
            this.labeIntervalMinutes.Name = "labeIntervalMinutes";
            this.labeIntervalMinutes.Size = new System.Drawing.Size(155, 13);
            this.labeIntervalMinutes.StyleController = this.layoutControl;
            this.labeIntervalMinutes.TabIndex = 7;
            // 
            // labelOwner
            // 
            this.labelOwner.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelOwner.Location = new System.Drawing.Point(134, 65);
            this.labelOwner.Name = "labelOwner";
            this.labelOwner.Size = new System.Drawing.Size(155, 13);
            this.labelOwner.StyleController = this.layoutControl;
            this.labelOwner.TabIndex = 6;
            // 
            // labelPublished
            // 
            this.labelPublished.Location = new System.Drawing.Point(134, 48);
            this.labelPublished.Name = "labelPublished";
            this.labelPublished.Size = new System.Drawing.Size(155, 13);
            this.labelPublished.StyleController = this.layoutControl;
            this.labelPublished.TabIndex = 5;
            // 
            // labelCaption
            // 
            this.labelCaption.Appearance.FontSizeDelta = 4;
            this.labelCaption.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.labelCaption.Appearance.Options.UseFont = true;
            this.labelCaption.Appearance.Options.UseTextOptions = true;
            this.labelCaption.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelCaption.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelCaption.Location = new System.Drawing.Point(12, 25);
            this.labelCaption.Name = "labelCaption";
            this.labelCaption.Size = new System.Drawing.Size(277, 19);
            this.labelCaption.StyleController = this.layoutControl;
            this.labelCaption.TabIndex = 4;
            this.labelCaption.Text = "Rates for ...";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutCaption,
            this.emptySpaceItem1,
            this.layoutPublished,
            this.layoutOwner,
            this.layoutIntervalMinutes,
            this.layoutRatePerInterval,
            this.layoutPermitPrintRunsheets,
            this.layoutPermitPrintIamges,
            this.emptySpaceItem2,
            this.layoutMessage,
            this.layoutUsageInfo});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(301, 202);
            this.Root.TextVisible = false;
            // 
            // layoutCaption
            // 
            this.layoutCaption.Control = this.labelCaption;
            this.layoutCaption.Location = new System.Drawing.Point(0, 13);
            this.layoutCaption.Name = "layoutCaption";
            this.layoutCaption.Size = new System.Drawing.Size(281, 23);
            this.layoutCaption.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(140, 156);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(141, 26);
            // 
            // layoutPublished
            // 
            this.layoutPublished.AppearanceItemCaption.BackColor = System.Drawing.Color.White;
            this.layoutPublished.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutPublished.AppearanceItemCaption.Options.UseBackColor = true;
            this.layoutPublished.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutPublished.Control = this.labelPublished;
            this.layoutPublished.Location = new System.Drawing.Point(0, 36);
            this.layoutPublished.Name = "layoutPublished";
            this.layoutPublished.Size = new System.Drawing.Size(281, 17);
            this.layoutPublished.Text = "Published:";
            this.layoutPublished.TextSize = new System.Drawing.Size(110, 13);
            // 
            // layoutOwner
            // 
            this.layoutOwner.AppearanceItemCaption.BackColor = System.Drawing.Color.White;
            this.layoutOwner.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutOwner.AppearanceItemCaption.Options.UseBackColor = true;
            this.layoutOwner.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutOwner.Control = this.labelOwner;
            this.layoutOwner.Location = new System.Drawing.Point(0, 53);
            this.layoutOwner.Name = "layoutOwner";
            this.layoutOwner.Size = new System.Drawing.Size(281, 17);
            this.layoutOwner.Text = "Owner:";
            this.layoutOwner.TextSize = new System.Drawing.Size(110, 13);
            // 
            // layoutIntervalMinutes
            // 
            this.layoutIntervalMinutes.AppearanceItemCaption.BackColor = System.Drawing.Color.White;
            this.layoutIntervalMinutes.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutIntervalMinutes.AppearanceItemCaption.Options.UseBackColor = true;
            this.layoutIntervalMinutes.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutIntervalMinutes.Control = this.labeIntervalMinutes;
            this.layoutIntervalMinutes.Location = new System.Drawing.Point(0, 70);
            this.layoutIntervalMinutes.Name = "layoutIntervalMinutes";
            this.layoutIntervalMinutes.Size = new System.Drawing.Size(281, 17);
            this.layoutIntervalMinutes.Text = "Interval, minutes:";
            this.layoutIntervalMinutes.TextSize = new System.Drawing.Size(110, 13);
            // 
            // layoutRatePerInterval
            // 
            this.layoutRatePerInterval.AppearanceItemCaption.BackColor = System.Drawing.Color.White;
            this.layoutRatePerInterval.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutRatePerInterval.AppearanceItemCaption.Options.UseBackColor = true;
            this.layoutRatePerInterval.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutRatePerInterval.Control = this.labelRatePerInterval;
            this.layoutRatePerInterval.Location = new System.Drawing.Point(0, 87);
            this.layoutRatePerInterval.Name = "layoutRatePerInterval";
            this.layoutRatePerInterval.Size = new System.Drawing.Size(281, 17);
            this.layoutRatePerInterval.Text = "Rate per interval:";
            this.layoutRatePerInterval.TextSize = new System.Drawing.Size(110, 13);
            // 
            // layoutPermitPrintRunsheets
            // 
            this.layoutPermitPrintRunsheets.AppearanceItemCaption.BackColor = System.Drawing.Color.White;
            this.layoutPermitPrintRunsheets.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutPermitPrintRunsheets.AppearanceItemCaption.Options.UseBackColor = true;
            this.layoutPermitPrintRunsheets.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutPermitPrintRunsheets.Control = this.labelPermitPrintRunsheets;
            this.layoutPermitPrintRunsheets.Location = new System.Drawing.Point(0, 104);
            this.layoutPermitPrintRunsheets.Name = "layoutPermitPrintRunsheets";
            this.layoutPermitPrintRunsheets.Size = new System.Drawing.Size(281, 17);
            this.layoutPermitPrintRunsheets.Text = "Permit print runsheets:";
            this.layoutPermitPrintRunsheets.TextSize = new System.Drawing.Size(110, 13);
            // 
            // layoutPermitPrintIamges
            // 
            this.layoutPermitPrintIamges.AppearanceItemCaption.BackColor = System.Drawing.Color.White;
            this.layoutPermitPrintIamges.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutPermitPrintIamges.AppearanceItemCaption.Options.UseBackColor = true;
            this.layoutPermitPrintIamges.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutPermitPrintIamges.Control = this.labelPermitPrintImages;
            this.layoutPermitPrintIamges.Location = new System.Drawing.Point(0, 121);
            this.layoutPermitPrintIamges.Name = "layoutPermitPrintIamges";
            this.layoutPermitPrintIamges.Size = new System.Drawing.Size(281, 17);
            this.layoutPermitPrintIamges.Text = "Permit print images:";
            this.layoutPermitPrintIamges.TextSize = new System.Drawing.Size(110, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(281, 13);
            // 
            // layoutMessage
            // 
            this.layoutMessage.Control = this.labelMessage;
            this.layoutMessage.Location = new System.Drawing.Point(0, 138);
            this.layoutMessage.Name = "layoutMessage";
            this.layoutMessage.Size = new System.Drawing.Size(281, 18);
            this.layoutMessage.TextVisible = false;
            // 
            // btnUsageInfo
            // 
            this.btnUsageInfo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUsageInfo.ImageOptions.Image")));
            this.btnUsageInfo.Location = new System.Drawing.Point(12, 168);
            this.btnUsageInfo.Name = "btnUsageInfo";
            this.btnUsageInfo.Size = new System.Drawing.Size(136, 22);
            this.btnUsageInfo.StyleController = this.layoutControl;
            this.btnUsageInfo.TabIndex = 12;
            this.btnUsageInfo.Text = "Usage Info";
            this.btnUsageInfo.ToolTip = "Show Usage Info";
            // 
            // layoutUsageInfo
            // 
            this.layoutUsageInfo.Control = this.btnUsageInfo;
            this.layoutUsageInfo.Location = new System.Drawing.Point(0, 156);
            this.layoutUsageInfo.Name = "layoutUsageInfo";
            this.layoutUsageInfo.Size = new System.Drawing.Size(140, 26);
            this.layoutUsageInfo.TextVisible = false;
            // 
            // RateNotificationVew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "RateNotificationVew";
            this.Size = new System.Drawing.Size(301, 202);
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCaption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPublished)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOwner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutIntervalMinutes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRatePerInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPermitPrintRunsheets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPermitPrintIamges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutUsageInfo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.MVVM.MVVMContext mvvmContext;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.LabelControl labelPublished;
        private DevExpress.XtraEditors.LabelControl labelCaption;
        private DevExpress.XtraLayout.LayoutControlItem layoutCaption;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutPublished;
        private DevExpress.XtraEditors.LabelControl labeIntervalMinutes;
        private DevExpress.XtraEditors.LabelControl labelOwner;
        private DevExpress.XtraLayout.LayoutControlItem layoutOwner;
        private DevExpress.XtraLayout.LayoutControlItem layoutIntervalMinutes;
        private DevExpress.XtraEditors.LabelControl labelRatePerInterval;
        private DevExpress.XtraLayout.LayoutControlItem layoutRatePerInterval;
        private DevExpress.XtraEditors.LabelControl labelPermitPrintRunsheets;
        private DevExpress.XtraLayout.LayoutControlItem layoutPermitPrintRunsheets;
        private DevExpress.XtraEditors.LabelControl labelPermitPrintImages;
        private DevExpress.XtraLayout.LayoutControlItem layoutPermitPrintIamges;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.LabelControl labelMessage;
        private DevExpress.XtraLayout.LayoutControlItem layoutMessage;
        private DevExpress.XtraEditors.SimpleButton btnUsageInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutUsageInfo;
    }
}
