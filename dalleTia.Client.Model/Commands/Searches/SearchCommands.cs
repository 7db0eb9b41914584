using System.Data;

using dalleTia.Client.Model.DataSets.Searches;
using dalleTia.Common.Commands;

namespace dalleTia.Client.Model.Commands.Searches;

/// <summary>
/// Runs a search over the open database's instruments; answers with the instruments found
/// (table "Instrument") and their counts.
/// </summary>
public class SearchCommand : GetResourceCommand<SearchCommand.Request, SearchCommand.Response, DataSet>
{
	public override string CommandName => CommandNames.SearchesExecuteCommandName;

	public class Request
	{
		public SearchCriteria Criteria { get; set; }
	}

	public class Response
	{
		public int InstrumentCount { get; set; }
		public int ImageCount { get; set; }
	}
}

/// <summary>
/// Saves a search with a runsheet (a new one when SearchID is null, else it updates that one's
/// date and criteria); answers with its ID and number within the runsheet.
/// </summary>
public class SaveSearchesCommand : SendMessageCommand<SaveSearchesCommand.Request, SaveSearchesCommand.Response>
{
	public override string CommandName => CommandNames.SearchesSaveSearchesCommandName;

	public class Request
	{
		public int RunsheetID { get; set; }
		public int? SearchID { get; set; }
		public string SearchDescription { get; set; }

		/// <summary>
		/// The search's criteria as JSON.
		/// </summary>
		public string SearchData { get; set; }
	}

	public class Response
	{
		public int SearchID { get; set; }
		public int SearchNumber { get; set; }
	}
}

/// <summary>
/// Deletes searches of a runsheet.
/// </summary>
public class DeleteRunsheetSearchesCommand : SendMessageCommand<DeleteRunsheetSearchesCommand.Request, DeleteRunsheetSearchesCommand.Response>
{
	public override string CommandName => CommandNames.SearchesDeleteRunsheetSearchesCommandName;

	public class Request
	{
		public int RunsheetID { get; set; }
		public List<int> SearchIDs { get; set; }
	}

	public class Response
	{
	}
}

/// <summary>
/// Checks the multi-instrument search rows: fills each row's instrument and image counts, or
/// its error.
/// </summary>
public class UpdateFreeSearchDataCommand : SendMessageCommand<UpdateFreeSearchDataCommand.Request, UpdateFreeSearchDataCommand.Response>
{
	public override string CommandName => CommandNames.SearchesUpdateFreeSearchDataCommandName;

	public class Request
	{
		public List<FreeSearchData> Rows { get; set; }
	}

	public class Response
	{
		public List<FreeSearchData> Rows { get; set; }
	}
}

/// <summary>
/// Checks the section-township-range search rows: fills each row's instrument and property
/// counts, or its error.
/// </summary>
public class UpdateFreeSTRSearchDataCommand : SendMessageCommand<UpdateFreeSTRSearchDataCommand.Request, UpdateFreeSTRSearchDataCommand.Response>
{
	public override string CommandName => CommandNames.SearchesUpdateFreeSTRSearchDataCommandName;

	public class Request
	{
		public List<FreeSTRSearchData> Rows { get; set; }
	}

	public class Response
	{
		public List<FreeSTRSearchData> Rows { get; set; }
	}
}
