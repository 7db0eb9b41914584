/*
 * Maps an instrument row and its child rows onto Instrument and its note, image and attachment
 * classes; DataMapperRelation names the relation that fills each child list. Besides the mapped
 * columns, Instrument builds display strings for grids, tooltips and HTML views from its own
 * fields and child lists. These strings are recomputed on every read. Child rows point back to
 * their instrument through InstrumentUniqueID.
 */
using dalleTia.Common.DataMapper;

namespace dalleTia.Client.Model.DataSets.Runsheets;

/// <summary>
/// A recorded instrument of a runsheet, with its parties, properties, legals, notes and images.
/// </summary>
[DataMapperTable("Instrument")]
public class Instrument
{
	/// <summary>
	/// The key that every child row, here and in the property classes, carries back as its own
	/// InstrumentUniqueID.
	/// </summary>
	[DataMapperColumn] public Guid InstrumentUniqueID { get; set; }
	[DataMapperColumn] public int InstrumentID { get; set; }
	[DataMapperColumn] public string RecordType { get; set; }
	[DataMapperColumn] public string InstrumentType { get; set; }
	[DataMapperColumn] public int? VolumeID { get; set; }
	[DataMapperColumn] public string Volume { get; set; }
	[DataMapperColumn] public string StartPage { get; set; }
	[DataMapperColumn] public decimal Year { get; set; }
	[DataMapperColumn] public string FileNumber { get; set; }
	[DataMapperColumn] public DateTime? DateFiled { get; set; }
	[DataMapperColumn] public DateTime? DateInstrument { get; set; }
	[DataMapperColumn] public decimal? Amount { get; set; }
	[DataMapperColumn] public string GF_ { get; set; }
	[DataMapperColumn] public string GFGroup { get; set; }
	[DataMapperColumn] public string GFGroup_ReturnTo { get; set; }
	[DataMapperColumn] public string Remarks { get; set; }
	[DataMapperColumn] public string Bookmark { get; set; }
	[DataMapperColumn] public string Flags { get; set; }
	[DataMapperColumn] public string RunsheetFlags { get; set; }
	[DataMapperColumn] public string EntryUser { get; set; }
	[DataMapperColumn] public DateTime? DateEntered { get; set; }
	[DataMapperColumn] public DateTime? DateChanged { get; set; }
	[DataMapperColumn] public DateTime? DateAdded { get; set; }
	[DataMapperColumn] public int? FirstSearchNum { get; set; }
	[DataMapperColumn] public string SearchNums { get; set; }
	[DataMapperColumn] public bool IsDeleted { get; set; }
	[DataMapperColumn] public bool IsDeletedInOtherRunsheets { get; set; }
	[DataMapperColumn] public bool IsExistInOtherRunsheetsSearches { get; set; }
	[DataMapperColumn] public bool IsExistInOtherRunsheetsNonSearches { get; set; }
	[DataMapperColumn] public bool IsRecentlyModified { get; set; }
	[DataMapperColumn] public int? RunsheetFolderID { get; set; }

	/// <summary>
	/// Selected and IsRelated have no DataMapperColumn, so no column fills them.
	/// </summary>
	public bool Selected { get; set; }
	public bool IsRelated { get; set; }

	/// <summary>
	/// Each child list starts empty, so the display strings below can enumerate the lists of an
	/// instrument that has no child rows.
	/// </summary>
	[DataMapperRelation("Instrument_Grantor", ChildType = typeof(Grantor))]
	public List<Grantor> Grantors { get; set; } = new List<Grantor>();

	[DataMapperRelation("Instrument_Grantee", ChildType = typeof(Grantee))]
	public List<Grantee> Grantees { get; set; } = new List<Grantee>();

	[DataMapperRelation("Instrument_SubdivisionProperty", ChildType = typeof(SubdivisionProperty))]
	public List<SubdivisionProperty> SubdivisionProperties { get; set; } = new List<SubdivisionProperty>();

	[DataMapperRelation("Instrument_SurveyProperty", ChildType = typeof(SurveyProperty))]
	public List<SurveyProperty> SurveyProperties { get; set; } = new List<SurveyProperty>();

	[DataMapperRelation("Instrument_TownshipProperty", ChildType = typeof(TownshipProperty))]
	public List<TownshipProperty> TownshipProperties { get; set; } = new List<TownshipProperty>();

	[DataMapperRelation("Instrument_LegalProperty", ChildType = typeof(LegalProperty))]
	public List<LegalProperty> LegalProperties { get; set; } = new List<LegalProperty>();

	[DataMapperRelation("Instrument_InstrumentNote", ChildType = typeof(InstrumentNote))]
	public List<InstrumentNote> InstrumentNotes { get; set; } = new List<InstrumentNote>();

	[DataMapperRelation("Instrument_InstrumentImage", ChildType = typeof(InstrumentImage))]
	public List<InstrumentImage> InstrumentImages { get; set; } = new List<InstrumentImage>();

	[DataMapperRelation("Instrument_InstrumentAttachment", ChildType = typeof(InstrumentAttachment))]
	public List<InstrumentAttachment> InstrumentAttachments { get; set; } = new List<InstrumentAttachment>();

