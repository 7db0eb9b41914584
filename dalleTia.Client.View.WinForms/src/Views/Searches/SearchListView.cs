/*
 * Lists saved runsheet search descriptions in a read-only grid where rows are picked with
 * checkboxes, shows the current row's description text beside it, and binds a delete command to
 * the button. Bindings are wired only once the MVVM context sets a view model at runtime, never in
 * the designer. The view model's Waiting flag drives a wait dialog.
 */
using DevExpress.Utils;
using DevExpress.Utils.MVVM;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout.Utils;
using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.Models.Searches;
using dalleTia.Client.View.WinForms.Extensions;
using dalleTia.Client.View.WinForms.Services;
using dalleTia.Client.View.WinForms.Views;
using System.ComponentModel;

namespace dalleTia.Client.View.WinForms.Views.Searches;

public partial class SearchListView : BaseViewControl {
    #region Initialization
    public SearchListView() {
        InitializeComponent();
        this.AdjustSizeForMonitor();
    }

    void InitializeBindings() {
        var fluentAPI = mvvmContext.OfType<SearchListViewModel>();
        // Lets the view model prepare its own state before the view binds to its Searches
        // collection.
        fluentAPI.ViewModel.InitializeBindings();
        mvvmContext.RegisterService(DevExpress.Utils.MVVM.Services.DialogService.CreateXtraDialogService(this));
        // Exposes the grid to the view model as a registered service.
        mvvmContext.RegisterService(new GridControlHelper<RunsheetSearchDescription>(gridSearches));
        fluentAPI.SetObjectDataSourceBinding(bindingSearches, m => m.Searches);
        // One-way binding: the view model's Waiting value is pushed into this view.
        fluentAPI.SetBinding(this, v => v.Waiting, m => m.Waiting);
        fluentAPI.BindCommand(btnDeleteSearches, m => m.DeleteSearches());
    }
    #endregion
    #region SplashScreen
    [Bindable(true, BindingDirection.OneWay)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool Waiting {
        // Reports the live splash visibility instead of keeping its own field.
        get { return splashScreenManager.IsSplashFormVisible; }
        set { splashScreenManager.SetIsSplashFormVisible(value); }
    }
    #endregion
    #region Events
    private void SearchListView_Load(object sender, System.EventArgs e) {
        if (!mvvmContext.IsDesignMode) {
            // Resizing is enabled only when this view sits directly inside an XtraDialogForm.
            if (Parent is XtraDialogForm xtraDialogForm)
                xtraDialogForm.MakeXtraDialogFormResizeableWithDelay();
        }
    }
    private void MvvmContext_ViewModelSet(object sender, ViewModelSetEventArgs e) {
        // Skipping this in design mode keeps the designer from creating runtime bindings and
        // services.
        if (!mvvmContext.IsDesignMode) {
            InitializeBindings();
        }
    }

    #endregion

}
