using dalleTia.Common.Commands;

namespace dalleTia.Client.Model.Commands.Runsheets;

/// <summary>
/// Merges the live instruments of runsheets into a master runsheet (an existing one, else a new
/// one of the name given) and, by the flags, their searches, notes and folders (commitments).
/// </summary>
public class MergeRunsheetsCommand : SendMessageCommand<MergeRunsheetsCommand.Request, MergeRunsheetsCommand.Response>
{
	public override string CommandName => CommandNames.MergeRunsheetsCommandName;

	public class Request
	{
		/// <summary>
		/// The runsheet merged into; null makes a new one of RunsheetName, Description and OrderID.
		/// </summary>
		public int? MasterRunsheetID { get; set; }
		public string RunsheetName { get; set; }
		public string Description { get; set; }
		public int? OrderID { get; set; }
		public List<int> RunsheetIDs { get; set; }

		/// <summary>
		/// Takes the searches out of the merged runsheets.
		/// </summary>
		public bool CloseSearches { get; set; }
		public bool MergeNotes { get; set; }
		public bool MergeSearches { get; set; }
		public bool MergeFolders { get; set; }
	}

	public class Response
	{
		public int RunsheetID { get; set; }

		/// <summary>
		/// Instruments the master did not list live before.
		/// </summary>
		public int Count { get; set; }
	}
}