	// Display columns of the instrument grids, made from the fields above.
	public string RecordType_InstrumentType => $"{RecordType} {InstrumentType}".Trim();
	/// <summary>
	/// A null or empty Volume gives the page alone; Volume "12" with StartPage "345" gives
	/// "12/345".
	/// </summary>
	public string VolumePage => string.IsNullOrEmpty(Volume) ? StartPage : $"{Volume}/{StartPage}";
	/// <summary>
	/// Trim drops the space left by a null or empty RecordType, giving just "12/345".
	/// </summary>
	public string RtVolumePage => $"{RecordType} {VolumePage}".Trim();
	/// <summary>
	/// A Year of 0 gives the file number alone. Otherwise the "0" format prints Year without
	/// decimals, so 2020 with "00123" gives "2020-00123".
	/// </summary>
	public string YearFileNumber => Year == 0 ? FileNumber : $"{Year:0}-{FileNumber}";
	/// <summary>
	/// A null date prints as nothing, so an instrument with neither date set gives " / ".
	/// </summary>
	public string DateInstrument_Filed => $"{DateInstrument:d} / {DateFiled:d}";
	/// <summary>
	/// Gives "GI" when the instrument has at least one grantor or grantee, and an empty string
	/// otherwise.
	/// </summary>
	public string GI => Grantors.Count > 0 || Grantees.Count > 0 ? "GI" : string.Empty;
	public string GI_String => $"{TopGrantors} / {TopGrantees}";
	public string UPD => Flags;
	public string UPDAndSearchNums => $"{Flags} {SearchNums}".Trim();
	/// <summary>
	/// Names are sorted by SortOrder and joined with "; ". OrderBy is stable, so parts with equal
	/// SortOrders keep their list order.
	/// </summary>
	public string TopGrantors => string.Join("; ", Grantors.OrderBy(p => p.SortOrder).Select(p => p.Name));
	public string TopGrantees => string.Join("; ", Grantees.OrderBy(p => p.SortOrder).Select(p => p.Name));
	/// <summary>
	/// With no parties at all, this is " - ".
	/// </summary>
	public string TopParties => $"{TopGrantors} - {TopGrantees}";
	public string TopPartiesAsText => TopParties;
	/// <summary>
	/// A part named Oak with Block 2 and Lot 5 reads "Oak Blk 2 Lot 5".
	/// </summary>
	public string TopSubdivisionProperties => string.Join("; ", SubdivisionProperties.OrderBy(p => p.SortOrder).Select(p => $"{p.Name} Blk {p.Block} Lot {p.Lot}"));
	public string TopSurveyProperties => string.Join("; ", SurveyProperties.OrderBy(p => p.SortOrder).Select(p => $"{p.Name} {p.AbstractNum}"));
	/// <summary>
	/// Quarters NE, Section 12, TownShip 3N and Range 4W read "NE S12 T3N R4W".
	/// </summary>
	public string TopTownshipProperties => string.Join("; ", TownshipProperties.OrderBy(p => p.SortOrder).Select(p => $"{p.Quarters} S{p.Section} T{p.TownShip} R{p.Range}"));
	/// <summary>
	/// Empty groups are left out, so an instrument with only survey parts gets no stray "; "
	/// separators.
	/// </summary>
	public string TopPropertiesAsText => string.Join("; ", new[] { TopSubdivisionProperties, TopSurveyProperties, TopTownshipProperties }.Where(s => s.Length > 0));
	/// <summary>
	/// Notes keep their list order; unlike the parts, they have no SortOrder.
	/// </summary>
	public string TopNotesAsText => string.Join("; ", InstrumentNotes.Select(n => n.Subject));
	public string RemarkTagsAsText => Remarks;
	public string TooltipHtml => $"<b>{RecordType_InstrumentType}</b> {VolumePage}<br>{TopParties}";
	/// <summary>
	/// Combines the strings above into one HTML block, separated by &lt;br&gt;: type and
	/// volume/page with year and file number, then filing date, then parties, then properties.
	/// </summary>
	public string InstrumentAsHtml => $"<b>{RecordType_InstrumentType}</b> {VolumePage} ({YearFileNumber})<br>Filed {DateFiled:d}<br>{TopParties}<br>{TopPropertiesAsText}";
}

[DataMapperTable("InstrumentNote")]
public class InstrumentNote
{
	[DataMapperColumn] public int InstrumentNoteID { get; set; }
	/// <summary>
	/// Links the note to Instrument.InstrumentUniqueID; its Subject is what TopNotesAsText shows.
	/// </summary>
	[DataMapperColumn] public Guid InstrumentUniqueID { get; set; }
	[DataMapperColumn] public DateTime Date { get; set; }
	[DataMapperColumn] public string UserName { get; set; }
	[DataMapperColumn] public string Subject { get; set; }
	[DataMapperColumn] public string Notes { get; set; }
}

[DataMapperTable("InstrumentImage")]
public class InstrumentImage
{
	[DataMapperColumn] public Guid InstrumentUniqueID { get; set; }
	[DataMapperColumn] public int PageInVolume { get; set; }
	[DataMapperColumn] public int PageInInstrument { get; set; }
	[DataMapperColumn] public string Repository { get; set; }
	[DataMapperColumn] public string Folder { get; set; }
	[DataMapperColumn] public string FileName { get; set; }
	[DataMapperColumn] public string Notes { get; set; }
	public bool Selected { get; set; }
}

[DataMapperTable("InstrumentAttachment")]
public class InstrumentAttachment
{
	[DataMapperColumn] public Guid InstrumentUniqueID { get; set; }
	[DataMapperColumn] public string Folder { get; set; }
	[DataMapperColumn] public string FileName { get; set; }
}
