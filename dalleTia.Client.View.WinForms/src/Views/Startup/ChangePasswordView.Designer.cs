using System.Windows.Forms;

namespace dalleTia.Client.View.WinForms.Views.Startup
{
  partial class ChangePasswordView
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private DevExpress.Utils.MVVM.MVVMContext mvvmContext;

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
      this.components = new System.ComponentModel.Container();
      DevExpress.XtraEditors.DXErrorProvider.CompareAgainstControlValidationRule compareAgainstControlValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.CompareAgainstControlValidationRule();
      this.edNewPassword = new DevExpress.XtraEditors.TextEdit();
      this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
      this.ratingControl = new DevExpress.XtraEditors.RatingControl();
      this.edConfirmPassword = new DevExpress.XtraEditors.TextEdit();
      this.edOldPassword = new DevExpress.XtraEditors.TextEdit();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutOldPassword = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutNewPassword = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutConfirmPassword = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutRating = new DevExpress.XtraLayout.LayoutControlItem();
      this.mvvmContext = new DevExpress.Utils.MVVM.MVVMContext(this.components);
      this.dxValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.edNewPassword.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
      this.layoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ratingControl.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.edConfirmPassword.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.edOldPassword.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutOldPassword)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutNewPassword)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutConfirmPassword)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutRating)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // edNewPassword
      // 
      this.edNewPassword.Location = new System.Drawing.Point(108, 36);
      this.edNewPassword.Name = "edNewPassword";
      this.edNewPassword.Properties.PasswordChar = '*';
      this.edNewPassword.Size = new System.Drawing.Size(337, 20);
      this.edNewPassword.StyleController = this.layoutControl;
      this.edNewPassword.TabIndex = 5;
      this.edNewPassword.EditValueChanged += new System.EventHandler(this.EdNewPassword_EditValueChanged);
      // 
      // layoutControl
      // 
      this.layoutControl.Controls.Add(this.ratingControl);
      this.layoutControl.Controls.Add(this.edConfirmPassword);
      this.layoutControl.Controls.Add(this.edNewPassword);
      this.layoutControl.Controls.Add(this.edOldPassword);
      this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl.Location = new System.Drawing.Point(0, 0);
      this.layoutControl.Name = "layoutControl";
      this.layoutControl.Root = this.Root;
      this.layoutControl.Size = new System.Drawing.Size(457, 113);
      this.layoutControl.TabIndex = 0;
      // 
      // ratingControl
      // 
      this.ratingControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.ratingControl.Location = new System.Drawing.Point(108, 84);
      this.ratingControl.Name = "ratingControl";
      this.ratingControl.Rating = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.ratingControl.Size = new System.Drawing.Size(92, 16);
      this.ratingControl.StyleController = this.layoutControl;
      this.ratingControl.TabIndex = 7;
      this.ratingControl.Text = "ratingControl1";
      // 
      // edConfirmPassword
      // 
      this.edConfirmPassword.Location = new System.Drawing.Point(108, 60);
      this.edConfirmPassword.Name = "edConfirmPassword";
      this.edConfirmPassword.Properties.PasswordChar = '*';
      this.edConfirmPassword.Size = new System.Drawing.Size(337, 20);
      this.edConfirmPassword.StyleController = this.layoutControl;
      this.edConfirmPassword.TabIndex = 6;
      compareAgainstControlValidationRule1.CompareControlOperator = DevExpress.XtraEditors.DXErrorProvider.CompareControlOperator.Equals;
      compareAgainstControlValidationRule1.Control = this.edNewPassword;
      compareAgainstControlValidationRule1.ErrorText = "Password is not the same as New Password";
      compareAgainstControlValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
      this.dxValidationProvider.SetValidationRule(this.edConfirmPassword, compareAgainstControlValidationRule1);
      // 
      // edOldPassword
      // 
      this.edOldPassword.Location = new System.Drawing.Point(108, 12);
      this.edOldPassword.Name = "edOldPassword";
      this.edOldPassword.Properties.PasswordChar = '*';
      this.edOldPassword.Size = new System.Drawing.Size(337, 20);
      this.edOldPassword.StyleController = this.layoutControl;
      this.edOldPassword.TabIndex = 4;
      // 
      // Root
      // 
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutOldPassword,
            this.layoutNewPassword,
            this.layoutConfirmPassword,
            this.layoutRating});
      this.Root.Name = "Root";
      this.Root.Size = new System.Drawing.Size(457, 113);
      this.Root.TextVisible = false;
      // 
      // layoutOldPassword
      // 
      this.layoutOldPassword.Control = this.edOldPassword;
      this.layoutOldPassword.Location = new System.Drawing.Point(0, 0);
      this.layoutOldPassword.Name = "layoutOldPassword";
      this.layoutOldPassword.Size = new System.Drawing.Size(437, 24);
      this.layoutOldPassword.Text = "Current password: ";
      this.layoutOldPassword.TextSize = new System.Drawing.Size(93, 13);
      // 
      // layoutNewPassword
      // 
      this.layoutNewPassword.Control = this.edNewPassword;
      this.layoutNewPassword.Location = new System.Drawing.Point(0, 24);
      this.layoutNewPassword.Name = "layoutNewPassword";
      this.layoutNewPassword.Size = new System.Drawing.Size(437, 24);
      this.layoutNewPassword.Text = "New password: ";
      this.layoutNewPassword.TextSize = new System.Drawing.Size(93, 13);
      // 
      // layoutConfirmPassword
      // 
      this.layoutConfirmPassword.Control = this.edConfirmPassword;
      this.layoutConfirmPassword.Location = new System.Drawing.Point(0, 48);
      this.layoutConfirmPassword.Name = "layoutConfirmPassword";
      this.layoutConfirmPassword.Size = new System.Drawing.Size(437, 24);
      this.layoutConfirmPassword.Text = "Confirm password: ";
      this.layoutConfirmPassword.TextSize = new System.Drawing.Size(93, 13);
      // 
      // layoutRating
      // 
      this.layoutRating.Control = this.ratingControl;
      this.layoutRating.Location = new System.Drawing.Point(0, 72);
      this.layoutRating.Name = "layoutRating";
      this.layoutRating.Size = new System.Drawing.Size(437, 21);
      this.layoutRating.Text = "Strength: ";
      this.layoutRating.TextSize = new System.Drawing.Size(93, 13);
      // 
      // mvvmContext
      // 
      this.mvvmContext.ContainerControl = this;
      this.mvvmContext.ViewModelType = typeof(dalleTia.Client.Model.Models.Startup.ChangePasswordViewModel);
      this.mvvmContext.ViewModelSet += new DevExpress.Utils.MVVM.ViewModelSetEventHandler(this.MvvmContext_ViewModelSet);
      // 
      // ChangePasswordView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.layoutControl);
      this.Name = "ChangePasswordView";
      this.Size = new System.Drawing.Size(457, 113);
      this.Load += new System.EventHandler(this.ChangePasswordView_Load);
      ((System.ComponentModel.ISupportInitialize)(this.edNewPassword.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
      this.layoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ratingControl.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.edConfirmPassword.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.edOldPassword.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutOldPassword)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutNewPassword)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutConfirmPassword)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutRating)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
    private DevExpress.XtraLayout.LayoutControl layoutControl;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraEditors.TextEdit edConfirmPassword;
    private DevExpress.XtraEditors.TextEdit edNewPassword;
    private DevExpress.XtraEditors.TextEdit edOldPassword;
    private DevExpress.XtraLayout.LayoutControlItem layoutOldPassword;
    private DevExpress.XtraLayout.LayoutControlItem layoutNewPassword;
    private DevExpress.XtraLayout.LayoutControlItem layoutConfirmPassword;
    private DevExpress.XtraEditors.RatingControl ratingControl;
    private DevExpress.XtraLayout.LayoutControlItem layoutRating;
    private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider;
  }
}
