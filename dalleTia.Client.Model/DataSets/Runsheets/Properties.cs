/*
 * Maps an instrument's parts onto a class tree. InstrumentPart gives every part its instrument
 * link and SortOrder, Party adds a name for Grantor and Grantee, PropertyPart adds notes for the
 * property kinds, and QuarterPropertyPart adds acreage and quarters for surveys and townships.
 * Only the leaf classes name a table; they inherit the mapped columns of the abstract bases.
 * LegalProperty derives from InstrumentPart directly, so it has no Notes.
 */
using dalleTia.Common.DataMapper;

namespace dalleTia.Client.Model.DataSets.Runsheets;

// The parties and legal descriptions of an instrument.

public abstract class InstrumentPart
{
	[DataMapperColumn] public Guid InstrumentUniqueID { get; set; }
	/// <summary>
	/// Sets the order of the parts in Instrument's display strings, such as TopGrantors.
	/// </summary>
	[DataMapperColumn] public int SortOrder { get; set; }
	public bool Selected { get; set; }
	/// <summary>
	/// Selected and IsFiltered have no DataMapperColumn, so no column fills them.
	/// </summary>
	public bool IsFiltered { get; set; }
}

/// <summary>
/// Not the Party lookup class of the Lookups namespace; here PartyNameID is not nullable.
/// </summary>
public abstract class Party : InstrumentPart
{
	[DataMapperColumn] public int InstrumentPartyID { get; set; }
	[DataMapperColumn] public int PartyNameID { get; set; }
	[DataMapperColumn] public string Name { get; set; }
}

/// <summary>
/// Grantor and Grantee add nothing to Party; they differ only in the table they map.
/// </summary>
[DataMapperTable("Grantor")]
public class Grantor : Party
{
}

[DataMapperTable("Grantee")]
public class Grantee : Party
{
}

public abstract class PropertyPart : InstrumentPart
{
	[DataMapperColumn] public string Notes { get; set; }
	public bool EditingNotes { get; set; }
	public bool IsEmpty { get; set; }
}

[DataMapperTable("SubdivisionProperty")]
public class SubdivisionProperty : PropertyPart
{
	[DataMapperColumn] public int InstrumentSubdivisionID { get; set; }
	[DataMapperColumn] public int SubdivisionID { get; set; }
	[DataMapperColumn] public string Name { get; set; }
	[DataMapperColumn] public string PlatNum { get; set; }
	[DataMapperColumn] public string Block { get; set; }
	[DataMapperColumn] public string Lot { get; set; }
	[DataMapperColumn] public string Part { get; set; }
	[DataMapperColumn] public bool IsSubdivisionMaster { get; set; }
	public bool IsSubdivisionNew { get; set; }
}

public abstract class QuarterPropertyPart : PropertyPart
{
	[DataMapperColumn] public string Acreage { get; set; }
	[DataMapperColumn] public string Quarters { get; set; }
	/// <summary>
	/// Each read calls GenerateQuartersBitmap again on the current Quarters, so the bytes follow
	/// any edit to Quarters. The two properties differ only in the flag they pass.
	/// </summary>
	public byte[] QuartersBitmapDirect => dalleTia.Common.Quarters.GenerateQuartersBitmap(Quarters, false);
	public byte[] QuartersBitmapReversed => dalleTia.Common.Quarters.GenerateQuartersBitmap(Quarters, true);
}

[DataMapperTable("SurveyProperty")]
public class SurveyProperty : QuarterPropertyPart
{
	[DataMapperColumn] public int InstrumentSurveyID { get; set; }
	[DataMapperColumn] public int SurveyID { get; set; }
	[DataMapperColumn] public string Name { get; set; }
	[DataMapperColumn] public string SurveyNum { get; set; }
	[DataMapperColumn] public string AbstractNum { get; set; }
	[DataMapperColumn] public string Block { get; set; }
	[DataMapperColumn] public string Township { get; set; }
	[DataMapperColumn] public bool IsSurveyMaster { get; set; }
	public bool IsSurveyNew { get; set; }
}

[DataMapperTable("TownshipProperty")]
public class TownshipProperty : QuarterPropertyPart
{
	[DataMapperColumn] public int InstrumentTownshipID { get; set; }
	[DataMapperColumn] public int TownshipID { get; set; }
	[DataMapperColumn] public string Section { get; set; }
	[DataMapperColumn] public string TownShip { get; set; }
	[DataMapperColumn] public string Range { get; set; }
	[DataMapperColumn] public string USRS { get; set; }
	[DataMapperColumn] public string Lot { get; set; }
	[DataMapperColumn] public bool IsTownshipMaster { get; set; }
	public bool IsTownshipNew { get; set; }
}

[DataMapperTable("LegalProperty")]
public class LegalProperty : InstrumentPart
{
	[DataMapperColumn] public int LegalID { get; set; }
	[DataMapperColumn] public string Legal { get; set; }
}
