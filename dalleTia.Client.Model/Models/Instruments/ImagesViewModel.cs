using System.Collections.ObjectModel;
using System.Text.RegularExpressions;

using dalleTia.Client.Model.Attachments;
using dalleTia.Client.Model.Commands.Instruments;
using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.Services;
using dalleTia.Common.DataMapper;
using DevExpress.Mvvm;

namespace dalleTia.Client.Model.Models.Instruments;

/// <summary>
/// The page images and attachments of the focused instrument.
/// </summary>
public class ImagesViewModel : InstrumentPanelViewModel, IDocumentContent
{
	public interface ICallback
	{
		string ImageNotes { get; set; }
		void LoadAttachment(string fileName, byte[] content);
		void CurrentInstrumentChanged(Instrument instrument);
	}

	private static readonly Regex DigitalExtension = new Regex(@"^\.(gif|jpe|jfif|dib|emf|wmf|ico)$", RegexOptions.IgnoreCase);

	private ICallback _Callback;

	/// <summary>
	/// The view; once it is there it shows the current attachment.
	/// </summary>
	public ICallback Callback
	{
		get => _Callback;
		set
		{
			_Callback = value;
			if (value != null && CurrentInstrumentAttachment != null) _ = LoadAttachment(CurrentInstrumentAttachment);
		}
	}

	/// <summary>
	/// The instrument's pages, with the neighbouring instruments' pages of the volume while ShowNeighbors.
	/// </summary>
	public List<InstrumentImage> CurrentImages { get => GetValue<List<InstrumentImage>>(); private set => SetValue(value); }

	public int CurrentImagePosition { get => GetValue<int>(); set => SetValue(value); }

	/// <summary>
	/// The focused page; its file is read from the plant manager into CurrentImage.
	/// </summary>
	public InstrumentImage CurrentInstrumentImage
	{
		get => GetValue<InstrumentImage>();
		set { if (SetValue(value)) _ = LoadImage(value); }
	}

	/// <summary>
	/// Reads the page off the UI thread while LoadingImage (and the main window's image progress)
	/// shows; a page that is no longer focused when it arrives is dropped.
	/// </summary>
	private async Task LoadImage(InstrumentImage page)
	{
		_CurrentContent = null;
		if (page == null)
		{
			CurrentImage = null;
			return;
		}
		var ui = Main?.UIHelper;
		LoadingImage = true;
		ui?.StartImageProcessing();
		try
		{
			var content = await Task.Run(() => ImagesReport.GetContent(page));
			if (page != CurrentInstrumentImage) return;
			_CurrentContent = content;
			CurrentImage = ImagesReport.ToImage(content);
		}
		catch (Exception ex)
		{
			if (page != CurrentInstrumentImage) return;
			CurrentImage = null;
			ShowError(ex, "Image");
		}
		finally
		{
			LoadingImage = false;
			ui?.EndImageProcessing();
		}
	}

	/// <summary>
	/// The file of the page shown; the view turns and disposes the images it is given.
	/// </summary>
	private byte[] _CurrentContent;

	private MainViewModel Main
	{
		get
		{
			object model = ParentViewModel;
			while (model is ISupportParentViewModel child && model is not MainViewModel) model = child.ParentViewModel;
			return model as MainViewModel;
		}
	}

	private void ShowError(Exception ex, string caption) => GetService<IMessageBoxService>()?.ShowMessage(ex.Message, caption, MessageButton.OK, MessageIcon.Error);

	public ObservableCollection<InstrumentAttachment> CurrentAttachments { get => GetValue<ObservableCollection<InstrumentAttachment>>(); private set => SetValue(value); }

	public int CurrentAttachmentPosition { get => GetValue<int>(); set => SetValue(value); }

	/// <summary>
	/// The chosen attachment; its file is read from the plant manager and handed to the view,
	/// which picks the viewer by its extension.
	/// </summary>
	public InstrumentAttachment CurrentInstrumentAttachment
	{
		get => GetValue<InstrumentAttachment>();
		set { if (SetValue(value) && value != null) _ = LoadAttachment(value); }
	}

