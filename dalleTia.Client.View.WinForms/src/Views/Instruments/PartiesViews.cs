/*
 * Grid views for an instrument's grantors and grantees share one base class. Its constructor
 * builds a read-only grid whose check-box column follows each party's Selected flag. On Load,
 * outside the designer, it readies the view model, registers a grid helper as a service and then
 * lets the subclass bind its list. Each subclass only picks which list of its view model to bind.
 */
using DevExpress.Utils.MVVM;
using DevExpress.Utils.MVVM.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.Models.Instruments;
using dalleTia.Client.View.WinForms.Code;
using dalleTia.Client.View.WinForms.Services;

namespace dalleTia.Client.View.WinForms.Views.Instruments;

/// <summary>
/// A read-only list of the focused instrument's parties (grantors or grantees) by name, with a
/// check-box selector, as LegalsView shows legals.
/// </summary>
public abstract class PartiesView<TViewModel, TParty> : XtraUserControl, ISupportViewModel where TViewModel : class where TParty : Party, new()
{
	protected readonly MVVMContext mvvmContext;
	private readonly GridControl gridParties = new GridControl { Dock = DockStyle.Fill };
	private readonly BindingSource bindingParties = new BindingSource();

	protected PartiesView()
	{
		// The MVVM context provides the TViewModel instance that ViewModel below returns.
		mvvmContext = new MVVMContext { ContainerControl = this, ViewModelType = typeof(TViewModel) };
		var view = new GridView { GridControl = gridParties };
		view.OptionsBehavior.Editable = false;
		view.OptionsSelection.CheckBoxSelectorField = nameof(Party.Selected);
		view.OptionsView.ShowGroupPanel = false;
		view.Columns.Add(new GridColumn { FieldName = nameof(Party.Name), Caption = "Name", Visible = true, VisibleIndex = 0 });
		gridParties.MainView = view;
		gridParties.DataSource = bindingParties;
		Controls.Add(gridParties);
		// Bindings are made on Load rather than in the constructor, and never at design time.
		Load += (s, e) => { if (!mvvmContext.IsDesignMode) InitializeBindings(); };
	}

	private void InitializeBindings()
	{
		var fluent = mvvmContext.OfType<TViewModel>();
		((InstrumentPanelViewModel)(object)fluent.ViewModel).InitializeBindings();
		// The helper is registered before the list is bound.
		mvvmContext.RegisterService(new GridControlHelper<TParty>(gridParties));
		BindParties(fluent, bindingParties);
	}

	protected abstract void BindParties(MVVMContextFluentAPI<TViewModel> fluent, BindingSource bindingSource);

	public object ViewModel => mvvmContext.GetViewModel<TViewModel>();
}

[ViewType(typeof(GrantorsViewModel))]
public class GrantorsView : PartiesView<GrantorsViewModel, Grantor>
{
	protected override void BindParties(MVVMContextFluentAPI<GrantorsViewModel> fluent, BindingSource bindingSource) => fluent.SetObjectDataSourceBinding(bindingSource, m => m.Grantors);
}

[ViewType(typeof(GranteesViewModel))]
public class GranteesView : PartiesView<GranteesViewModel, Grantee>
{
	protected override void BindParties(MVVMContextFluentAPI<GranteesViewModel> fluent, BindingSource bindingSource) => fluent.SetObjectDataSourceBinding(bindingSource, m => m.Grantees);
}
