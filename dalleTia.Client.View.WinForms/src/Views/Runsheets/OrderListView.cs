/*
 * Runs the order list screen: a grid of orders fed through a BindingSource, a side panel of order
 * property text boxes, a period combo, a search box and restore, delete and edit actions, all
 * driven by OrderListViewModel through the MVVM context. When the view model is set, bindings and
 * services are registered and _IsLoaded is raised; until then loading, searching and the wait
 * splash do nothing. Each load or search awaits the view model and then refills bindingOrders from
 * its Orders. Each change of the current order refreshes the side panel and the restore button.
 * Edits made in the grid's edit form are copied from the side panel into the order and handed back
 * to the view model.
 */
#pragma warning disable IDE0130

using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils.MVVM;
using DevExpress.Utils.MVVM.Services;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;
using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.Models.Runsheets;
using dalleTia.Client.View.WinForms.Extensions;
using dalleTia.Client.View.WinForms.Services;

namespace dalleTia.Client.View.WinForms.Views.Runsheets;

public partial class OrderListView : BaseViewControl, OrderListViewModel.IUIHelper
{
    #region Members

    /// <summary>
    /// Becomes true only after the bindings are initialized at run time; ShowOrders, SearchOrders
    /// and the Waiting setter check it first.
    /// </summary>
    bool _IsLoaded = false;

    #endregion


    public OrderListView()
    {
        InitializeComponent();
        
        // The designer makes the tile view the main view; this switches the grid to the table
        // view, while the tile view stays in the grid's view collection.
        gridOrders.MainView = viewOrders;
    }

    void InitializeBindings()
    {
        var mvvmContext = this.mvvmContext.OfType<OrderListViewModel>();
        mvvmContext.ViewModel.InitializeBindings();

        mvvmContext.ViewModel.UIHelper = this;
        this.mvvmContext.RegisterService(MessageBoxService.CreateMessageBoxService());
        this.mvvmContext.RegisterService(DialogService.CreateXtraDialogService(this));

        // Gives the view model access to gridOrders through a service typed to the Order rows.
        this.mvvmContext.RegisterService(new GridControlHelper<Order>(gridOrders));

        // Keeps the view model's CurrentOrder in step with the row the grid has selected.
        mvvmContext.SetBinding(bindingOrders, b => b.Current, 
            m => m.CurrentOrder);

        mvvmContext.SetBinding(textSearch, txt => txt.Text, 
            m => m.SearchPart);

        mvvmContext.SetBinding(this, x => x.Waiting, 
            m => m.Waiting);

        mvvmContext.BindCommand(btnRestoreOrder,       
            m => m.RestoreOrders());
        // The null in the command expression is only a placeholder; the parameter function passes
        // the current row, or null when nothing is selected.
        mvvmContext.BindCommand(btnDeleteOrder,
            m => m.ForceDeleteOrder(null),
            x => bindingOrders.Current as Order);

        mvvmContext.BindCommand(btnEditOrder,          m => m.EditOrder(null), 
            x => bindingOrders.Current as Order);  
    }
    