	private async Task LoadAttachment(InstrumentAttachment attachment)
	{
		byte[] content = null;
		try
		{
			var id = CurrentInstrument?.InstrumentUniqueID ?? attachment.InstrumentUniqueID;
			(_, content) = await Task.Run(() => new GetSingleAttachmentCommand().ExecuteCommand(new GetSingleAttachmentCommand.Request { InstrumentUniqueID = id, FileName = attachment.FileName }));
		}
		catch (Exception ex)
		{
			if (attachment == CurrentInstrumentAttachment) ShowError(ex, "Attachment");
		}
		if (attachment == CurrentInstrumentAttachment) Callback?.LoadAttachment(attachment.FileName, content);
	}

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
		CurrentInstrumentAttachment = CurrentAttachments.FirstOrDefault();
		HierarchyTree = attachments
			.GroupBy(a => string.IsNullOrEmpty(a.Folder) ? "Attachments" : a.Folder)
			.Select(g => new AttachmentNode { Attachments = g.Key, Children = g.Select(a => new AttachmentNode { Attachments = a.FileName }).ToList() })
			.ToList();
		ShowImages();
		CurrentImagePosition = 0;
		CurrentInstrumentImage = CurrentImages?.FirstOrDefault();
		Callback?.CurrentInstrumentChanged(CurrentInstrument);
		RaisePropertyChanged(nameof(Title));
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

	/// <summary>
	/// Counts the pages as printed on the plant, which refuses them where the database does not
	/// permit printing images, then prints them through the print service (each frame of a file a page).
	/// </summary>
	private async Task Print(string title, IList<InstrumentImage> pages, Func<InstrumentImage, IEnumerable<Image>> toPages, CancellationToken cancellationToken)
	{
		if (pages.Count == 0)
		{
			GetService<IMessageBoxService>()?.ShowMessage("No pages to print.", title, MessageButton.OK, MessageIcon.Information);
			return;
		}
		Waiting = true;
		List<Image> images;
		try
		{
			images = await Task.Run(() => pages.SelectMany(p => { cancellationToken.ThrowIfCancellationRequested(); return toPages(p); }).ToList(), cancellationToken);
		}
		finally
		{
			Waiting = false;
		}
		ImagesReport.LogPrinted(pages.Select(p => p.InstrumentUniqueID), images.Count);
		GetService<IPrintReportService>()?.PrintReport(ImagesReport.Create(title, images));
	}

	private string PrintTitle => $"Images of {CurrentInstrument?.RtVolumePage}";

	public Task PrintInstrumentImages(CancellationToken cancellationToken)
		=> Print(PrintTitle, CurrentImages ?? new List<InstrumentImage>(), p => ImagesReport.Frames(ImagesReport.GetImage(p)), cancellationToken);

	/// <summary>
	/// Prints the page on screen (each frame of its file) turned by the view's rotation.
	/// </summary>
	public Task PrintImage(int rotateAngle, CancellationToken cancellationToken)
	{
		var content = _CurrentContent;
		var page = CurrentInstrumentImage;
		var turn = rotateAngle switch { 90 => RotateFlipType.Rotate90FlipNone, 180 => RotateFlipType.Rotate180FlipNone, 270 => RotateFlipType.Rotate270FlipNone, _ => RotateFlipType.RotateNoneFlipNone };
		return Print(PrintTitle, content == null || page == null ? new List<InstrumentImage>() : new List<InstrumentImage> { page },
			_ => ImagesReport.Frames(ImagesReport.ToImage(content)).Select(frame => { frame.RotateFlip(turn); return frame; }).ToList(), cancellationToken);
	}

	public Task PrintSelectedImages(CancellationToken cancellationToken)
		=> Print(PrintTitle, CurrentImages?.Where(i => i.Selected).ToList() ?? new List<InstrumentImage>(), p => ImagesReport.Frames(ImagesReport.GetImage(p)), cancellationToken);

	#region Big image window (IDocumentContent)

	public IDocumentOwner DocumentOwner { get; set; }

	public object Title => $"Images - {CurrentInstrument?.RtVolumePage}";

	public void OnClose(System.ComponentModel.CancelEventArgs e)
	{
	}

	/// <summary>
	/// The window closed: stop following the runsheet's focused instrument.
	/// </summary>
	public void OnDestroy() => ParentViewModel = null;

	#endregion
}
