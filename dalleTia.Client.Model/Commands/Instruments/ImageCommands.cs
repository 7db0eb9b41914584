using System.Data;

using dalleTia.Common.Commands;

namespace dalleTia.Client.Model.Commands.Instruments;

/// <summary>
/// The pages of the instruments next to the given one in its volume (table InstrumentImage).
/// </summary>
public class GetNeighborImagesCommand : GetResourceCommand<GetNeighborImagesCommand.Request, GetNeighborImagesCommand.Response, DataSet>
{
	public override string CommandName => CommandNames.GetNeighborImagesCommandName;

	public class Request
	{
		public Guid InstrumentUniqueID { get; set; }
	}

	public class Response
	{
	}
}

/// <summary>
/// The file of one page of an instrument, as its bytes.
/// </summary>
public class GetSingleImageCommand : SimpleGetResourceCommand<GetSingleImageCommand.Request, GetSingleImageCommand.Response>
{
	public override string CommandName => CommandNames.GetSingleImageCommandName;

	public class Request
	{
		public Guid InstrumentUniqueID { get; set; }
		public string FileName { get; set; }
	}

	public class Response
	{
	}
}

/// <summary>
/// The pages of the given instruments (table InstrumentImage) with their files' bytes in column Content.
/// </summary>
public class GetImagesCommand : GetResourceCommand<GetImagesCommand.Request, GetImagesCommand.Response, DataSet>
{
	public override string CommandName => CommandNames.GetImagesCommandName;

	public class Request
	{
		public List<Guid> InstrumentUniqueIDs { get; set; }
	}

	public class Response
	{
	}
}

/// <summary>
/// The file of one attachment of an instrument, as its bytes.
/// </summary>
public class GetSingleAttachmentCommand : SimpleGetResourceCommand<GetSingleAttachmentCommand.Request, GetSingleAttachmentCommand.Response>
{
	public override string CommandName => CommandNames.GetSingleAttachmentCommandName;

	public class Request
	{
		public Guid InstrumentUniqueID { get; set; }
		public string FileName { get; set; }
	}

	public class Response
	{
	}
}

/// <summary>
/// Counts pages of instruments as printed (or viewed) in the user's usage of the open database.
/// </summary>
public class LogImagesCommand : SendMessageCommand<LogImagesCommand.Request, LogImagesCommand.Response>
{
	public override string CommandName => CommandNames.LogImagesCommandName;

	public class Request
	{
		public List<Guid> InstrumentUniqueIDs { get; set; }
		public int ImageCount { get; set; }
		public bool Printed { get; set; }
	}

	public class Response
	{
	}
}
