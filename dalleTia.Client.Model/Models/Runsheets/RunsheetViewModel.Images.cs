using System.Drawing.Printing;

using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.Models.Instruments;
using dalleTia.Client.Model.Services;
using dalleTia.Common;
using DevExpress.Mvvm;

namespace dalleTia.Client.Model.Models.Runsheets;

// The runsheet window's commands on the images of its instruments: Print Images, PDF by
// instrument, Big image and Image URL.
public partial class RunsheetViewModel
{
	/// <summary>
	/// The instruments whose images are printed: the selected ones, else the focused one.
	/// </summary>
	private List<Instrument> ImageInstruments => SelectedInstruments.Count > 0 ? SelectedInstruments : CurrentInstrument == null ? new List<Instrument>() : new List<Instrument> { CurrentInstrument };

	/// <summary>
	/// The page images of the instruments, by instrument (each frame of a file a page), counted as
	/// printed on the plant, which refuses them where the database does not permit printing images;
	/// null after telling the user when there is nothing to print.
	/// </summary>
	private List<(Instrument Instrument, List<Image> Pages)> GetImagePages(string caption)
	{
		var instruments = ImageInstruments;
		if (instruments.Count == 0)
		{
			ShowInfo("Select the instruments whose images to print.", caption);
			return null;
		}
		Waiting = true;
		try
		{
			var images = ImagesReport.GetInstrumentImages(instruments.Select(i => i.InstrumentUniqueID));
			var pages = instruments.Select(i => (i, images[i.InstrumentUniqueID].SelectMany(ImagesReport.Frames).ToList())).Where(p => p.Item2.Count > 0).ToList();
			if (pages.Count > 0)
			{
				ImagesReport.LogPrinted(pages.Select(p => p.Item1.InstrumentUniqueID), pages.Sum(p => p.Item2.Count));
				return pages;
			}
		}
		finally
		{
			Waiting = false;
		}
		ShowInfo("The instruments have no images.", caption);
		return null;
	}

	/// <summary>
	/// Print Images and its layouts: Images and ImagesLetter print on Letter, ImagesLegal on
	/// Legal, ImagesPDF shows a PDF of the images; false for a layout of another report.
	/// </summary>
	private bool ShowImagesReport(string layout)
	{
		if (layout != "Images" && layout != "ImagesLetter" && layout != "ImagesLegal" && layout != "ImagesPDF") return false;
		Run(() =>
		{
			var pages = GetImagePages("Print Images");
			if (pages == null) return;
			var report = ImagesReport.Create($"Images of {Runsheet.RunsheetName}", pages.SelectMany(p => p.Pages), layout == "ImagesLegal" ? PaperKind.Legal : PaperKind.Letter);
			if (layout == "ImagesPDF")
			{
				var pdf = new MemoryStream();
				report.ExportToPdf(pdf);
				pdf.Position = 0;
				GetService<IPdfViewerService>()?.ShowPdf(pdf);
			}
			else
			{
				GetService<IPrintReportService>()?.PrintReport(report);
			}
		}, "Print Images");
		return true;
	}

	/// <summary>
	/// Writes one PDF of its images per instrument (the selected ones, else the focused one) into
	/// a folder the user chooses, named by record type, volume and page; offers to open them.
	/// </summary>
	public void PrintImagesByInstrument() => Run(() =>
	{
		if (ImageInstruments.Count == 0)
		{
			ShowInfo("Select the instruments whose images to write.", "PDF by instrument");
			return;
		}
		var folder = GetService<IFolderBrowserDialogService>();
		if (folder == null || !folder.ShowDialog() || string.IsNullOrEmpty(folder.ResultPath)) return;
		var pages = GetImagePages("PDF by instrument");
		if (pages == null) return;
		var files = new List<string>();
		foreach (var (instrument, images) in pages)
		{
			var name = string.Concat($"{instrument.RecordType} {instrument.Volume}-{instrument.StartPage}".Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c));
			var path = Path.Combine(folder.ResultPath, name + ".pdf");
			ImagesReport.Create($"{instrument.RtVolumePage} ({instrument.YearFileNumber})", images).ExportToPdf(path);
			files.Add(path);
		}
		var answer = GetService<IMessageBoxService>()?.ShowMessage($"{files.Count} PDF file(s) written to {folder.ResultPath}:\n{string.Join("\n", files.Select(Path.GetFileName))}\n\nOpen them?", "PDF by instrument", MessageButton.YesNo, MessageIcon.Information);
		if (answer != MessageResult.Yes) return;
		foreach (var file in files) GetService<IPdfViewerService>()?.ShowPdf(File.OpenRead(file));
	}, "PDF by instrument");

	/// <summary>
	/// A window of its own showing the focused instrument's pages large; it follows the focus.
	/// </summary>
	public void ShowBigImages() => Run(() =>
	{
		if (CurrentInstrument == null) return;
		GetService<IDocumentManagerService>("Float")?.CreateDocument("ImagesView", new ImagesViewModel { ParentViewModel = this }, null, this)?.Show();
	}, "Big image");

	/// <summary>
	/// The links to the focused instrument's page files on the plant manager
	/// (endpoint/Repository/Folder/FileName); shown and copied to the clipboard.
	/// </summary>
	public void GenerateImagesLink() => Run(() =>
	{
		var pages = CurrentInstrument?.InstrumentImages ?? new List<InstrumentImage>();
		if (pages.Count == 0)
		{
			ShowInfo("The instrument has no images.", "Image URL");
			return;
		}
		var links = string.Join(Environment.NewLine, pages.OrderBy(p => p.PageInInstrument).Select(ImageLink));
		Clipboard.SetText(links);
		ShowInfo($"Copied to the clipboard:\n{links}", "Image URL");
	}, "Image URL");

	public static string ImageLink(InstrumentImage page)
		=> new Uri(new Uri(Parameters.PlantManagerEndpointAddress), string.Join("/", new[] { page.Repository, page.Folder, page.FileName }.Select(Uri.EscapeDataString)).Replace("%2F", "/")).AbsoluteUri;
}
