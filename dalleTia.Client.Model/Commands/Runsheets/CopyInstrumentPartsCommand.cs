using dalleTia.Common.Commands;

namespace dalleTia.Client.Model.Commands.Runsheets;

/// <summary>
/// Copies the parties and properties of instruments to an instrument of a runsheet, leaving out
/// those it has already; answers how many were copied.
/// </summary>
public class CopyInstrumentPartsCommand : SendMessageCommand<CopyInstrumentPartsCommand.Request, CopyInstrumentPartsCommand.Response>
{
	public override string CommandName => CommandNames.CopyInstrumentPartsCommandName;

	public class Request
	{
		public int RunsheetID { get; set; }
		public Guid TargetInstrumentUniqueID { get; set; }
		public List<Guid> SourceInstrumentUniqueIDs { get; set; }
	}

	public class Response
	{
		public int Count { get; set; }
	}
}
