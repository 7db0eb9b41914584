/*
 * Connects the main ribbon form to its MainViewModel through the DevExpress MVVM fluent API. It
 * initializes the view model and gives it this form as its UI helper. If the program did not reach
 * the Loaded state, it closes the form and stops. Otherwise it registers the services the view
 * model resolves, then binds captions, state properties, ribbon and backstage commands, and the
 * basket runsheet editor button.
 */
using System.Linq;
using System.Windows.Forms;
using dalleTia.Client.Model.Models;
using dalleTia.Client.View.WinForms.Services;
using DevExpress.Utils;
using DevExpress.Utils.MVVM;
using DevExpress.Utils.MVVM.Services;
using dalleTia.Client.Model;
using DevExpress.XtraBars;
using dalleTia.Common;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using System.Net.Mail;

namespace dalleTia.Client.View.WinForms.Views
{
    public partial class MainView : DevExpress.XtraBars.Ribbon.RibbonForm, MainViewModel.IUIHelper
    {
        private void InitializeBindings() {
            // The typed fluent API is kept in a field, and every binding below goes through it.
            this.fluent = mvvmContext.OfType<MainViewModel>();

            fluent.ViewModel.InitializeBindings();
            // MainView implements MainViewModel.IUIHelper, so the view model can call back into
            // this form through this reference.
            fluent.ViewModel.UIHelper = this;

            //Did not load, shutdown
            if (fluent.ViewModel.ProgramState != MainViewModel.ApplicationState.Loaded) {
                // Returning right after Close means a failed load leaves no services registered
                // and no bindings made.
                Close();
                return;
            }

            // Default services are looked up by service type. Services built with this form get it
            // as their owner window.
            this.mvvmContext.RegisterDefaultService(new ErrorReportService());
            this.mvvmContext.RegisterDefaultService(new PrintReportService(this));
            this.mvvmContext.RegisterDefaultService(new SpreadsheetService());
            this.mvvmContext.RegisterDefaultService(new ObjectEditService(this));
            this.mvvmContext.RegisterDefaultService(new KeyboardMouseStateService());
            this.mvvmContext.RegisterDefaultService(new InputBoxService(this));
            this.mvvmContext.RegisterDefaultService(new SelectItemsService(this));

            
            // The three file and folder dialogs share the same caption text through their option
            // objects.
            this.mvvmContext.RegisterDefaultService(DevExpress.Utils.MVVM.Services.FolderBrowserDialogService.Create(this, new DevExpress.Utils.MVVM.Services.FolderBrowserDialogServiceOptions() { Description = "LORRALIN Title Plant" }));
            this.mvvmContext.RegisterDefaultService(DevExpress.Utils.MVVM.Services.OpenFileDialogService.Create(this, new DevExpress.Utils.MVVM.Services.OpenFileDialogServiceOptions() { Title = "LORRALIN Title Plant" }));
            this.mvvmContext.RegisterDefaultService(DevExpress.Utils.MVVM.Services.SaveFileDialogService.Create(this, new DevExpress.Utils.MVVM.Services.SaveFileDialogServiceOptions() { Title = "LORRALIN Title Plant" }));

            this.mvvmContext.RegisterDefaultService(new AlertService(this));
            this.mvvmContext.RegisterDefaultService(new PdfViewerService(this));
            this.mvvmContext.RegisterDefaultService(DevExpress.Utils.MVVM.Services.MessageBoxService.CreateXtraMessageBoxService(this));
            this.mvvmContext.RegisterDefaultService(new HtmlMessageBoxService(this));
            this.mvvmContext.RegisterDefaultService(DevExpress.Utils.MVVM.Services.DialogService.CreateXtraDialogService(this, null));
            // Keyed services are chosen by name: "Runsheets" hosts documents inside viewRunsheets,
            // while "Float" opens each document in its own XtraForm window.
            this.mvvmContext.RegisterService("Runsheets", DevExpress.Utils.MVVM.Services.DocumentManagerService.Create(viewRunsheets));
            this.mvvmContext.RegisterService("Float", DevExpress.Utils.MVVM.Services.WindowedDocumentManagerService.Create(DevExpress.Utils.MVVM.Services.DefaultWindowedDocumentManagerServiceType.XtraForm, this));
            // These two use RegisterService rather than RegisterDefaultService, so they are
            // registered on this context only and not as defaults.
            this.mvvmContext.RegisterService(new SelectStartupItemService());
            this.mvvmContext.RegisterService(new ReporterService());

            // One-way binding: the form's HtmlText caption follows the view model's ProgramTitle,
            // and the database label follows CurrentDatabaseDescription.
            fluent.SetBinding(this, x => x.HtmlText, m => m.ProgramTitle); 
            fluent.SetBinding(textCurrentDatabase, txt => txt.HtmlText, m => m.CurrentDatabaseDescription); 

            // A null third argument binds each command without a parameter. Several commands are
            // bound to more than one item, such as ShowSearch2 and EditApplicationSettings.
            fluent.BindCommand(btnOpenDatabase, m => m.OpenDatabase(),null);
            fluent.BindCommand(barStart, m => m.ShowStartupItems(), null);
            fluent.BindCommand(btnSearch, m => m.ShowSearch(), null);
            fluent.BindCommand(btnSearch2, m => m.ShowSearch2(), null);
            fluent.BindCommand(btnSearch2_1, m => m.ShowSearch2_1(), null);
            fluent.BindCommand(btnPopupSearch2, m => m.ShowSearch2(),null);
            fluent.BindCommand(btnSearchRunsheet, m => m.SearchRunsheets(), null);

            fluent.BindCommand(btnChat, m => m.ShowLorralinSite(),null);
            fluent.BindCommand(btnMergeRunsheets, m => m.MergeRunsheets(), null);
            fluent.BindCommand(btnNewOrder, m => m.NewOrder(), null);
            fluent.BindCommand(btnOpenOrder, m => m.SelectOrder(), null);
            
            fluent.BindCommand(btnMapViewer, m => m.ShowMapViewer(),null);
            fluent.BindCommand(btnEditSettings, m => m.EditApplicationSettings(),null);
            fluent.BindCommand(barButtonItemTopSettings, m => m.EditApplicationSettings(), null);


            // ProgramState and Waiting on the form mirror the view model, so changes there reach
            // the form's own properties.
            fluent.SetBinding(this, x => x.ProgramState, m => m.ProgramState);
            fluent.SetBinding(this, x => x.Waiting, m => m.Waiting);
            

            // The backstage view repeats the ribbon's open and search commands and adds the close
            // and exit actions.
            fluent.BindCommand(backstageViewButtonOpenDatabase, m => m.OpenDatabase(), null);
            fluent.BindCommand(backstageViewButtonSearch, m => m.ShowSearch(), null);
            fluent.BindCommand(backstageViewButtonSearch2, m => m.ShowSearch2(), null);
            fluent.BindCommand(backstageViewButtonClose, m => m.CloseRunsheet(), null);
            fluent.BindCommand(backstageViewButtonCloseAll, m => m.CloseAllRunsheets(), null);
            fluent.BindCommand(backstageViewButtonExit, m => m.ExitApplication(), null);

            // Each press of an editor button on the basket runsheet item runs SelectBasketRunsheet
            // with a null argument.
            fluent.WithEvent<ButtonPressedEventArgs>(repositoryItemBasketRunsheet, "ButtonClick").EventToCommand(m => m.SelectBasketRunsheet(null));
            

            fluent.BindCommand(btnShowBasketRunsheet, m => m.ShowBasketRunsheet(), null);
            fluent.BindCommand(btnSaveBasketRunsheet, m => m.SaveBasketRunsheet(), null);
            fluent.BindCommand(btnNewBasket, m => m.NewBasket(), null);
            fluent.BindCommand(btnMergeToBasket, m => m.MergeInstrumentsToBasket(), null);

            fluent.BindCommand(barShowLookups, m => m.ShowLookups(), null);
            fluent.BindCommand(barShowReporters, m => m.ShowReporters(), null);
            fluent.BindCommand(barDatabaseUsage, m => m.ShowDatabaseUsage(), null);
            // IsLandman on the form tracks the view model's flag of the same name.
            fluent.SetBinding(this, f => f.IsLandman, m => m.IsLandman);



            // This handler is attached to the same ButtonClick event used by the command above, so
            // one button press triggers both of them.
            this.repositoryItemBasketRunsheet.ButtonClick += RepositoryItemBasketRunsheet_ButtonClick;
        }
    }
}
