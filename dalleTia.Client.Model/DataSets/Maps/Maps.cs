using dalleTia.Common.DataMapper;

namespace dalleTia.Client.Model.DataSets.Maps;

/// <summary>
/// A parcel table of the open database: parcels grouped in areas, drawn on the map viewer.
/// </summary>
[DataMapperTable("ParcelTable")]
public class ParcelTable
{
	[DataMapperColumn] public string TableName { get; set; }
	[DataMapperColumn] public string Description { get; set; }
}

/// <summary>
/// An area of a parcel table, with its shape as a KML placemark.
/// </summary>
[DataMapperTable("ParcelArea")]
public class ParcelArea
{
	[DataMapperColumn] public string AreaName { get; set; }
	[DataMapperColumn] public string Description { get; set; }
	[DataMapperColumn] public int ParcelCount { get; set; }
	[DataMapperColumn] public string Kml { get; set; }
}
