using dalleTia.Common.Commands;

namespace dalleTia.Client.Model.Commands.Runsheets;

/// <summary>
/// Saves a runsheet's name and description and the changes to its instruments; a null field is
/// left as it is.
/// </summary>
public class SaveRunsheetCommand : SendMessageCommand<SaveRunsheetCommand.Request, SaveRunsheetCommand.Response>
{
	public override string CommandName => CommandNames.SaveRunsheetCommandName;

	public class Request
	{
		public int RunsheetID { get; set; }
		public string RunsheetName { get; set; }
		public string Description { get; set; }

		/// <summary>
		/// The order to move the runsheet to; 0 detaches it from its order.
		/// </summary>
		public int? OrderID { get; set; }

		public List<InstrumentChange> Instruments { get; set; }
	}

	public class InstrumentChange
	{
		public Guid InstrumentUniqueID { get; set; }
		public int? RunsheetFolderID { get; set; }
		public string Bookmark { get; set; }
	}

	public class Response
	{
	}
}
