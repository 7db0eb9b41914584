using dalleTia.Common;

namespace dalleTia.Client.Model.Manuals;

/// <summary>
/// The user manuals on this machine: the PDF files in the Manuals folder beside the program and
/// in the application data folder.
/// </summary>
public static class UserManualFileManager
{
	public class ManualFile
	{
		public int FileOrder { get; set; }
		public string DocumentName { get; set; }
		public string FileName { get; set; }
	}

	public static List<ManualFile> localFiles { get; private set; } = new List<ManualFile>();

	public static void LoadLocalVersions(object progress = null)
	{
		localFiles = new[] { AppDomain.CurrentDomain.BaseDirectory, Utils.ApplicationDataFolder }
			.Select(folder => Path.Combine(folder, "Manuals"))
			.Where(Directory.Exists)
			.SelectMany(folder => Directory.GetFiles(folder, "*.pdf"))
			.OrderBy(file => Path.GetFileName(file), StringComparer.OrdinalIgnoreCase)
			.Select((file, index) => new ManualFile { FileOrder = index, DocumentName = Path.GetFileNameWithoutExtension(file), FileName = file })
			.ToList();
	}
}