    [Bindable(true, BindingDirection.OneWay)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool Waiting
    {
        get => splashScreenManager.IsSplashFormVisible;
        set
        {
            // Ignored before the bindings exist, so an early Waiting change from the view model
            // shows no splash.
            if (_IsLoaded)
                splashScreenManager.SetIsSplashFormVisible(value);
        }
    }
    void OrderListView_Load(object sender, EventArgs e)
    {
        if (!mvvmContext.IsDesignMode)
        {
            if (Parent is XtraDialogForm dialog)
                dialog.MakeXtraDialogFormResizeableWithDelay();
        }
        
        // Maps the saved period to the combo items "1", "3", "6", "12" and "All"; for example
        // last6months selects index 2. Any other value leaves the selection as it is.
        switch (ModelContext.ApplicationSettings.Default.ListOrdersPeriod)
        {
            case ModelContext.ListPeriod.last1month:
                comboLastMonths.SelectedIndex = 0;
                break;
            case ModelContext.ListPeriod.last3months:
                comboLastMonths.SelectedIndex = 1;
                break;
            case ModelContext.ListPeriod.last6months:
                comboLastMonths.SelectedIndex = 2;
                break;
            case ModelContext.ListPeriod.last12months:
                comboLastMonths.SelectedIndex = 3;
                break;
            case ModelContext.ListPeriod.all:
                comboLastMonths.SelectedIndex = 4;
                break;
        }

        // Loads explicitly as well, because setting the same index again raises no
        // SelectedIndexChanged.
        ShowOrders();
    }

    void MvvmContext_ViewModelSet(object sender, ViewModelSetEventArgs e)
    {
        if (!mvvmContext.IsDesignMode)
        {
            InitializeBindings(); //fill controls with data
            _IsLoaded = true;
        }
    }

    void ComboLastMonths_SelectedIndexChanged(object sender, EventArgs e)
    {
        ShowOrders();
    }

    async void ShowOrders()
    {
        if (!_IsLoaded)
            return;
        
        var mvvmContext = this.mvvmContext.OfType<OrderListViewModel>();
        var listModel = mvvmContext?.ViewModel;
        if (listModel == null)
        {
            XtraMessageBox.Show(this, "Search order list model is not available.", "Error", 
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;   
        }
        
        // Passes the combo index rather than a month count, so the view model must read 0 to 4 in
        // the same order as the combo items.
        await listModel.ShowOrders(comboLastMonths.SelectedIndex);
        // Add orders to BindingSource to prevent it from being 'empty'!
        bindingOrders.Clear();
        if (listModel.Orders != null)
        {
            foreach (Order order in listModel.Orders)
            {
                bindingOrders.Add(order); 
            }
        }

        gridOrders.Focus();
    }

    async void TextSearch_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
        await SearchOrders();
    }

    async Task SearchOrders()
    {
        if (!_IsLoaded)
            return;

        var mvvmContext = this.mvvmContext.OfType<OrderListViewModel>();
        var listModel = mvvmContext?.ViewModel;
        if (listModel == null)
        {
            XtraMessageBox.Show(this, "Search order list model is not available.", "Error",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;        
        }

        // Works from the view model's SearchPart, which the binding fills from textSearch.
        await listModel.SearchOrders();
        // Add orders to BindingSource to prevent it from being 'empty'!
        bindingOrders.Clear();
        if (listModel.Orders != null)
        {
            foreach (Order order in listModel.Orders)
            {
                bindingOrders.Add(order); 
            }
        }
       
        gridOrders.Focus();
    }

    void ViewOrders_DoubleClick(object sender, EventArgs e)
    {
        // Accepts the hosting dialog by clicking each button whose DialogResult is OK; only
        // buttons placed directly on the parent form are found.
        foreach (var myControl in this.ParentForm.Controls.OfType<SimpleButton>())
        {
            if (myControl.DialogResult == DialogResult.OK)
                myControl.PerformClick();
        }                   
    }

    void SetOrderPropertiesReadOnly(bool value)
    {
        textOrderPropertyType.ReadOnly = value;
        textOrderPropertySeller.ReadOnly = value;
        textOrderPropertyBuyer.ReadOnly = value;
        textOrderPropertyLegal.ReadOnly = value;
        textOrderPropertyAddress.ReadOnly = value;
        textOrderPropertyAmount.ReadOnly = value;
    }

    void ViewOrders_EditFormPrepared(object sender, EditFormPreparedEventArgs e)
    {
        // The side panel is editable only while the grid's edit form is open.
        SetOrderPropertiesReadOnly(false);
    }

    async void ViewOrders_EditFormHidden(object sender, DevExpress.XtraGrid.Views.Grid.EditFormHiddenEventArgs e)
    {
        SetOrderPropertiesReadOnly(true);

        // On any other result the side panel text is not copied into the order.
        if (e.Result == EditFormResult.Update) // Edit form changed data.
        {
            if (viewOrders.GetRow(e.RowHandle) is Order order)
            {
                // The side panel text is taken as the new values, so it must still show the edited
                // row when the form closes.
                var orderProperties = order.GetOrderProperties();
                orderProperties.Type = textOrderPropertyType.Text;
                orderProperties.Seller = textOrderPropertySeller.Text;
                orderProperties.Buyer = textOrderPropertyBuyer.Text;
                orderProperties.Legal = textOrderPropertyLegal.Text;
                orderProperties.Address = textOrderPropertyAddress.Text;
                orderProperties.Amount = textOrderPropertyAmount.Text;
                order.SetOrderProperties(orderProperties);

                await mvvmContext.OfType<OrderListViewModel>().ViewModel.UpdateOrder(order);
            }
        }
    }
    
    void BindingOrders_CurrentChanged(object sender, EventArgs e)
    {
        UpdateOrderProperties();
    }

    /// <summary>
    /// Called back by the view model through IUIHelper; a null Orders list leaves the grid empty.
    /// </summary>
    public void UpdateOrdersGrid()
    {
        // The view model dropped an order (deleted for good): list its orders again.
        bindingOrders.Clear();
        foreach (Order order in mvvmContext.OfType<OrderListViewModel>().ViewModel.Orders ?? Enumerable.Empty<Order>())
            bindingOrders.Add(order);
        UpdateOrderProperties();
    }

    public void UpdateOrderProperties()
    {
        var order = bindingOrders.Current as Order;
        // With no current row, every property box is set to null text.
        var orderProperties = order?.GetOrderProperties();
        
        textOrderPropertyType.Text = orderProperties?.Type;
        textOrderPropertySeller.Text = orderProperties?.Seller;
        textOrderPropertyBuyer.Text = orderProperties?.Buyer;
        textOrderPropertyLegal.Text = orderProperties?.Legal;
        textOrderPropertyAddress.Text = orderProperties?.Address;
        textOrderPropertyAmount.Text = orderProperties?.Amount;

        // Navigator custom button 0 is the "Restore" button; it is enabled only for an order
        // marked for delete, and disabled when there is no row.
        gridOrders.EmbeddedNavigator.Buttons.CustomButtons[0].Enabled = order?.IsMarkedForDelete ?? false;
    }
    
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        // Make 'Enter' working in textbox search
        if (keyData == Keys.Enter && textSearch.EditorContainsFocus)
        {
            // The search runs without being awaited, and returning true consumes the Enter key so
            // no other control handles it.
            _ = SearchOrders();
            return true;
        }
            
        return base.ProcessCmdKey(ref msg, keyData);
    }
    
    async void GridOrders_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
    {
        if (e.Button == gridOrders.EmbeddedNavigator.Buttons.CustomButtons[0]) // custom button
        {
            // Handled stops the navigator from running its own action for this button.
            e.Handled = true;
            await mvvmContext.OfType<OrderListViewModel>().ViewModel.RestoreOrders();
        }
        else if (e.Button == gridOrders.EmbeddedNavigator.Buttons.Remove) // delete button
        {
            e.Handled = true;
            await mvvmContext.OfType<OrderListViewModel>().ViewModel.ForceDeleteOrder(bindingOrders.Current as Order);
        }
        else if (e.Button == gridOrders.EmbeddedNavigator.Buttons.Edit) // edit button
        {
            e.Handled = true;
            await mvvmContext.OfType<OrderListViewModel>().ViewModel.EditOrder(bindingOrders.Current as Order);
            
            // Editing can change the order's properties without moving Current, so the side panel
            // is refreshed by hand.
            BindingOrders_CurrentChanged(bindingOrders, EventArgs.Empty);
        }
    }

    void ViewOrderTiles_ItemCustomize(object sender, TileViewItemCustomizeEventArgs e)
    {
        // Field values are shown as plain text, so markup in an order's text is not rendered in
        // the tiles.
        e.Item.AllowHtmlText = DevExpress.Utils.DefaultBoolean.False;
    }
}
