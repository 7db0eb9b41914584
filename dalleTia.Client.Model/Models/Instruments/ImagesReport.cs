using System.Data;
using System.Drawing.Imaging;
using System.Drawing.Printing;

using dalleTia.Client.Model.Commands.Instruments;
using dalleTia.Client.Model.DataSets.Runsheets;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;

namespace dalleTia.Client.Model.Models.Instruments;

/// <summary>
/// Page images from the plant manager and the reports that print them, one image per page.
/// </summary>
public static class ImagesReport
{
	/// <summary>
	/// The page file of an instrument, read from the plant manager.
	/// </summary>
	public static Image GetImage(InstrumentImage page) => ToImage(GetContent(page));

	/// <summary>
	/// The bytes of the page file of an instrument, read from the plant manager.
	/// </summary>
	public static byte[] GetContent(InstrumentImage page)
	{
		var (_, content) = new GetSingleImageCommand().ExecuteCommand(new GetSingleImageCommand.Request { InstrumentUniqueID = page.InstrumentUniqueID, FileName = page.FileName });
		return content ?? throw new InvalidOperationException($"Image {page.FileName} is empty.");
	}

	/// <summary>
	/// The image of a file's bytes; the stream stays open, GDI+ reads the frames of a multi-page
	/// TIFF from it.
	/// </summary>
	public static Image ToImage(byte[] content) => Image.FromStream(new MemoryStream(content));

	/// <summary>
	/// The page files of the given instruments, in volume page order, by instrument.
	/// </summary>
	public static ILookup<Guid, Image> GetInstrumentImages(IEnumerable<Guid> instrumentIDs)
	{
		var (_, data) = new GetImagesCommand().ExecuteCommandWaitDataSet(new GetImagesCommand.Request { InstrumentUniqueIDs = instrumentIDs.ToList() });
		return data.Tables["InstrumentImage"].Rows.Cast<DataRow>()
			.ToLookup(r => (Guid)r["InstrumentUniqueID"], r => ToImage((byte[])r["Content"]));
	}

	/// <summary>
	/// Every frame of an image (a multi-page TIFF has several) as a page of its own.
	/// </summary>
	public static IEnumerable<Image> Frames(Image image)
	{
		int count = image.GetFrameCount(FrameDimension.Page);
		for (int i = 0; i < count; i++)
		{
			image.SelectActiveFrame(FrameDimension.Page, i);
			yield return new Bitmap(image);
		}
		image.SelectActiveFrame(FrameDimension.Page, 0);
	}

	/// <summary>
	/// A report of the given pages on the given paper: a picture box the size of the page for each
	/// image, with a page break between them.
	/// </summary>
	public static XtraReport Create(string title, IEnumerable<Image> pages, PaperKind paperKind = PaperKind.Letter)
	{
		var report = new XtraReport { DisplayName = title, PaperKind = paperKind };
		report.ExportOptions.Pdf.DocumentOptions.Title = title;
		report.ExportOptions.Pdf.DocumentOptions.Application = "dalleTia";
		var detail = new DetailBand();
		float top = 0;
		foreach (var page in pages)
		{
			if (top > 0) detail.Controls.Add(new XRPageBreak { BoundsF = new RectangleF(0, top, report.PageWidth, 1) });
			detail.Controls.Add(new XRPictureBox { ImageSource = new ImageSource(page), Sizing = ImageSizeMode.ZoomImage, BoundsF = new RectangleF(0, top, report.PageWidth, report.PageHeight) });
			top += report.PageHeight;
		}
		detail.HeightF = top;
		report.Bands.Add(detail);
		return report;
	}

	/// <summary>
	/// Counts pages of the instruments as printed in the user's usage on the plant.
	/// </summary>
	public static void LogPrinted(IEnumerable<Guid> instrumentIDs, int imageCount)
		=> new LogImagesCommand().ExecuteCommand(new LogImagesCommand.Request { InstrumentUniqueIDs = instrumentIDs.Distinct().ToList(), ImageCount = imageCount, Printed = true });
}
