using dalleTia.Client.Model.DataSets.Lookups;
using dalleTia.Client.Model.Models.Searches;

namespace dalleTia.Client.Model.DataSets.Searches;

/// <summary>
/// One row of the multi-instrument search: a record type with a volume and a page range, or an
/// instrument type with a year and a file-number range; the server fills the counts and errors.
/// </summary>
public class FreeSearchData
{
	public string RecordType { get; set; }
	public string InstrumentType { get; set; }
	public string Volume { get; set; }
	public string PageFrom { get; set; }
	public string PageTo { get; set; }
	public int? Year { get; set; }
	public string FileNumberFrom { get; set; }
	public string FileNumberTo { get; set; }
	public int? InstrumentCount { get; set; }
	public int? ImageCount { get; set; }
	public string ErrorMessage { get; set; }
}

/// <summary>
/// One row of the section-township-range free search; the server fills the counts and errors.
/// </summary>
public class FreeSTRSearchData
{
	public string Section { get; set; }
	public string TownShip { get; set; }
	public string Range { get; set; }
	public string Lots { get; set; }
	public string USRS { get; set; }
	public string Quarters { get; set; }
	public string Acreages { get; set; }
	public string Notes { get; set; }
	public int? InstrumentCount { get; set; }
	public int? PropertyCount { get; set; }
	public string ErrorMessage { get; set; }
}

/// <summary>
/// What the search form sends to the server, and what a runsheet keeps of each of its searches
/// (as JSON) to run it again. Number, volume and page fields take lists and ranges ("1-3,10"),
/// date fields a date or a range ("1/1/2020-12/31/2020").
/// </summary>
public class SearchCriteria
{
	public List<string> RecordTypes { get; set; } = new List<string>();
	public List<string> InstrumentTypes { get; set; } = new List<string>();
	public string Volumes { get; set; }
	public string StartPages { get; set; }
	public string Years { get; set; }
	public string FileNumbers { get; set; }
	public string FileDates { get; set; }
	public string InstrumentDates { get; set; }
	public string EntryDates { get; set; }
	public string Amounts { get; set; }
	public string GF { get; set; }
	public string GFGroup { get; set; }
	public string GFGroup_ReturnTo { get; set; }
	public string Notes { get; set; }
	public string Legals { get; set; }

	/// <summary>
	/// The free-search rows stand instead of the instrument fields above.
	/// </summary>
	public bool FreeSearch { get; set; }
	public List<FreeSearchData> FreeSearchData { get; set; } = new List<FreeSearchData>();

	/// <summary>
	/// Grantors and Grantees are searched instead of Parties (names on either side).
	/// </summary>
	public bool GrantorGrantee { get; set; }
	public List<Party> Parties { get; set; } = new List<Party>();
	public List<Party> Grantors { get; set; } = new List<Party>();
	public List<Party> Grantees { get; set; } = new List<Party>();

	public List<Subdivision> Subdivisions { get; set; } = new List<Subdivision>();
	public string SdBlocks { get; set; }
	public string SdLots { get; set; }
	public string SdNotes { get; set; }
	public bool SdIncludeEmpty { get; set; }

	public List<Survey> Surveys { get; set; } = new List<Survey>();
	public string SvAcres { get; set; }
	public string SvQuarters { get; set; }
	public string SvLots { get; set; }
	public string SvNotes { get; set; }
	public bool SvIncludeEmpty { get; set; }

	public List<Township> Townships { get; set; } = new List<Township>();
	public string StrAcres { get; set; }
	public string StrQuarters { get; set; }
	public string StrLots { get; set; }
	public string StrNotes { get; set; }
	public bool StrIncludeEmpty { get; set; }
	public List<FreeSTRSearchData> FreeSTRSearchData { get; set; } = new List<FreeSTRSearchData>();

	/// <summary>
	/// null: any; true: only instruments with a property; false: only those without.
	/// </summary>
	public bool? HasProperties { get; set; }
	public bool IncludePriorRef { get; set; }
	public bool ApplyPriorRefRestrictions { get; set; }
	public int PriorRefLevel { get; set; } = -1;
	public int ForwardRefLevel { get; set; } = -1;

	public string AddressState { get; set; }
	public string AddressZip { get; set; }
	public string AddressCity { get; set; }
	public string AddressAddress1 { get; set; }
	public string AddressAddress2 { get; set; }

	/// <summary>
	/// Joins the instrument details with the parties and properties.
	/// </summary>
	public SearchJoinMode JoinMain { get; set; }

	/// <summary>
	/// Joins the parties with the properties.
	/// </summary>
	public SearchJoinMode JoinDetails { get; set; }
}
