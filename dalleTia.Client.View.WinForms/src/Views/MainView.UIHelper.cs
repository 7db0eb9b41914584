/*
 * Lets the view model close the main form and ask whether it is disposed through its helper
 * interface, and supplies a bar localizer that overrides one string.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Localization;
using DevExpress.Utils.MVVM;
using dalleTia.Client.Model.Models;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using dalleTia.Client.Model.Manuals;

namespace dalleTia.Client.View.WinForms.Views
{
  public partial class MainView : RibbonForm, MainViewModel.IUIHelper
  {
    void MainViewModel.IUIHelper.Close()
    {
      Close();
    }
    bool MainViewModel.IUIHelper.IsDisposed
    {
      get { return IsDisposed; }
    }

    // Custom localizer to override the search box placeholder
    private class CustomBarLocalizer : BarLocalizer
    {
      public override string GetLocalizedString(BarString id)
      {
        // Only the search control's placeholder text is replaced; every other id falls through to
        // the stock text.
        if (id == BarString.SearchControlDefaultText)
          return "Search existing features";
        return base.GetLocalizedString(id);
      }
    }

  }
}
