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
