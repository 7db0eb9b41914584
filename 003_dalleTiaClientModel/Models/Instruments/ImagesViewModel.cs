using System.Collections.ObjectModel;
using System.Text.RegularExpressions;

using dalleTia.Client.Model.Attachments;
using dalleTia.Client.Model.Commands.Instruments;
using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Common.DataMapper;

namespace dalleTia.Client.Model.Models.Instruments;

/// <summary>
/// The page images and attachments of the focused instrument.
/// </summary>
public class ImagesViewModel : InstrumentPanelViewModel
{
	public interface ICallback
	{
		string ImageNotes { get; set; }
		void LoadAttachment(string fileName, byte[] content);
		void CurrentInstrumentChanged(Instrument instrument);
	}

	private static readonly Regex DigitalExtension = new Regex(@"^\.(gif|jpe|jfif|dib|emf|wmf|ico)$", RegexOptions.IgnoreCase);

	public ICallback Callback { get; set; }

	/// <summary>
	/// The instrument's pages, with the neighbouring instruments' pages of the volume while ShowNeighbors.
	/// </summary>
	public List<InstrumentImage> CurrentImages { get => GetValue<List<InstrumentImage>>(); private set => SetValue(value); }

	public int CurrentImagePosition { get => GetValue<int>(); set => SetValue(value); }

	/// <summary>
	/// The plant does not serve image files, so a page shows as a placeholder naming its file.
	/// </summary>
	public InstrumentImage CurrentInstrumentImage
	{
		get => GetValue<InstrumentImage>();
		set { if (SetValue(value)) CurrentImage = value == null ? null : Placeholder(value); }
	}

	private static Image Placeholder(InstrumentImage page)
	{
		var image = new Bitmap(850, 1100);
		using (var g = Graphics.FromImage(image))
		using (var font = new Font(FontFamily.GenericSansSerif, 28))
		{
			g.Clear(Color.White);
			g.DrawRectangle(Pens.Gray, 20, 20, image.Width - 41, image.Height - 41);
			var text = $"Page {page.PageInInstrument} (volume page {page.PageInVolume})\n{page.Folder}/{page.FileName}\n\nImage not available";
			g.DrawString(text, font, Brushes.Gray, new RectangleF(60, 60, image.Width - 120, image.Height - 120), new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
		}
		return image;
	}

	public ObservableCollection<InstrumentAttachment> CurrentAttachments { get => GetValue<ObservableCollection<InstrumentAttachment>>(); private set => SetValue(value); }

	public int CurrentAttachmentPosition { get => GetValue<int>(); set => SetValue(value); }

	public InstrumentAttachment CurrentInstrumentAttachment { get => GetValue<InstrumentAttachment>(); set => SetValue(value); }

	public Image CurrentImage { get => GetValue<Image>(); set => SetValue(value); }

	public bool Waiting { get => GetValue<bool>(); set => SetValue(value); }

	public bool LoadingImage { get => GetValue<bool>(); set => SetValue(value); }

	/// <summary>
	/// One root per attachment folder (the part of the file name before its last '\' or '/').
	/// </summary>
	public List<AttachmentNode> HierarchyTree { get => GetValue<List<AttachmentNode>>(); private set => SetValue(value); }

	public AttachmentNode CurrentAttachmentInHierarchy { get => GetValue<AttachmentNode>(); set => SetValue(value); }

	public bool ShowNeighbors { get => GetValue<bool>(); private set => SetValue(value); }

	/// <summary>
	/// Extensions the image viewer opens besides the common image types.
	/// </summary>
	public static Regex RegexDigitalExtension() => DigitalExtension;

	protected override void OnCurrentInstrumentChanged()
	{
		var attachments = CurrentInstrument?.InstrumentAttachments ?? new List<InstrumentAttachment>();
		CurrentAttachments = new ObservableCollection<InstrumentAttachment>(attachments);
		HierarchyTree = attachments
			.GroupBy(a => Folder(a.FileName))
			.Select(g => new AttachmentNode { Attachments = g.Key, Children = g.Select(a => new AttachmentNode { Attachments = a.FileName }).ToList() })
			.ToList();
		ShowImages();
		CurrentImagePosition = 0;
		CurrentInstrumentImage = CurrentImages?.FirstOrDefault();
		Callback?.CurrentInstrumentChanged(CurrentInstrument);
	}

	private static string Folder(string fileName)
	{
		int slash = fileName?.LastIndexOfAny(new[] { '\\', '/' }) ?? -1;
		return slash < 0 ? "Attachments" : fileName.Substring(0, slash);
	}

	public void IsNeighborsChanged()
	{
		ShowNeighbors = !ShowNeighbors;
		ShowImages();
	}

	private void ShowImages()
	{
		var images = CurrentInstrument?.InstrumentImages;
		if (ShowNeighbors && CurrentInstrument != null)
		{
			var (_, data) = new GetNeighborImagesCommand().ExecuteCommandWaitDataSet(new GetNeighborImagesCommand.Request { InstrumentUniqueID = CurrentInstrument.InstrumentUniqueID });
			images = images.Concat(data.Tables["InstrumentImage"].ToList<InstrumentImage>()).OrderBy(i => i.PageInVolume).ThenBy(i => i.PageInInstrument).ToList();
		}
		CurrentImages = images;
	}

	public Task PrintInstrumentImages(CancellationToken cancellationToken) => throw new NotSupportedException("Printing images is not available yet.");

	public Task PrintImage(int rotateAngle, CancellationToken cancellationToken) => throw new NotSupportedException("Printing images is not available yet.");

	public Task PrintSelectedImages(CancellationToken cancellationToken) => throw new NotSupportedException("Printing images is not available yet.");
}
