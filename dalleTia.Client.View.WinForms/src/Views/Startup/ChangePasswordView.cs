/*
 * Hosts the change-password editors, binds them to the view model once it is set, and shows a
 * strength rating as the new password changes. When placed in a dialog, it takes over the OK
 * button so the dialog closes only after the view model's UpdatePassword succeeds.
 */
using DevExpress.Utils.MVVM;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using dalleTia.Client.Model.Models.Startup;
using System;
using System.Linq;
using System.Windows.Forms;

namespace dalleTia.Client.View.WinForms.Views.Startup
{
  public partial class ChangePasswordView : BaseViewControl
  {
    public ChangePasswordView()
    {
      InitializeComponent();
    }


    private void InitializeBindings()
    {
      MVVMContextFluentAPI<ChangePasswordViewModel> fluent = mvvmContext.OfType<ChangePasswordViewModel>();

      fluent.SetBinding(edOldPassword, ed => ed.EditValue, m => m.OldPassword);
      fluent.SetBinding(edNewPassword, ed => ed.EditValue, m => m.NewPassword);
      fluent.SetBinding(edConfirmPassword, ed => ed.EditValue, m => m.ConfirmPassword);
    }

    private void ChangePasswordView_Load(object sender, EventArgs e)
    {
      if (mvvmContext.IsDesignMode) return;

      if (Parent is not XtraDialogForm frm) return;

      var xtraButton = frm.Controls
        .OfType<SimpleButton>()
        .Where(btn => btn.DialogResult == DialogResult.OK)
        .FirstOrDefault();
      if (xtraButton == null) return;

      // Clearing DialogResult stops the button from closing the dialog at once; BtnOK_Click sets
      // the form's result only after a successful update.
      xtraButton.DialogResult = DialogResult.None;
      xtraButton.Click += BtnOK_Click;
    }

    private void MvvmContext_ViewModelSet(object sender, ViewModelSetEventArgs e)
    {
      if (mvvmContext.IsDesignMode) return;
      // Bindings are made only once the view model is set, and are skipped at design time.
      InitializeBindings();
    }

    private void EdNewPassword_EditValueChanged(object sender, EventArgs e)
    {
      ChangePasswordViewModel.PasswordScore score = ChangePasswordViewModel.CheckStrength(Convert.ToString(edNewPassword.EditValue));
      // The score enum is cast to its integer value and shown as the rating.
      ratingControl.Rating = (int)score;
    }

    private async void BtnOK_Click(object sender, EventArgs e)
    {
      var frm = (XtraDialogForm)Parent;
      var btn = (SimpleButton)sender;

      btn.Cursor = Cursors.WaitCursor;
      try
      {
        // If this returns false the dialog stays open, and the finally block still resets the
        // cursor.
        if (await mvvmContext.GetViewModel<ChangePasswordViewModel>().UpdatePassword())
        {
          frm.DialogResult = DialogResult.OK;
        }
      }
      finally
      {
        btn.Cursor = Cursors.Default;
      }
    }
  }
}
