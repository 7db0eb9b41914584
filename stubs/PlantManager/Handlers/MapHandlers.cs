// Stand-in part of the plant manager replacement: the map viewer's parcel tables, their KML areas and their parcels.
using System.Data;
using System.Security;

using dalleTia.Common.Commands;
using dalleTia.Common.Communication;
using Newtonsoft.Json.Linq;

namespace PlantManager.Handlers
{
	public static class MapHandlers
	{
		/// <summary>
		/// The parcel tables of the open database.
		/// </summary>
		[Command(CommandNames.MapTablesCommandName)]
		public static RemoteResponse MapTables(CommandContext context)
		{
			var tables = new DataView(context.DatabaseRows("MapTable")).ToTable("ParcelTable", false, "TableName", "Description");
			return CommandContext.Reply(null, tables);
		}

		/// <summary>
		/// The areas of a parcel table with their KML placemark and parcel count; none for no table.
		/// </summary>
		[Command(CommandNames.MapAreasCommandName)]
		public static RemoteResponse MapAreas(CommandContext context)
		{
			string tableName = TableName(context);
			var areas = new DataTable("ParcelArea");
			areas.Columns.Add("AreaName", typeof(string));
			areas.Columns.Add("Description", typeof(string));
			areas.Columns.Add("ParcelCount", typeof(int));
			areas.Columns.Add("Kml", typeof(string));
			var parcels = TableRows(context, "MapParcel", tableName).ToList();
			foreach (var area in TableRows(context, "MapArea", tableName))
			{
				string name = area.Field<string>("AreaName");
				areas.Rows.Add(name, area.Field<string>("Description"), parcels.Count(p => p.Field<string>("AreaName") == name), area.Field<string>("Kml").Trim());
			}
			return CommandContext.Reply(null, areas);
		}

		/// <summary>
		/// The parcels of the given areas of a parcel table, in a table named after it: the hidden
		/// columns _ParcelID and _ParcelKml (a placemark made from the parcel's boundary), then the
		/// columns to show.
		/// </summary>
		[Command(CommandNames.MapDataCommandName)]
		public static RemoteResponse MapData(CommandContext context)
		{
			string tableName = TableName(context);
			var areaNames = ((JArray)context.Parameter["AreaNames"])?.Select(a => (string)a).ToList() ?? new List<string>();
			var parcels = new DataTable(string.IsNullOrEmpty(tableName) ? "Parcels" : tableName);
			parcels.Columns.Add("_ParcelID", typeof(int));
			parcels.Columns.Add("_ParcelKml", typeof(string));
			parcels.Columns.Add("Parcel", typeof(string));
			parcels.Columns.Add("Area", typeof(string));
			parcels.Columns.Add("Owner", typeof(string));
			parcels.Columns.Add("Acres", typeof(decimal));
			foreach (var p in TableRows(context, "MapParcel", tableName).Where(p => areaNames.Contains(p.Field<string>("AreaName"))))
			{
				string name = p.Field<string>("ParcelNumber"), owner = p.Field<string>("Owner");
				decimal acres = p.Field<decimal>("Acres");
				string kml = $"<Placemark><name>{SecurityElement.Escape(name)}</name><description>{SecurityElement.Escape($"{owner}, {acres} ac")}</description>"
					+ $"<Polygon><outerBoundaryIs><LinearRing><coordinates>{p.Field<string>("Boundary")}</coordinates></LinearRing></outerBoundaryIs></Polygon></Placemark>";
				parcels.Rows.Add(p.Field<int>("ParcelID"), kml, name, p.Field<string>("AreaName"), owner, acres);
			}
			return CommandContext.Reply(null, parcels);
		}

		/// <summary>
		/// The request's table name: blank for none, else a parcel table of the open database.
		/// </summary>
		private static string TableName(CommandContext context)
		{
			string tableName = (string)context.Parameter["TableName"];
			if (!string.IsNullOrEmpty(tableName) && !TableRows(context, "MapTable", tableName).Any())
			{
				throw new InvalidOperationException($"The parcel table {tableName} does not exist.");
			}
			return tableName;
		}

		private static IEnumerable<DataRow> TableRows(CommandContext context, string table, string tableName)
			=> context.DatabaseRows(table).AsEnumerable().Where(r => r.Field<string>("TableName") == tableName);
	}
}
