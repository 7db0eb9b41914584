// Stand-in for DevExpress.Utils.MVVM.Services (DevExpress WinForms suite): open file, save file and folder browser dialog services.
using System.ComponentModel;
using DevExpress.Mvvm;

namespace DevExpress.Utils.MVVM.Services
{
	public class OpenFileDialogServiceOptions
	{
		public string Title { get; set; }
		public string Filter { get; set; }
		public bool Multiselect { get; set; }
	}

	public class SaveFileDialogServiceOptions
	{
		public string Title { get; set; }
		public string Filter { get; set; }
		public string DefaultExt { get; set; }
	}

	public class FolderBrowserDialogServiceOptions
	{
		public string Description { get; set; }
		public bool ShowNewFolderButton { get; set; } = true;
	}

	internal sealed class FileInfoWrapper : IFileInfo
	{
		private readonly FileInfo _Info;

		public FileInfoWrapper(string path) => _Info = new FileInfo(path);

		public string Name => _Info.Name;
		public string DirectoryName => _Info.DirectoryName;
		public long Length => _Info.Length;
		public bool Exists => _Info.Exists;
		public Stream OpenRead() => _Info.OpenRead();
		public Stream Create() => _Info.Create();
	}

	// Runs a WinForms file dialog; File/Files hold the chosen paths after ShowDialog returned true.
	public abstract class FileDialogServiceBase : ViewServiceBase
	{
		protected FileDialogServiceBase(IWin32Window owner) : base(owner) { }

		public string Filter { get; set; }
		public int FilterIndex { get; set; } = 1;
		public string Title { get; set; }
		public string InitialDirectory { get; set; }
		public string ResultFileName => File == null ? null : Path.Combine(File.DirectoryName, File.Name);
		public IFileInfo File => Files.FirstOrDefault();
		public IEnumerable<IFileInfo> Files { get; private set; } = Enumerable.Empty<IFileInfo>();

		protected bool Run(FileDialog dialog, Action<CancelEventArgs> fileOK, string directoryName)
		{
			using (dialog)
			{
				dialog.Filter = Filter ?? string.Empty;
				dialog.FilterIndex = FilterIndex;
				dialog.Title = Title ?? string.Empty;
				dialog.InitialDirectory = directoryName ?? InitialDirectory ?? string.Empty;
				if (fileOK != null) dialog.FileOk += (s, e) => fileOK(e);
				if (dialog.ShowDialog(OwnerWindow) != DialogResult.OK) return false;
				FilterIndex = dialog.FilterIndex;
				Files = dialog.FileNames.Select(f => (IFileInfo)new FileInfoWrapper(f)).ToList();
				return true;
			}
		}
	}

	public class OpenFileDialogService : FileDialogServiceBase, IOpenFileDialogService
	{
		private OpenFileDialogService(IWin32Window owner) : base(owner) { }

		public static IOpenFileDialogService Create(IWin32Window owner, OpenFileDialogServiceOptions options = null)
			=> new OpenFileDialogService(owner) { Title = options?.Title, Filter = options?.Filter, Multiselect = options?.Multiselect ?? false };

		public bool Multiselect { get; set; }

		public bool ShowDialog(Action<CancelEventArgs> fileOK = null, string directoryName = null)
			=> Run(new OpenFileDialog { Multiselect = Multiselect }, fileOK, directoryName);
	}

	public class SaveFileDialogService : FileDialogServiceBase, ISaveFileDialogService
	{
		private SaveFileDialogService(IWin32Window owner) : base(owner) { }

		public static ISaveFileDialogService Create(IWin32Window owner, SaveFileDialogServiceOptions options = null)
			=> new SaveFileDialogService(owner) { Title = options?.Title, Filter = options?.Filter, DefaultExt = options?.DefaultExt };

		public string DefaultExt { get; set; }
		public string DefaultFileName { get; set; }

		public bool ShowDialog(Action<CancelEventArgs> fileOK = null, string directoryName = null, string fileName = null)
			=> Run(new SaveFileDialog { DefaultExt = DefaultExt ?? string.Empty, FileName = fileName ?? DefaultFileName ?? string.Empty }, fileOK, directoryName);
	}

	public class FolderBrowserDialogService : ViewServiceBase, IFolderBrowserDialogService
	{
		private FolderBrowserDialogService(IWin32Window owner) : base(owner) { }

		public static IFolderBrowserDialogService Create(IWin32Window owner, FolderBrowserDialogServiceOptions options = null)
			=> new FolderBrowserDialogService(owner) { Description = options?.Description, ShowNewFolderButton = options?.ShowNewFolderButton ?? true };

		public string Description { get; set; }
		public string StartPath { get; set; }
		public bool ShowNewFolderButton { get; set; }
		public string ResultPath { get; private set; }

		public bool ShowDialog()
		{
			using var dialog = new FolderBrowserDialog { Description = Description ?? string.Empty, ShowNewFolderButton = ShowNewFolderButton, SelectedPath = StartPath ?? string.Empty };
			if (dialog.ShowDialog(OwnerWindow) != DialogResult.OK) return false;
			ResultPath = StartPath = dialog.SelectedPath;
			return true;
		}
	}
}
