/*
 * Shows a tile grid of runsheets with a master runsheet picker and passes the user's choices to
 * MergeRunsheetsViewModel. Once the MVVM context sets the view model at run time,
 * InitializeBindings prepares the view model, registers the services it uses and binds the grid,
 * the master title and the wait indicator. The Space key and the option checks write straight into
 * the row objects and the view model flags.
 */
using System;
using DevExpress.Utils.MVVM;
using DevExpress.Utils.MVVM.Services;
using DevExpress.XtraEditors.Controls;
using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.Models.Runsheets;
using dalleTia.Client.View.WinForms.Extensions;
using dalleTia.Client.View.WinForms.Services;

namespace dalleTia.Client.View.WinForms.Views.Runsheets;

public partial class MergeRunsheetsView : BaseViewControl
{
  public MergeRunsheetsView()
  {
    this.InitializeComponent();
  }

  private void InitializeBindings()
  {
    var fluent = this.mvvmContext.OfType<MergeRunsheetsViewModel>();

    fluent.ViewModel!.InitializeBindings();

    this.mvvmContext.RegisterService(MessageBoxService.CreateXtraMessageBoxService());
    this.mvvmContext.RegisterService(DialogService.CreateXtraDialogService(this));
    // Gives the view model typed access to the runsheet grid.
    this.mvvmContext.RegisterService(new GridControlHelper<Runsheet>(this.gridRunsheets));

    fluent.SetBinding(this, v => v.Waiting, m => m.Waiting);

    fluent.SetObjectDataSourceBinding(this.bindingRunsheets, m => m.Runsheets, null);
    // Assumes MasterRunsheet is set and shows its Title in the read-only editor.
    fluent.SetBinding(this.textMasterRunsheet, ed => ed.Text, m => m.MasterRunsheet!.Title);
    // A click on the editor's button runs SelectMasterRunsheet with that button's Tag, as a
    // string, as the parameter. The null here only names the method.
    fluent.WithEvent<ButtonPressedEventArgs>(this.textMasterRunsheet, nameof(this.textMasterRunsheet.ButtonClick)).EventToCommand(m => m.SelectMasterRunsheet(null), x => (string?)x.Button.Tag);
  }

  /// <summary>
  /// The view model sets this one way, and it maps straight onto the splash wait dialog.
  /// </summary>
  [System.ComponentModel.Bindable(true, System.ComponentModel.BindingDirection.OneWay)]
  [System.ComponentModel.DesignerSerializationVisibility(
    System.ComponentModel.DesignerSerializationVisibility.Hidden)]
  public bool Waiting {
    get { return this.splashScreenManager.IsSplashFormVisible; }
    set { this.splashScreenManager.SetIsSplashFormVisible(value); }
  }

  private void MergeRunsheetsView_Load(object? sender, EventArgs e)
  {
    // Only at run time, and only when a dialog form hosts the control directly, is that dialog
    // made resizable.
    if (!this.mvvmContext.IsDesignMode)
    {
      if (this.Parent is DevExpress.XtraEditors.XtraDialogForm dialog)
      {
        dialog.MakeXtraDialogFormResizeableWithDelay();
      }
    }
  }

  /// <summary>
  /// Bindings wait for this event because the view model does not exist before it.
  /// </summary>
  private void MvvmContext_ViewModelSet(object sender, ViewModelSetEventArgs e)
  {
    if (!this.mvvmContext.IsDesignMode)
    {
      this.InitializeBindings();
    }
  }

  private void ViewRunsheets_KeyDown(object? sender, System.Windows.Forms.KeyEventArgs e)
  {
    if (e.KeyCode == System.Windows.Forms.Keys.Space)
    {
      int rowHandle = this.viewRunsheets.FocusedRowHandle;
      // If no row is focused or the row is not a Runsheet, the key does nothing.
      var row = this.viewRunsheets.GetRow(rowHandle) as Runsheet;

      if (row is not null)
      {
        row.Selected = !row.Selected;
        // Selected is changed on the object, so the tile is redrawn by hand.
        this.viewRunsheets.RefreshRow(rowHandle);
      }
    }
  }

  private void CheckedListOptions_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
  {
    var fluent = this.mvvmContext.OfType<MergeRunsheetsViewModel>();

    // e.State holds the new check state. An item value matching no case changes nothing.
    switch (Convert.ToString(this.checkedListOptions.Items[e.Index].Value))
    {
      case "CloseSearches": { fluent.ViewModel.CloseSearches = e.State == System.Windows.Forms.CheckState.Checked; break; }
      case "MergeNotes": { fluent.ViewModel.MergeNotes = e.State == System.Windows.Forms.CheckState.Checked; break; }
      case "MergeSearches": { fluent.ViewModel.MergeSearches = e.State == System.Windows.Forms.CheckState.Checked; break; }
      case "MergeFolders": { fluent.ViewModel.MergeFolders = e.State == System.Windows.Forms.CheckState.Checked; break; }
    }
  }
}
