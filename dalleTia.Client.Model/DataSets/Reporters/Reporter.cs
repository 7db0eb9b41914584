using dalleTia.Common.DataMapper;

namespace dalleTia.Client.Model.DataSets.Reporters;

/// <summary>
/// A report, or a folder of reports (ParentID links a report to its folder).
/// </summary>
[DataMapperTable("Reporter")]
public class Reporter
{
	[DataMapperColumn] public int ID { get; set; }
	[DataMapperColumn] public int? ParentID { get; set; }
	[DataMapperColumn] public string Name { get; set; }
}
