using System.Data;

using dalleTia.Client.Model.DataSets.Lookups;
using dalleTia.Common.Commands;

namespace dalleTia.Client.Model.Commands.Lookups;

/// <summary>
/// Finds the party names of the open database (table "Party", with their counts): by the name
/// typed, or "Last; First" in advanced mode, and where asked also by soundex and by synonyms.
/// </summary>
public class LookupPartiesCommand : GetResourceCommand<LookupPartiesCommand.Request, LookupPartiesCommand.Response, DataSet>
{
	public override string CommandName => CommandNames.LookupPartiesCommandName;

	public class Request
	{
		public string Filter { get; set; }
		public bool AdvancedMode { get; set; }
		public bool Soundex { get; set; }
		public bool Synonyms { get; set; }
		public string SoundexType { get; set; }
		public bool SoundexInAdvanced { get; set; }

		/// <summary>
		/// Only the names that stand on an instrument.
		/// </summary>
		public bool RequireParties { get; set; }
	}

	public class Response
	{
	}
}

/// <summary>
/// Reads the party names of the given IDs (table "Party").
/// </summary>
public class LookupPartiesByIDCommand : GetResourceCommand<LookupPartiesByIDCommand.Request, LookupPartiesByIDCommand.Response, DataSet>
{
	public override string CommandName => CommandNames.LookupPartiesByIDCommandName;

	public class Request
	{
		public List<int> PartyNameIDs { get; set; }
	}

	public class Response
	{
	}
}

/// <summary>
/// Saves lookup rows (parties, subdivisions, surveys or townships: the command name tells which;
/// a row without an ID is added); answers with the saved rows.
/// </summary>
public class SaveLookupsCommand<T> : GetResourceCommand<SaveLookupsCommand<T>.Request, SaveLookupsCommand<T>.Response, DataSet>
{
	private readonly string _CommandName;

	public SaveLookupsCommand(string commandName) => _CommandName = commandName;

	public override string CommandName => _CommandName;

	public class Request
	{
		public List<T> Rows { get; set; }
	}

	public class Response
	{
	}
}

/// <summary>
/// Deletes subdivisions, surveys or townships by ID (the command name tells which); refused for
/// one that a property still names.
/// </summary>
public class DeleteLookupsCommand : SendMessageCommand<DeleteLookupsCommand.Request, DeleteLookupsCommand.Response>
{
	private readonly string _CommandName;

	public DeleteLookupsCommand(string commandName) => _CommandName = commandName;

	public override string CommandName => _CommandName;

	public class Request
	{
		public List<int> IDs { get; set; }
	}

	public class Response
	{
	}
}

/// <summary>
/// The instruments (table "Instrument") of subdivisions, surveys or townships, with the property
/// rows that name them (table "SubdivisionProperty", "SurveyProperty" or "TownshipProperty").
/// </summary>
public class ReviewLookupCommand : GetResourceCommand<ReviewLookupCommand.Request, ReviewLookupCommand.Response, DataSet>
{
	public override string CommandName => CommandNames.LookupReviewLookupCommandName;

	public class Request
	{
		/// <summary>
		/// "Subdivision", "Survey" or "Township".
		/// </summary>
		public string Kind { get; set; }
		public List<int> IDs { get; set; }
	}

	public class Response
	{
	}
}
