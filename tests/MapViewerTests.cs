/*
 * Drives the map viewer's view models and records what they would draw. MapDataViewModel lists
 * parcel tables and areas and sends each layer to its MapViewModel. That map's callback is the
 * Layers recorder, which keeps the placemark names of the last KML drawn for each area type. Each
 * test gets a fresh MapDataViewModel joined to a fresh map and recorder, so its assertions read
 * only what that test caused to be drawn.
 */
using System.Data;
using System.Xml.Linq;

using dalleTia.Client.Model.ModelContext;
using dalleTia.Client.Model.Models;
using dalleTia.Client.Model.Models.Maps;

namespace dalleTia.Tests;

[Collection(PlantManagerCollection.Name)]
public class MapViewerTests
{
	/// <summary>
	/// One recorder per test instance; _Data's map sends every layer here, so the tests read drawn
	/// areas from its Shown dictionary.
	/// </summary>
	private readonly Layers _Layers = new Layers();
	private readonly MapDataViewModel _Data;

	public MapViewerTests(PlantManagerFixture fixture)
	{
		// The shared settings are set before the main view model binds, so the bindings run for
		// this user and database.
		ApplicationSettings.Default.UserName = "jsmith";
		ApplicationSettings.Default.DatabaseName = "Harris County";
		new MainViewModel().InitializeBindings();
		_Data = new MapDataViewModel { Map = new MapViewModel { Callback = _Layers } };
	}

	/// <summary>
	/// The map view's part: the names of the placemarks of each layer drawn.
	/// </summary>
	private class Layers : MapViewModel.ICallback
	{
		/// <summary>
		/// One list per area type; drawing the same type again replaces the earlier list instead of
		/// adding to it.
		/// </summary>
		public Dictionary<MapViewModel.AreaType, List<string>> Shown { get; } = new Dictionary<MapViewModel.AreaType, List<string>>();

		/// <summary>
		/// Takes every element whose local name is "name", in any namespace and in document order.
		/// For example, a KML with placemarks named A then B gives ["A", "B"].
		/// </summary>
		public void ShowAreaLayer(MapViewModel.AreaType areaType, string kml)
			=> Shown[areaType] = XDocument.Parse(kml).Descendants().Where(e => e.Name.LocalName == "name").Select(e => e.Value).ToList();
	}

	[Fact]
	public void MapViewerOpensTheMapAndTheMapDataWindowJoinedOnce()
	{
		var main = new MainViewModel();
		var documents = new FakeDocumentManagerService();
		main.ServiceContainer.RegisterService("Float", documents);

		// Called twice on purpose: the test expects the second call to leave the same two windows.
		main.ShowMapViewer();
		main.ShowMapViewer();

		var contents = documents.Documents.Select(d => d.Content).ToList();
		Assert.Equal(2, contents.Count);
		// The data window must hold the very map instance that was opened, not a second map.
		Assert.Same(contents.OfType<MapViewModel>().Single(), contents.OfType<MapDataViewModel>().Single().Map);
	}

	[Fact]
	public async Task TablesAreListedAndTheChosenTablesAreasDrawn()
	{
		var tables = await _Data.ListParcelTableNames();
		var areas = (await _Data.ListParcelAreas("Lots")).ToList();
		_Data.ShowCurrentAreaTable();

		Assert.Equal(new[] { "Lots", "Tracts" }, tables.Select(t => t.TableName));
		Assert.Equal(new[] { "Oak Forest Sec 1", "Oak Forest Sec 2", "Timbergrove Manor" }, areas.Select(a => a.Value));
		// An area's description adds a number in brackets after its value.
		Assert.Equal("Timbergrove Manor (2)", areas[2].Description);
		// With nothing picked, ShowCurrentAreaTable draws every listed area of the table in the
		// Allowed layer.
		Assert.Equal(areas.Select(a => a.Value), _Layers.Shown[MapViewModel.AreaType.Allowed]);
	}

	[Fact]
	public async Task TwoTickedAreasGiveTheirParcelsAndAreTheAreaDrawn()
	{
		await _Data.ListParcelAreas("Lots");
		var parcels = await _Data.GetAreaTable("Lots", new List<object> { "Oak Forest Sec 1", "Timbergrove Manor" });
		_Data.ShowCurrentAreaTable();

		// The table starts with two underscore-prefixed columns, the parcel id and its KML, ahead
		// of the columns the grid shows.
		Assert.Equal(new[] { "_ParcelID", "_ParcelKml", "Parcel", "Area", "Owner", "Acres" }, parcels.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
		Assert.Equal(new[] { "Lot 1, Block 1", "Lot 2, Block 1", "Lot 3, Block 1", "Lot 7, Block 2", "Lot 8, Block 2" }, parcels.Rows.Cast<DataRow>().Select(r => r["Parcel"]));
		Assert.Equal(new[] { "Oak Forest Sec 1", "Timbergrove Manor" }, _Layers.Shown[MapViewModel.AreaType.Allowed]);
	}

	[Fact]
	public async Task TickedParcelsAreDrawnOverTheAreaAndNoneClearsTheOverlay()
	{
		await _Data.ListParcelAreas("Tracts");
		var parcels = await _Data.GetAreaTable("Tracts", new List<object> { "A-0007 Reels Survey", "A-0021 Hardin Survey" });
		// Keeps the parcels of every owner but one, so the overlay is a strict subset of the
		// area's parcels.
		var ids = parcels.Rows.Cast<DataRow>().Where(r => (string)r["Owner"] != "Reels Land Trust").Select(r => (int)r["_ParcelID"]).ToList();

		_Data.ShowOverlayArea(ids);
		// Read before the next call, because an empty id list redraws the Denied layer with no
		// names.
		var overlay = _Layers.Shown[MapViewModel.AreaType.Denied];
		_Data.ShowOverlayArea(new List<int>());

		Assert.Equal(new[] { "Tract 2", "Tract 4", "Tract 5" }, overlay);
		Assert.Empty(_Layers.Shown[MapViewModel.AreaType.Denied]);
	}

	[Fact]
	public async Task WithNoTickedAreaTheGridIsEmptyAndEveryAreaIsDrawn()
	{
		await _Data.ListParcelAreas("Tracts");
		// No ticked area gives an empty grid, yet every listed area is still drawn.
		var parcels = await _Data.GetAreaTable("Tracts", new List<object>());
		_Data.ShowCurrentAreaTable();

		Assert.Equal(0, parcels.Rows.Count);
		Assert.Equal(new[] { "A-0007 Reels Survey", "A-0021 Hardin Survey" }, _Layers.Shown[MapViewModel.AreaType.Allowed]);
	}

	[Fact]
	public async Task NoTableHasNoAreasAndAnUnknownTableIsRefused()
	{
		var none = await _Data.ListParcelAreas("");
		// A table name that is not among the listed tables is refused with a "does not exist"
		// error rather than returning areas.
		var error = await Assert.ThrowsAnyAsync<Exception>(() => _Data.ListParcelAreas("Lots' OR '1'='1"));

		Assert.Empty(none);
		Assert.Contains("does not exist", error.Message);
	}
}
