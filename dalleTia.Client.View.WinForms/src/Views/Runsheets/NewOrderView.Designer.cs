namespace dalleTia.Client.View.WinForms.Views.Runsheets
{
    partial class NewOrderView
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
            layoutControl = new DevExpress.XtraLayout.LayoutControl();
            textRunsheetName = new DevExpress.XtraEditors.TextEdit();
            textAmount = new DevExpress.XtraEditors.TextEdit();
            textAddress = new DevExpress.XtraEditors.TextEdit();
            textLegal = new DevExpress.XtraEditors.TextEdit();
            textBuyer = new DevExpress.XtraEditors.TextEdit();
            textSeller = new DevExpress.XtraEditors.TextEdit();
            textType = new DevExpress.XtraEditors.TextEdit();
            textDescription = new DevExpress.XtraEditors.TextEdit();
            textFileNumber = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutFileNumber = new DevExpress.XtraLayout.LayoutControlItem();
            layoutDescription = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlGroupDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutType = new DevExpress.XtraLayout.LayoutControlItem();
            layoutSeller = new DevExpress.XtraLayout.LayoutControlItem();
            layoutBuyer = new DevExpress.XtraLayout.LayoutControlItem();
            layoutLegal = new DevExpress.XtraLayout.LayoutControlItem();
            layoutAddress = new DevExpress.XtraLayout.LayoutControlItem();
            layoutAmount = new DevExpress.XtraLayout.LayoutControlItem();
            layoutRunsheetName = new DevExpress.XtraLayout.LayoutControlItem();
            mvvmContext = new DevExpress.Utils.MVVM.MVVMContext(components);
            dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)layoutControl).BeginInit();
            layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)textRunsheetName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textAmount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textAddress.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textLegal.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textBuyer.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textSeller.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textDescription.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textFileNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutFileNumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutDescription).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupDetails).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutSeller).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutBuyer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutLegal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutAddress).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutAmount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutRunsheetName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mvvmContext).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dxErrorProvider).BeginInit();
            SuspendLayout();
            // 
            // layoutControl
            // 
            layoutControl.Controls.Add(textRunsheetName);
            layoutControl.Controls.Add(textAmount);
            layoutControl.Controls.Add(textAddress);
            layoutControl.Controls.Add(textLegal);
            layoutControl.Controls.Add(textBuyer);
            layoutControl.Controls.Add(textSeller);
            layoutControl.Controls.Add(textType);
            layoutControl.Controls.Add(textDescription);
            layoutControl.Controls.Add(textFileNumber);
            layoutControl.Dock = DockStyle.Fill;
            layoutControl.Location = new System.Drawing.Point(0, 0);
            layoutControl.Name = "layoutControl";
            layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2345, 751, 650, 400);
            layoutControl.Root = layoutControlGroupMain;
            layoutControl.Size = new System.Drawing.Size(360, 327);
            layoutControl.TabIndex = 0;
            // 
            // textRunsheetName
            // 
            textRunsheetName.Location = new System.Drawing.Point(104, 36);
            textRunsheetName.Name = "textRunsheetName";
            textRunsheetName.Size = new System.Drawing.Size(244, 20);
            textRunsheetName.StyleController = layoutControl;
            textRunsheetName.TabIndex = 12;
            // 
            // textAmount
            // 
            textAmount.Location = new System.Drawing.Point(116, 237);
            textAmount.Name = "textAmount";
            textAmount.Size = new System.Drawing.Size(220, 20);
            textAmount.StyleController = layoutControl;
            textAmount.TabIndex = 11;
            // 
            // textAddress
            // 
            textAddress.Location = new System.Drawing.Point(116, 213);
            textAddress.Name = "textAddress";
            textAddress.Size = new System.Drawing.Size(220, 20);
            textAddress.StyleController = layoutControl;
            textAddress.TabIndex = 10;
            // 
            // textLegal
            // 
            textLegal.Location = new System.Drawing.Point(116, 189);
            textLegal.Name = "textLegal";
            textLegal.Size = new System.Drawing.Size(220, 20);
            textLegal.StyleController = layoutControl;
            textLegal.TabIndex = 9;
            // 
            // textBuyer
            // 
            textBuyer.Location = new System.Drawing.Point(116, 165);
            textBuyer.Name = "textBuyer";
            textBuyer.Size = new System.Drawing.Size(220, 20);
            textBuyer.StyleController = layoutControl;
            textBuyer.TabIndex = 8;
            // 
            // textSeller
            // 
            textSeller.Location = new System.Drawing.Point(116, 141);
            textSeller.Name = "textSeller";
            textSeller.Size = new System.Drawing.Size(220, 20);
            textSeller.StyleController = layoutControl;
            textSeller.TabIndex = 7;
            // 
            // textType
            // 
            textType.Location = new System.Drawing.Point(116, 117);
            textType.Name = "textType";
            textType.Size = new System.Drawing.Size(220, 20);
            textType.StyleController = layoutControl;
            textType.TabIndex = 6;
            // 
            // textDescription
            // 
            textDescription.Location = new System.Drawing.Point(104, 60);
            textDescription.Name = "textDescription";
            textDescription.Size = new System.Drawing.Size(244, 20);
            textDescription.StyleController = layoutControl;
            textDescription.TabIndex = 5;
            // 
            // textFileNumber
            // 
            textFileNumber.Location = new System.Drawing.Point(104, 12);
            textFileNumber.Name = "textFileNumber";
            textFileNumber.Size = new System.Drawing.Size(244, 20);
            textFileNumber.StyleController = layoutControl;
            textFileNumber.TabIndex = 4;
            // 
            // layoutControlGroupMain
            // 
            layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            layoutControlGroupMain.GroupBordersVisible = false;
            layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutFileNumber, layoutDescription, emptySpaceItem1, layoutControlGroupDetails, layoutRunsheetName });
            layoutControlGroupMain.Name = "layoutControlGroupMain";
            layoutControlGroupMain.Size = new System.Drawing.Size(360, 327);
            layoutControlGroupMain.TextVisible = false;
            // 
            // layoutFileNumber
            // 
            layoutFileNumber.Control = textFileNumber;
            layoutFileNumber.Location = new System.Drawing.Point(0, 0);
            layoutFileNumber.Name = "layoutFileNumber";
            layoutFileNumber.Size = new System.Drawing.Size(340, 24);
            layoutFileNumber.Text = "Order Name:";
            layoutFileNumber.TextSize = new System.Drawing.Size(80, 13);
            // 
            // layoutDescription
            // 
            layoutDescription.Control = textDescription;
            layoutDescription.Location = new System.Drawing.Point(0, 48);
            layoutDescription.Name = "layoutDescription";
            layoutDescription.Size = new System.Drawing.Size(340, 24);
            layoutDescription.Text = "Description:";
            layoutDescription.TextSize = new System.Drawing.Size(80, 13);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 261);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(340, 46);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupDetails
            // 
            layoutControlGroupDetails.ExpandButtonVisible = true;
            layoutControlGroupDetails.ExpandOnDoubleClick = true;
            layoutControlGroupDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutType, layoutSeller, layoutBuyer, layoutLegal, layoutAddress, layoutAmount });
            layoutControlGroupDetails.Location = new System.Drawing.Point(0, 72);
            layoutControlGroupDetails.Name = "layoutControlGroupDetails";
            layoutControlGroupDetails.Size = new System.Drawing.Size(340, 189);
            layoutControlGroupDetails.Text = "Advanced Options";
            // 
            // layoutType
            // 
            layoutType.Control = textType;
            layoutType.Location = new System.Drawing.Point(0, 0);
            layoutType.Name = "layoutType";
            layoutType.Size = new System.Drawing.Size(316, 24);
            layoutType.Text = "Type:";
            layoutType.TextSize = new System.Drawing.Size(80, 13);
            // 
            // layoutSeller
            // 
            layoutSeller.Control = textSeller;
            layoutSeller.Location = new System.Drawing.Point(0, 24);
            layoutSeller.Name = "layoutSeller";
            layoutSeller.Size = new System.Drawing.Size(316, 24);
            layoutSeller.Text = "Seller:";
            layoutSeller.TextSize = new System.Drawing.Size(80, 13);
            // 
            // layoutBuyer
            // 
            layoutBuyer.Control = textBuyer;
            layoutBuyer.Location = new System.Drawing.Point(0, 48);
            layoutBuyer.Name = "layoutBuyer";
            layoutBuyer.Size = new System.Drawing.Size(316, 24);
            layoutBuyer.Text = "Buyer:";
            layoutBuyer.TextSize = new System.Drawing.Size(80, 13);
            // 
            // layoutLegal
            // 
            layoutLegal.Control = textLegal;
            layoutLegal.Location = new System.Drawing.Point(0, 72);
            layoutLegal.Name = "layoutLegal";
            layoutLegal.Size = new System.Drawing.Size(316, 24);
            layoutLegal.Text = "Legal:";
            layoutLegal.TextSize = new System.Drawing.Size(80, 13);
            // 
            // layoutAddress
            // 
            layoutAddress.Control = textAddress;
            layoutAddress.Location = new System.Drawing.Point(0, 96);
            layoutAddress.Name = "layoutAddress";
            layoutAddress.Size = new System.Drawing.Size(316, 24);
            layoutAddress.Text = "Address:";
            layoutAddress.TextSize = new System.Drawing.Size(80, 13);
            // 
            // layoutAmount
            // 
            layoutAmount.Control = textAmount;
            layoutAmount.Location = new System.Drawing.Point(0, 120);
            layoutAmount.Name = "layoutAmount";
            layoutAmount.Size = new System.Drawing.Size(316, 24);
            layoutAmount.Text = "Amount:";
            layoutAmount.TextSize = new System.Drawing.Size(80, 13);
            // 
            // layoutRunsheetName
            // 
            layoutRunsheetName.Control = textRunsheetName;
            layoutRunsheetName.Location = new System.Drawing.Point(0, 24);
            layoutRunsheetName.Name = "layoutRunsheetName";
            layoutRunsheetName.Size = new System.Drawing.Size(340, 24);
            layoutRunsheetName.Text = "Runsheet Name:";
            layoutRunsheetName.TextSize = new System.Drawing.Size(80, 13);
            // 
            // mvvmContext
            // 
            mvvmContext.ContainerControl = this;
            mvvmContext.ViewModelType = typeof(dalleTia.Client.Model.Models.Runsheets.NewOrderViewModel);
            mvvmContext.ViewModelSet += MvvmContext_ViewModelSet;
            // 
            // dxErrorProvider
            // 
            dxErrorProvider.ContainerControl = this;
            // 
            // NewOrderView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl);
            Name = "NewOrderView";
            Size = new System.Drawing.Size(360, 327);
            Load += NewOrderView_Load;
            ((System.ComponentModel.ISupportInitialize)layoutControl).EndInit();
            layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)textRunsheetName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textAmount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textAddress.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textLegal.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textBuyer.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textSeller.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textDescription.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textFileNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutFileNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutDescription).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupDetails).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutType).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutSeller).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutBuyer).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutLegal).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutAddress).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutAmount).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutRunsheetName).EndInit();
            ((System.ComponentModel.ISupportInitialize)mvvmContext).EndInit();
            ((System.ComponentModel.ISupportInitialize)dxErrorProvider).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.Utils.MVVM.MVVMContext mvvmContext;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraEditors.TextEdit textDescription;
        private DevExpress.XtraEditors.TextEdit textFileNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutFileNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutDescription;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.TextEdit textAmount;
        private DevExpress.XtraEditors.TextEdit textAddress;
        private DevExpress.XtraEditors.TextEdit textLegal;
        private DevExpress.XtraEditors.TextEdit textBuyer;
        private DevExpress.XtraEditors.TextEdit textSeller;
        private DevExpress.XtraEditors.TextEdit textType;
        private DevExpress.XtraLayout.LayoutControlItem layoutType;
        private DevExpress.XtraLayout.LayoutControlItem layoutSeller;
        private DevExpress.XtraLayout.LayoutControlItem layoutBuyer;
        private DevExpress.XtraLayout.LayoutControlItem layoutLegal;
        private DevExpress.XtraLayout.LayoutControlItem layoutAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutAmount;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDetails;
        private DevExpress.XtraEditors.TextEdit textRunsheetName;
        private DevExpress.XtraLayout.LayoutControlItem layoutRunsheetName;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
    }
}
