/*
 * Opens DevExpress reports either in the ribbon report designer or straight in a print dialog.
 * Either path takes ownership of the report passed in and disposes it once the user is done. In
 * the designer path that cleanup waits for the designer form's FormClosed event, while printing
 * cleans up as soon as the dialog returns. A private helper stamps fixed document metadata onto
 * the report's PDF, XLSX, XLS and MHT export options.
 */
using DevExpress.XtraReports.UI;
using dalleTia.Client.Model.Services;
using System.Windows.Forms;

namespace dalleTia.Client.View.WinForms.Services
{
    public class PrintReportService : IPrintReportService
    {
        /// <summary>
        /// May be null; EditReport then falls back to the application's main view as the designer's
        /// owner.
        /// </summary>
        private readonly Form _Owner;

        public PrintReportService(Form owner)
        {
            _Owner = owner;
        }

        public void EditReport(XtraReport report)
        {
            var designTool           = new ReportDesignTool(report);
            designTool.ShowRibbonDesigner();
            // The cast yields null if DesignRibbonForm is not a Form, and that case is handled
            // below.
            var designerRibbonForm   = designTool.DesignRibbonForm as Form;

            // When no Form is available, no owner is set and neither the tool nor the report is
            // disposed here.
            if (designerRibbonForm is not null)
            {
                designerRibbonForm.Owner = _Owner ?? Program.MainView;
                // The tool and the report must outlive this method while the designer is open, so
                // both are released only when its form closes; callers must not reuse the report
                // afterwards.
                designerRibbonForm.FormClosed += delegate { designTool.Dispose(); report.Dispose(); };
            }
        }

        public void PrintReport(XtraReport report)
        {
            ReportPrintTool printTool = new(report, false);
            printTool.AutoShowParametersPanel = false; // Hide the parameters panel.
            using (printTool)
            {
                // The report is disposed whether the user prints or cancels, so the caller must
                // not touch it after this call.
                printTool.PrintDialog();
                printTool.Dispose();
                report.Dispose();
            }
        }

        /// <summary>
        /// Each local function fills one export format's options, and the calls at the end apply
        /// them to this report's own ExportOptions.
        /// </summary>
        private void SetupExportOptions(XtraReport report)
        {
            // Sets specific options depending on the export format.
            void SetupPdfOptions(DevExpress.XtraPrinting.PdfExportOptions options)
            {
                options.ConvertImagesToJpeg = false;

                options.DocumentOptions.Application = "dalleTia";
                options.DocumentOptions.Author      = "dalleTia";
                options.DocumentOptions.Producer    = "dalleTia";
                options.DocumentOptions.Subject     = "Runsheet";
                options.DocumentOptions.Title       = "Runsheet";
            }

            void SetupXlsxOptions(DevExpress.XtraPrinting.XlsxExportOptions options)
            {
                options.DocumentOptions.Application = "dalleTia";
                options.DocumentOptions.Author      = "dalleTia";
                options.DocumentOptions.Company     = "dalleTia";
                options.DocumentOptions.Subject     = "Runsheet";
                options.DocumentOptions.Title       = "Runsheet";
            }

            void SetupXlsOptions(DevExpress.XtraPrinting.XlsExportOptions options)
            {
                options.DocumentOptions.Application = "dalleTia";
                options.DocumentOptions.Author      = "dalleTia";
                options.DocumentOptions.Company     = "dalleTia";
                options.DocumentOptions.Subject     = "Runsheet";
                options.DocumentOptions.Title       = "Runsheet";
            }

            void SetupMhtOptions(DevExpress.XtraPrinting.MhtExportOptions options)
            {
                // The MHT options set only a title, unlike the other formats.
                options.Title = "dalleTia";
            }


            // The settings are written into this report instance, so they take effect only for
            // exports made from this report.
            SetupPdfOptions(report.ExportOptions.Pdf);
            SetupXlsxOptions(report.ExportOptions.Xlsx);
            SetupXlsOptions(report.ExportOptions.Xls);
            SetupMhtOptions(report.ExportOptions.Mht);
        }
    }
}
