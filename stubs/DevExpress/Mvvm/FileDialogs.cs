// Stand-in for DevExpress.Mvvm (DevExpress WinForms suite): file and folder dialog service contracts.
using System.ComponentModel;

namespace DevExpress.Mvvm
{
	public interface IFileInfo
	{
		string Name { get; }
		string DirectoryName { get; }
		long Length { get; }
		bool Exists { get; }
		Stream OpenRead();
		Stream Create();
	}

	public interface IFileDialogServiceBase
	{
		string Filter { get; set; }
		int FilterIndex { get; set; }
		string Title { get; set; }
		string InitialDirectory { get; set; }
		// Full path of the (first) chosen file.
		string ResultFileName { get; }
	}

	public interface IOpenFileDialogService : IFileDialogServiceBase
	{
		bool Multiselect { get; set; }
		IFileInfo File { get; }
		IEnumerable<IFileInfo> Files { get; }
		bool ShowDialog(Action<CancelEventArgs> fileOK = null, string directoryName = null);
	}

	public interface ISaveFileDialogService : IFileDialogServiceBase
	{
		string DefaultExt { get; set; }
		string DefaultFileName { get; set; }
		IFileInfo File { get; }
		bool ShowDialog(Action<CancelEventArgs> fileOK = null, string directoryName = null, string fileName = null);
	}

	public interface IFolderBrowserDialogService
	{
		string Description { get; set; }
		string StartPath { get; set; }
		bool ShowNewFolderButton { get; set; }
		string ResultPath { get; }
		bool ShowDialog();
	}

	public static class FileDialogServiceExtensions
	{
		public static string GetFullFileName(this IFileDialogServiceBase service) => service.ResultFileName;
	}
}
