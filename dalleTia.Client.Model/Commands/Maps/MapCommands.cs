using System.Data;

using dalleTia.Common.Commands;

namespace dalleTia.Client.Model.Commands.Maps;

/// <summary>
/// The parcel tables of the open database (table "ParcelTable").
/// </summary>
public class MapTablesCommand : GetResourceCommand<MapTablesCommand.Request, MapTablesCommand.Response, DataSet>
{
	public override string CommandName => CommandNames.MapTablesCommandName;

	public class Request
	{
	}

	public class Response
	{
	}
}

/// <summary>
/// The areas of a parcel table (table "ParcelArea", each with its KML placemark and parcel count).
/// </summary>
public class MapAreasCommand : GetResourceCommand<MapAreasCommand.Request, MapAreasCommand.Response, DataSet>
{
	public override string CommandName => CommandNames.MapAreasCommandName;

	public class Request
	{
		public string TableName { get; set; }
	}

	public class Response
	{
	}
}

/// <summary>
/// The parcels of the given areas of a parcel table: one table named after it, with the hidden
/// columns _ParcelID and _ParcelKml (the parcel's KML placemark) and the columns to show.
/// </summary>
public class MapDataCommand : GetResourceCommand<MapDataCommand.Request, MapDataCommand.Response, DataSet>
{
	public override string CommandName => CommandNames.MapDataCommandName;

	public class Request
	{
		public string TableName { get; set; }

		public List<string> AreaNames { get; set; } = new List<string>();
	}

	public class Response
	{
	}
}
