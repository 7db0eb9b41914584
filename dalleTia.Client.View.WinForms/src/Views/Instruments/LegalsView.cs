/*
 * Shows the legal properties of the LegalsViewModel in a grid through the DevExpress MVVM context.
 * When the control loads, it has the view model set up its own bindings, registers a grid helper
 * service for the grid, and binds the binding source to LegalProperties.
 */
#nullable disable
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using dalleTia.Client.Model.Models.Instruments;
using dalleTia.Client.View.WinForms.Code;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils.MVVM;
using DevExpress.Utils.MVVM.UI;
using DevExpress.XtraGrid.Views.Grid;
using dalleTia.Client.Model.DataSets.Runsheets;

namespace dalleTia.Client.View.WinForms.Views.Instruments;

[ViewType(typeof(LegalsViewModel))]
public partial class LegalsView : XtraUserControl, ISupportViewModel
{
    public LegalsView() => InitializeComponent();

    public static bool CanMinorEdit => false;

    private void InitializeBindings()
    {
        var fluentAPI = mvvmContext.OfType<LegalsViewModel>();
    
        fluentAPI.ViewModel.InitializeBindings();
    
        mvvmContext.RegisterService(new Services.GridControlHelper<LegalProperty>(gridLegals));

        fluentAPI.SetObjectDataSourceBinding(bindingLegals, m => m.LegalProperties);
    }

    private void LegalsView_Load(object sender, EventArgs e)
    {
        // Skipped in the designer, so design time creates no bindings or service registration.
        if(!mvvmContext.IsDesignMode)
            InitializeBindings();
    }

    /// <summary>
    /// Fetched from the MVVM context on each access rather than kept in a field.
    /// </summary>
    public object ViewModel => this.mvvmContext.GetViewModel<LegalsViewModel>();
}
