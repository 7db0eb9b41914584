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
	[DataMapperColumn] public string RecordType { get; set; }
	[DataMapperColumn] public string Name { get; set; }
}

[DataMapperTable("Subdivision")]
public class Subdivision
{
	[DataMapperColumn] public int SubdivisionID { get; set; }
	[DataMapperColumn] public string Name { get; set; }
	[DataMapperColumn] public string PlatNum { get; set; }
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
}

[DataMapperTable("Township")]
public class Township
{
	[DataMapperColumn] public int TownshipID { get; set; }
	[DataMapperColumn] public string Section { get; set; }
	[DataMapperColumn] public string TownshipValue { get; set; }
	[DataMapperColumn] public string Range { get; set; }
	[DataMapperColumn] public string USRS { get; set; }
}

/// <summary>
/// A party name of the plant: a grantor or grantee of instruments.
/// </summary>
[DataMapperTable("Party")]
public class Party
{
	[DataMapperColumn] public int? PartyNameID { get; set; }
	[DataMapperColumn] public string Name { get; set; }
}
