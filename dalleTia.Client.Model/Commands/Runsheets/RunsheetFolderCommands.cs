using dalleTia.Common.Commands;

namespace dalleTia.Client.Model.Commands.Runsheets;

/// <summary>
/// Creates a commitment (a folder of instruments) in a runsheet; answers its id.
/// </summary>
public class AddRunsheetFolderCommand : SendMessageCommand<AddRunsheetFolderCommand.Request, AddRunsheetFolderCommand.Response>
{
	public override string CommandName => CommandNames.AddRunsheetFolderCommandName;

	public class Request
	{
		public int RunsheetID { get; set; }
		public string Name { get; set; }
	}

	public class Response
	{
		public int RunsheetFolderID { get; set; }
	}
}

/// <summary>
/// Deletes a commitment of a runsheet; its instruments stay in the runsheet.
/// </summary>
public class DeleteRunsheetFolderCommand : SendMessageCommand<DeleteRunsheetFolderCommand.Request, DeleteRunsheetFolderCommand.Response>
{
	public override string CommandName => CommandNames.DeleteRunsheetFolderCommandName;

	public class Request
	{
		public int RunsheetID { get; set; }
		public int RunsheetFolderID { get; set; }
	}

	public class Response
	{
	}
}

/// <summary>
/// Puts instruments of a runsheet in one of its commitments; answers how many moved.
/// </summary>
public class AddRunsheetFolderInstrumentsCommand : SendMessageCommand<AddRunsheetFolderInstrumentsCommand.Request, AddRunsheetFolderInstrumentsCommand.Response>
{
	public override string CommandName => CommandNames.AddRunsheetFolderInstrumentsCommandName;

	public class Request
	{
		public int RunsheetID { get; set; }
		public int RunsheetFolderID { get; set; }
		public List<Guid> InstrumentUniqueIDs { get; set; } = new List<Guid>();
	}

	public class Response
	{
		public int Count { get; set; }
	}
}

/// <summary>
/// Takes instruments of a runsheet out of their commitment; answers how many.
/// </summary>
public class DeleteRunsheetFolderInstrumentsCommand : SendMessageCommand<DeleteRunsheetFolderInstrumentsCommand.Request, DeleteRunsheetFolderInstrumentsCommand.Response>
{
	public override string CommandName => CommandNames.DeleteRunsheetFolderInstrumentsCommandName;

	public class Request
	{
		public int RunsheetID { get; set; }
		public List<Guid> InstrumentUniqueIDs { get; set; } = new List<Guid>();
	}

	public class Response
	{
		public int Count { get; set; }
	}
}
