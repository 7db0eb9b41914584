/*
 * Starts the desktop client and keeps the startup state that other code reads. Main sets the
 * culture, rendering and DPI options, then DevExpress defaults, and shows a splash form. It then
 * sets up skins, resolves the endpoint address from the app config and applies saved settings.
 * Last, it builds the main view and runs the message loop on it. Static MainView and SplashForm
 * hold the two forms. MainView is the owner of error dialogs raised by the global exception
 * handlers. SplashForm is cleared once CloseSplashForm closes it.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils.DPI;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.Security;
using dalleTia.Client.Model;
using dalleTia.Client.View.WinForms.Code;
using dalleTia.Client.View.WinForms.DialogUtils;
using dalleTia.Client.View.WinForms.Views;
using dalleTia.Common;
using System;
using System.Configuration;
using System.Windows.Forms;
using dalleTia.Client.View.WinForms.Views.Startup;
using DevExpress.XtraBars.Helpers;
using DevExpress.Skins;

namespace dalleTia.Client.View.WinForms
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Invariant culture becomes the default for threads in the app domain whose culture
            // was not set explicitly, so parsing and formatting do not follow the user's regional
            // settings.
            System.Globalization.CultureInfo.DefaultThreadCurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
            System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = System.Globalization.CultureInfo.InvariantCulture;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // DPI awareness has to be set before any window handle is created, so these calls come
            // ahead of the splash form.
            WindowsFormsSettings.SetDPIAware();
            DpiAwarenessHelper.Default.SetDpiAware(DpiAwarenessKind.PerMonitorV2DpiAware);

            ScriptPermissionManager.GlobalInstance = new ScriptPermissionManager(ExecutionMode.Unrestricted);

            // The exception handlers are hooked here, before the splash and settings steps, so
            // failures in those later steps reach DoHandleException.
            InitializeApplication();

            SetupDefaultValues();

            SplashForm = new SplashForm();
            SplashForm.Show();
            // Nothing pumps messages until Application.Run, so DoEvents lets the splash paint
            // before the slower skin and configuration steps that follow.
            Application.DoEvents();

            SetupSkins();

            LoadConfiguration();

            // Registered before Application.Run so the filter sees the messages of the main view's
            // loop.
            Application.AddMessageFilter(new AppMessageFilter());

            try
            {
                ModelContext.ApplicationSettings.LoadDefaultSettings();

                if (ModelContext.ApplicationSettings.Default.ForceGdiPlus)
                {
                    DevExpress.XtraEditors.WindowsFormsSettings.ForceGDIPlusPaint();
                }

                // A missing or blank skin name falls back to the WXI skin style rather than
                // clearing the current skin.
                if (!string.IsNullOrWhiteSpace(ModelContext.ApplicationSettings.Default.SkinName))
                {
                    UserLookAndFeel.Default.SkinName = ModelContext.ApplicationSettings.Default.SkinName;
                }
                else
                {
                    UserLookAndFeel.Default.SetSkinStyle(SkinStyle.WXI);
                }

                Parameters.FormatRunsheetHeaders = ModelContext.ApplicationSettings.Default.FormatRunsheetHeaders;
            }
            catch (Exception)
            {
                throw;
            }

            // MainView is assigned before Run, which blocks until the form closes. Until this
            // point MainView is null, so errors raised earlier get a dialog with no owner.
            MainView = new MainView();
            Application.Run(MainView);
        }

        public static System.Windows.Forms.Form MainView { get; set; }
        public static System.Windows.Forms.Form SplashForm { get; set; }

        /// <summary>
        /// Clearing the reference after Close makes repeated calls do nothing.
        /// </summary>
        public static void CloseSplashForm()
        {
            if (SplashForm is not null)
            {
                SplashForm.Close();
                SplashForm = null;
            }
        }

        public static void InitializeApplication()
        {
            dalleTia.Common.Parameters.ApplicationID = new Guid("{8338C45B-46FD-4E48-A02C-5229C72496C1}");
            dalleTia.Common.Parameters.ApplicationName = "eldaRex.dalleTia";

            Application.ThreadException += Application_ThreadException;
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

            StartProfiling();
        }

        static void SetupSkins()
        {
            // Any gallery group whose Tag is not SkinCategory.Simple is hidden, including groups
            // with a null Tag, so skin galleries list only that category.
            SkinHelper.CustomizeGalleryItemGroup += (s, e) =>
            {
                if (!Equals(e.GalleryItemGroup.Tag, SkinCategory.Simple))
                {
                    e.GalleryItemGroup.Visible = false;
                }
            };
            SkinManager.EnableFormSkins();
        }

        public static void StartProfiling()
        {
            Utils.InitiateProfiling();
            Utils.StartProfiling("Main");
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // The as cast yields null when the thrown object is not an Exception, and that null is
            // passed on as is.
            DoHandleException(e.ExceptionObject as Exception);
        }

        static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            DoHandleException(e.Exception);
        }

        public static void DoHandleException(Exception ex)
        {
            // AmbiguousMatchException is dropped without a dialog. Every other exception goes to
            // ErrorDialog with MainView as owner.
            if (ex is System.Reflection.AmbiguousMatchException)
            {
                return;
            }
            ErrorDialog.DisplayError(MainView, ex);
        }

        /// <summary>
        /// These settings apply to the whole process. Main calls this before creating any form, so
        /// the splash and main views pick them up.
        /// </summary>
        static void SetupDefaultValues()
        {

            // WindowsFormsSettings, these settings are applicable to application-wide only.
            DevExpress.XtraEditors.WindowsFormsSettings.AllowArrowDragIndicators = true;
            DevExpress.XtraEditors.WindowsFormsSettings.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.True;
            DevExpress.XtraEditors.WindowsFormsSettings.AllowAutoScale = DevExpress.Utils.DefaultBoolean.True;
            DevExpress.XtraEditors.WindowsFormsSettings.AllowDefaultSvgImages = DevExpress.Utils.DefaultBoolean.True;
            DevExpress.XtraEditors.WindowsFormsSettings.AllowDpiScale = true;
            DevExpress.XtraEditors.WindowsFormsSettings.AllowHoverAnimation = DevExpress.Utils.DefaultBoolean.True;
            DevExpress.XtraEditors.WindowsFormsSettings.AllowOverpanApplicationWindow = DevExpress.Utils.DefaultBoolean.True;
            DevExpress.XtraEditors.WindowsFormsSettings.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            DevExpress.XtraEditors.WindowsFormsSettings.AnimationMode = DevExpress.XtraEditors.AnimationMode.DisableAll;
            DevExpress.XtraEditors.WindowsFormsSettings.CustomizationFormSnapMode = DevExpress.Utils.Controls.SnapMode.OwnerControl;
            DevExpress.XtraEditors.WindowsFormsSettings.DockingViewStyle = DevExpress.XtraBars.Docking2010.Views.DockingViewStyle.Light;
            DevExpress.XtraEditors.WindowsFormsSettings.FilterCriteriaDisplayStyle = DevExpress.XtraEditors.FilterCriteriaDisplayStyle.Visual;
            DevExpress.XtraEditors.WindowsFormsSettings.FindPanelBehavior = DevExpress.XtraEditors.FindPanelBehavior.Search;
            DevExpress.XtraEditors.WindowsFormsSettings.FocusRectStyle = DevExpress.Utils.Paint.DXDashStyle.Solid;
            DevExpress.XtraEditors.WindowsFormsSettings.FontBehavior = DevExpress.XtraEditors.WindowsFormsFontBehavior.Default;
            DevExpress.XtraEditors.WindowsFormsSettings.PopupAnimation = DevExpress.XtraEditors.PopupAnimation.FadeInOutFade;
            DevExpress.XtraEditors.WindowsFormsSettings.PopupMenuStyle = DevExpress.XtraEditors.Controls.PopupMenuStyle.Classic;
            DevExpress.XtraEditors.WindowsFormsSettings.PopupShadowStyle = DevExpress.XtraEditors.PopupShadowStyle.Fade;
            DevExpress.XtraEditors.WindowsFormsSettings.ScrollUIMode = DevExpress.XtraEditors.ScrollUIMode.Default;
            DevExpress.XtraEditors.WindowsFormsSettings.SvgImageRenderingMode = DevExpress.Utils.Svg.SvgImageRenderingMode.QualityPriority;
            DevExpress.XtraEditors.WindowsFormsSettings.UseAdvancedFilterEditorControl = DevExpress.Utils.DefaultBoolean.True;
            DevExpress.XtraEditors.WindowsFormsSettings.UseDXDialogs = DevExpress.Utils.DefaultBoolean.True;
            DevExpress.XtraEditors.WindowsFormsSettings.CompactUIMode = DevExpress.Utils.DefaultBoolean.True;
            DevExpress.XtraEditors.WindowsFormsSettings.DefaultRibbonStyle = DevExpress.XtraEditors.DefaultRibbonControlStyle.Office2019;
            DevExpress.XtraEditors.WindowsFormsSettings.UseAdvancedTextEdit = DevExpress.Utils.DefaultBoolean.True;
            DevExpress.XtraEditors.WindowsFormsSettings.OptimizeRemoteConnectionPerformance = DevExpress.Utils.DefaultBoolean.True;

            // ReportsSettings.
            ScriptPermissionManager.GlobalInstance = new ScriptPermissionManager(DevExpress.XtraReports.Security.ExecutionMode.Unrestricted);
            DevExpress.XtraPrinting.Native.PrintingSettings.UseGdiPlusLineBreakAlgorithm = true;
        }

        public static void LoadConfiguration()
        {
            // A missing or blank Company key in the app config falls back to the built-in default
            // key.
            string company = ConfigurationManager.AppSettings["Company"];
            if (string.IsNullOrWhiteSpace(company))
            {
                company = "LORRALIN";
            }

            // Keys are compared in lower case, so the config value is matched without regard to
            // case. An unknown key throws, and because this runs outside the try block, the
            // exception leaves Main before the main view is built.
            switch (company.ToLower())
            {
                case "lorralin":
                    Parameters.PlantManagerEndpointAddress = "https://app.vendor-host.example/dalleTia4/";
                    break;
                case "lorralin.test":
                    Parameters.PlantManagerEndpointAddress = "https://app.vendor-host.example/dalleTia4.Test/";
                    break;
                case "atc":
                    Parameters.PlantManagerEndpointAddress = "http://plant.customer-a.example/";
                    break;
                case "altavex":
                    Parameters.PlantManagerEndpointAddress = "http://server.customer-b.example/dalleTia/";
                    break;
                case "jallador":
                    Parameters.PlantManagerEndpointAddress = "http://sql.customer-c.example/dalleTia/";
                    break;
                case "calvevio":
                    Parameters.PlantManagerEndpointAddress = "http://server.customer-d.example/dalleTia/";
                    break;
                default:
                    throw new Exception("Cannot determine company that provides data");
            }
            // A configured endpoint (e.g. a plant manager on this machine) takes the place of the company's.
            string endpoint = ConfigurationManager.AppSettings["PlantManagerEndpointAddress"];
            if (!string.IsNullOrWhiteSpace(endpoint))
            {
                Parameters.PlantManagerEndpointAddress = endpoint;
            }
            // The address is normalised to end with a slash. For example, one ending in "/api"
            // becomes "/api/", and one that already ends with "/" is left unchanged.
            if (!Parameters.PlantManagerEndpointAddress.EndsWith("/"))
            {
                Parameters.PlantManagerEndpointAddress += "/";
            }
        }
    }
}
