// Stand-in for the page parts of DevExpress.XtraReports (DevExpress WinForms suite): a detail band of picture boxes
// and page breaks, laid out one picture per page of the report's paper; the print preview draws those pages and the
// PDF export writes them (through PDFsharp).
using System.Drawing.Imaging;
using System.Drawing.Printing;

using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace DevExpress.XtraPrinting
{
	public enum ImageSizeMode { Normal, StretchImage, AutoSize, CenterImage, ZoomImage, Squeeze, Cover }
}

namespace DevExpress.XtraPrinting.Drawing
{
	/// <summary>The image a picture box shows.</summary>
	public class ImageSource
	{
		public ImageSource(Image image) { Image = image; }
		public Image Image { get; }
	}
}

namespace DevExpress.XtraReports.UI
{
	public class XRControl
	{
		public string Name { get; set; }
		public RectangleF BoundsF { get; set; }
	}

	public class XRPictureBox : XRControl
	{
		public ImageSource ImageSource { get; set; }
		public ImageSizeMode Sizing { get; set; }
	}

	public class XRPageBreak : XRControl
	{
	}

	public class Band
	{
		public List<XRControl> Controls { get; } = new List<XRControl>();
		public float HeightF { get; set; }
	}

	public class DetailBand : Band
	{
	}

	public partial class XtraReport
	{
		public PaperKind PaperKind { get; set; } = PaperKind.Letter;

		public List<Band> Bands { get; } = new List<Band>();

		/// <summary>The paper's size in hundredths of an inch (Letter unless Legal or A4), turned when Landscape.</summary>
		public Size PageSize => Turn(PaperKind switch
		{
			PaperKind.Legal => new Size(850, 1400),
			PaperKind.A4 => new Size(827, 1169),
			_ => new Size(850, 1100),
		});

		private Size Turn(Size size) => Landscape ? new Size(size.Height, size.Width) : size;

		public int PageWidth => PageSize.Width;

		public int PageHeight => PageSize.Height;

		/// <summary>The report's pages: the images of the picture boxes of its bands, in order, then its text pages.</summary>
		internal List<Image> Pages => Bands.SelectMany(b => b.Controls).OfType<XRPictureBox>().Select(p => p.ImageSource?.Image).Where(i => i != null).Concat(TextPages()).ToList();

		/// <summary>A page drawn at the given width: white paper with its image zoomed into it.</summary>
		internal Bitmap DrawPage(Image image, int width)
		{
			var page = new Bitmap(width, width * PageHeight / PageWidth);
			using (var g = Graphics.FromImage(page))
			{
				g.Clear(Color.White);
				g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
				g.DrawImage(image, Fit(image.Size, page.Size));
				g.DrawRectangle(Pens.Gray, 0, 0, page.Width - 1, page.Height - 1);
			}
			return page;
		}

		private static RectangleF Fit(SizeF image, SizeF page)
		{
			float scale = Math.Min(page.Width / image.Width, page.Height / image.Height);
			return new RectangleF((page.Width - image.Width * scale) / 2, (page.Height - image.Height * scale) / 2, image.Width * scale, image.Height * scale);
		}

		/// <summary>Writes the pages as a PDF of the report's paper size.</summary>
		public void ExportToPdf(Stream stream)
		{
			using (var document = new PdfDocument())
			{
				document.Info.Title = ExportOptions.Pdf.DocumentOptions.Title ?? Title;
				document.Info.Author = ExportOptions.Pdf.DocumentOptions.Author ?? string.Empty;
				// Pages go in as JPEG and nothing is deflated: PDFsharp's deflate under Mono writes a bad checksum.
				document.Options.NoCompression = true;
				document.Options.CompressContentStreams = false;
				foreach (var image in Pages)
				{
					var page = document.AddPage();
					page.Width = XUnit.FromPoint(PageWidth * 0.72);
					page.Height = XUnit.FromPoint(PageHeight * 0.72);
					using (var jpeg = new MemoryStream())
					{
						using (var bitmap = new Bitmap(image)) bitmap.Save(jpeg, ImageFormat.Jpeg);
						jpeg.Position = 0;
						using (var gfx = XGraphics.FromPdfPage(page))
						using (var picture = XImage.FromStream(jpeg))
						{
							var r = Fit(new SizeF(picture.PixelWidth, picture.PixelHeight), new SizeF((float)page.Width.Point, (float)page.Height.Point));
							gfx.DrawImage(picture, r.X, r.Y, r.Width, r.Height);
						}
					}
				}
				if (document.PageCount == 0) document.AddPage();
				document.Save(stream, false);
			}
		}

		public void ExportToPdf(string path)
		{
			using (var file = File.Create(path)) ExportToPdf(file);
		}
	}

	/// <summary>The print preview: the report's pages one under another, Print and Close.</summary>
	internal class ReportPreviewForm : Form
	{
		public ReportPreviewForm(XtraReport report)
		{
			var pages = report.Pages;
			Text = $"Print preview - {report.Title} ({pages.Count} page(s))";
			Size = new Size(1000, 900);
			StartPosition = FormStartPosition.CenterParent;
			var list = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = SystemColors.AppWorkspace };
			foreach (var image in pages)
			{
				var page = report.DrawPage(image, 920);
				list.Controls.Add(new PictureBox { Image = page, Size = page.Size, Margin = new Padding(20, 10, 10, 10) });
			}
			if (pages.Count == 0) list.Controls.Add(new Label { Text = "Report: " + report.Title, AutoSize = true, Margin = new Padding(20) });
			var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
			var close = new Button { Text = "Close", DialogResult = DialogResult.Cancel };
			var print = new Button { Text = "Print", DialogResult = DialogResult.OK };
			buttons.Controls.Add(close);
			buttons.Controls.Add(print);
			Controls.Add(list);
			Controls.Add(buttons);
			AcceptButton = print;
			CancelButton = close;
		}
	}
}
