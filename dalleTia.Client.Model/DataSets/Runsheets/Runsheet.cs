/*
 * Maps a runsheet row with its saved searches, along with the note, folder and type-group rows.
 * The Runsheet_RunsheetSearch relation fills a runsheet's RunsheetSearches list, and Title builds
 * the heading shown for a runsheet.
 */
using dalleTia.Common.DataMapper;

namespace dalleTia.Client.Model.DataSets.Runsheets;

/// <summary>
/// A runsheet: a named list of instruments (a GF# file), with its searches.
/// </summary>
[DataMapperTable("Runsheet")]
public class Runsheet
{
	[DataMapperColumn] public int RunsheetID { get; set; }
	[DataMapperColumn] public Guid RunsheetUniqueID { get; set; }
	[DataMapperColumn] public string RunsheetName { get; set; }
	[DataMapperColumn] public string Description { get; set; }
	[DataMapperColumn] public string FileNumber { get; set; }
	[DataMapperColumn] public DateTime DateCreated { get; set; }
	[DataMapperColumn] public DateTime? DateLastUsed { get; set; }
	[DataMapperColumn] public DateTime? CertDate { get; set; }
	[DataMapperColumn] public DateTime? DateDeleted { get; set; }
	[DataMapperColumn] public int InstrumentCount { get; set; }
	[DataMapperColumn] public int ImageCount { get; set; }
	[DataMapperColumn] public string Users { get; set; }
	[DataMapperColumn] public string CurrentUsers { get; set; }
	[DataMapperColumn] public string UserName { get; set; }
	[DataMapperColumn] public bool IsSystemRunsheet { get; set; }
	[DataMapperColumn] public bool IsMarkedForDelete { get; set; }
	/// <summary>
	/// Nullable, so a runsheet may have no order ID.
	/// </summary>
	[DataMapperColumn] public int? OrderID { get; set; }

	public bool Selected { get; set; }

	/// <summary>
	/// A blank or whitespace Description gives the name alone; the name "RS-12" with the
	/// description "North tract" gives "RS-12 - North tract".
	/// </summary>
	public string Title => string.IsNullOrWhiteSpace(Description) ? RunsheetName : $"{RunsheetName} - {Description}";

	/// <summary>
	/// Starts empty, so a runsheet read without searches still has a usable list.
	/// </summary>
	[DataMapperRelation("Runsheet_RunsheetSearch", ChildType = typeof(RunsheetSearchDescription))]
	public List<RunsheetSearchDescription> RunsheetSearches { get; set; } = new List<RunsheetSearchDescription>();
}

/// <summary>
/// A search saved with a runsheet: what it looked for, as text and as its criteria (JSON).
/// </summary>
[DataMapperTable("RunsheetSearch")]
public class RunsheetSearchDescription
{
	[DataMapperColumn] public int SearchID { get; set; }
	/// <summary>
	/// Kept apart from SearchID; a save returns both values.
	/// </summary>
	[DataMapperColumn] public int SearchNumber { get; set; }
	[DataMapperColumn] public DateTime DateCreated { get; set; }
	[DataMapperColumn] public DateTime? DateUpdated { get; set; }
	[DataMapperColumn] public string UserName { get; set; }
	[DataMapperColumn] public string SearchDescription { get; set; }
	[DataMapperColumn] public string SearchData { get; set; }
}

[DataMapperTable("RunsheetNote")]
public class RunsheetNote
{
	[DataMapperColumn] public Guid RunsheetNoteUniqueID { get; set; }
	[DataMapperColumn] public DateTime Date { get; set; }
	[DataMapperColumn] public string UserName { get; set; }
	[DataMapperColumn] public string Subject { get; set; }
	[DataMapperColumn] public string Notes { get; set; }
}

/// <summary>
/// A commitment: a folder of instruments within a runsheet.
/// </summary>
[DataMapperTable("RunsheetFolder")]
public class RunsheetFolder
{
	/// <summary>
	/// Instrument has a nullable RunsheetFolderID column of the same name.
	/// </summary>
	[DataMapperColumn] public int RunsheetFolderID { get; set; }
	[DataMapperColumn] public string Name { get; set; }
}

[DataMapperTable("InstrumentTypeGroup")]
public class InstrumentTypeGroup
{
	[DataMapperColumn] public int InstrumentTypeGroupID { get; set; }
	[DataMapperColumn] public string Name { get; set; }
	/// <summary>
	/// BackColor and ForeColor have no DataMapperColumn, so no column fills them; they stay null
	/// until code sets them.
	/// </summary>
	public string BackColor { get; set; }
	public string ForeColor { get; set; }
}
