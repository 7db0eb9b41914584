/*
 * Maps the lookup rows of the open database onto plain classes: DataMapperTable names the table
 * each class reads, and DataMapperColumn marks each property filled from a column. Subdivision,
 * Survey, Township and Party share the same count and Years columns, and the first three also
 * carry an IsMaster flag. This Party is not the abstract Party of the Runsheets namespace;
 * SearchCriteria's party lists use this one.
 */
using dalleTia.Common.DataMapper;

namespace dalleTia.Client.Model.DataSets.Lookups;

[DataMapperTable("RecordType")]
public class RecordType
{
	[DataMapperColumn] public int RecordTypeID { get; set; }
	[DataMapperColumn] public string Name { get; set; }
	[DataMapperColumn] public string Description { get; set; }
}

[DataMapperTable("InstrumentType")]
public class InstrumentType
{
	[DataMapperColumn] public int InstrumentTypeID { get; set; }
	[DataMapperColumn] public string Name { get; set; }
	[DataMapperColumn] public string Description { get; set; }
	[DataMapperColumn] public string GroupName { get; set; }
}

[DataMapperTable("Volume")]
public class Volume
{
	[DataMapperColumn] public int VolumeID { get; set; }
	/// <summary>
	/// Holds the record type by its name as a string, not by a RecordTypeID.
	/// </summary>
	[DataMapperColumn] public string RecordType { get; set; }
	[DataMapperColumn] public string Name { get; set; }
}

[DataMapperTable("Subdivision")]
public class Subdivision
{
	[DataMapperColumn] public int SubdivisionID { get; set; }
	[DataMapperColumn] public string Name { get; set; }
	[DataMapperColumn] public string PlatNum { get; set; }
	[DataMapperColumn] public string Notes { get; set; }
	[DataMapperColumn] public bool IsMaster { get; set; }
	/// <summary>
	/// RtCount, ItCount, VolumeCount and InstrumentCount arrive as columns; nothing in this class
	/// computes or checks them.
	/// </summary>
	[DataMapperColumn] public int RtCount { get; set; }
	[DataMapperColumn] public int ItCount { get; set; }
	[DataMapperColumn] public int VolumeCount { get; set; }
	[DataMapperColumn] public int InstrumentCount { get; set; }
	/// <summary>
	/// Years is a string column, so its form is whatever the row holds.
	/// </summary>
	[DataMapperColumn] public string Years { get; set; }
}

[DataMapperTable("Survey")]
public class Survey
{
	[DataMapperColumn] public int SurveyID { get; set; }
	[DataMapperColumn] public string Name { get; set; }
	[DataMapperColumn] public string AbstractNum { get; set; }
	[DataMapperColumn] public string SurveyNum { get; set; }
	[DataMapperColumn] public string Block { get; set; }
	[DataMapperColumn] public string Township { get; set; }
	[DataMapperColumn] public string Notes { get; set; }
	[DataMapperColumn] public bool IsMaster { get; set; }
	[DataMapperColumn] public int RtCount { get; set; }
	[DataMapperColumn] public int ItCount { get; set; }
	[DataMapperColumn] public int VolumeCount { get; set; }
	[DataMapperColumn] public int InstrumentCount { get; set; }
	[DataMapperColumn] public string Years { get; set; }
}

[DataMapperTable("Township")]
public class Township
{
	[DataMapperColumn] public int TownshipID { get; set; }
	[DataMapperColumn] public string Section { get; set; }
	/// <summary>
	/// Named TownshipValue because C# forbids a member with the same name as its enclosing class,
	/// Township.
	/// </summary>
	[DataMapperColumn] public string TownshipValue { get; set; }
	[DataMapperColumn] public string Range { get; set; }
	[DataMapperColumn] public string USRS { get; set; }
	[DataMapperColumn] public string Notes { get; set; }
	[DataMapperColumn] public bool IsMaster { get; set; }
	[DataMapperColumn] public int RtCount { get; set; }
	[DataMapperColumn] public int ItCount { get; set; }
	[DataMapperColumn] public int VolumeCount { get; set; }
	[DataMapperColumn] public int InstrumentCount { get; set; }
	[DataMapperColumn] public string Years { get; set; }
}

/// <summary>
/// A party name of the plant: a grantor or grantee of instruments, with its notes and the counts
/// of the instruments it stands on (Selected: ticked in a pick list).
/// </summary>
[DataMapperTable("Party")]
public class Party
{
	/// <summary>
	/// Nullable, unlike the IDs of the other lookups, so a Party can exist with no ID set.
	/// </summary>
	[DataMapperColumn] public int? PartyNameID { get; set; }
	[DataMapperColumn] public string Name { get; set; }
	[DataMapperColumn] public string Notes { get; set; }
	[DataMapperColumn] public int RtCount { get; set; }
	[DataMapperColumn] public int ItCount { get; set; }
	[DataMapperColumn] public int VolumeCount { get; set; }
	[DataMapperColumn] public int InstrumentCount { get; set; }
	[DataMapperColumn] public string Years { get; set; }
	/// <summary>
	/// Has no DataMapperColumn, unlike every property above it, so no column fills it.
	/// </summary>
	public bool Selected { get; set; }
}
