using System.Data;

using DevExpress.Mvvm;

namespace dalleTia.Client.Model.Services;

// The services the main window registers for its view models; the client implements them.

public interface IErrorReportService
{
	void HandleException(Exception ex);
}

public interface ISpreadsheetService
{
	void ShowSpreadsheet(DataSet dataSet);
	void ViewDataSet(DataSet dataSet);
	DataSet EditDataSet(DataSet dataSet);
}

public interface IObjectEditService
{
	void EditObject(object obj);
}

public interface IKeyboardMouseStateService
{
	bool IsShiftPressed { get; }
	bool IsCtrlPressed { get; }
	bool IsAltPressed { get; }
	bool IsLeftWinKeyPressed { get; }
	bool IsRightWinKeyPressed { get; }
	bool IsLeftMouseButtonPressed { get; }
	bool IsRightMouseButtonPressed { get; }
	bool IsMiddleMouseButtonPressed { get; }
}

public interface IInputBoxService
{
	string Show(string prompt, string title, string defaultResponse);
}

public interface IAlertService
{
	void Show(string caption, string text, string hotTrackedText = null, Image image = null, Action alertClicked = null);
	void ShowHtml(string caption, string text, string hotTrackedText = null, Image image = null, Action alertClicked = null);
}

public interface IPdfViewerService
{
	void ShowPdf(Stream stream);
}

public interface IHtmlMessageBoxService
{
	MessageResult ShowMessage(string text, string caption, MessageButton buttons, MessageIcon icon, MessageBoxDefaultButton defaultResult = MessageBoxDefaultButton.Button1);
}

public interface IReporterService
{
	void ShowReporters();
}

public interface ISelectStartupItemService
{
	ProgramStartupItem SelectStartupItem();
}

/// <summary>
/// The choices of the start dialog; None when it was closed without one.
/// </summary>
public enum ProgramStartupItem
{
	None,
	OpenRunsheet,
	OpenSearch,
	CloseProgram,
	NewOrOpenOrder,
	OpenOrder,
	OpenDatabase,
}

public interface IPrintReportService
{
	void EditReport(DevExpress.XtraReports.UI.XtraReport report);
	void PrintReport(DevExpress.XtraReports.UI.XtraReport report);
}

public interface ISelectItemsService
{
	/// <summary>
	/// Lets the user tick items of the list (one only unless multiSelect); null when cancelled.
	/// </summary>
	List<string> SelectItems(string title, IEnumerable<string> items, IEnumerable<string> selected, bool multiSelect);
}
