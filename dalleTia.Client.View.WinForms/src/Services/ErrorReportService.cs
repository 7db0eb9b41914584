/*
 * Passes each exception reported through the service interface straight to
 * Program.DoHandleException.
 */
using dalleTia.Client.Model.Services;
using System;

namespace dalleTia.Client.View.WinForms.Services;
public class ErrorReportService : IErrorReportService {
    public void HandleException(Exception ex) {
        Program.DoHandleException(ex);
    }
}
