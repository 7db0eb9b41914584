using System.Data;

using dalleTia.Client.Model.Commands.Maps;
using dalleTia.Client.Model.DataSets.Maps;
using dalleTia.Common.DataMapper;
using DevExpress.Mvvm;
using DevExpress.XtraEditors.Controls;

namespace dalleTia.Client.Model.Models.Maps;

/// <summary>
/// The map data panel of the map viewer: the parcel tables, the areas of the chosen table, the
/// parcels of the ticked areas; it draws the areas and the ticked parcels on its map.
/// </summary>
public class MapDataViewModel : ViewModelBase
{
	/// <summary>
	/// What the map data view does for its view model.
	/// </summary>
	public interface ICallback
	{
		void ReloadTables();
	}

	private List<ParcelArea> _Areas = new List<ParcelArea>();
	private List<string> _CheckedAreas = new List<string>();
	private DataTable _Parcels;

	public ICallback Callback { get; set; }

	/// <summary>
	/// The map the areas and parcels are drawn on.
	/// </summary>
	public MapViewModel Map { get; set; }

	/// <summary>
	/// The view sets Callback right after this call, so the tables are listed once it is set.
	/// </summary>
	public void InitializeBindings()
	{
		SynchronizationContext.Current?.Post(_ => Callback?.ReloadTables(), null);
	}

	public async Task<IEnumerable<ParcelTable>> ListParcelTableNames()
	{
		var (_, data) = await new MapTablesCommand().ExecuteCommandWaitDataSetAsync(new MapTablesCommand.Request(), default).ConfigureAwait(true);
		return data.Tables["ParcelTable"].ToList<ParcelTable>();
	}

	/// <summary>
	/// The areas of the table as unticked items whose Value is the area's name; none of them is
	/// ticked from now on.
	/// </summary>
	public async Task<IEnumerable<CheckedListBoxItem>> ListParcelAreas(string tableName)
	{
		var (_, data) = await new MapAreasCommand().ExecuteCommandWaitDataSetAsync(new MapAreasCommand.Request { TableName = tableName }, default).ConfigureAwait(true);
		_Areas = data.Tables["ParcelArea"].ToList<ParcelArea>();
		_CheckedAreas = new List<string>();
		return _Areas.Select(a => new CheckedListBoxItem(a.AreaName, $"{a.AreaName} ({a.ParcelCount})", CheckState.Unchecked));
	}

	/// <summary>
	/// The parcels of the ticked areas of the table; these areas are the current ones from now on.
	/// </summary>
	public async Task<DataTable> GetAreaTable(string tableName, List<object> areaValues)
	{
		var request = new MapDataCommand.Request { TableName = tableName, AreaNames = areaValues.Select(Convert.ToString).ToList() };
		var (_, data) = await new MapDataCommand().ExecuteCommandWaitDataSetAsync(request, default).ConfigureAwait(true);
		_CheckedAreas = request.AreaNames;
		_Parcels = data.Tables[0];
		return _Parcels;
	}

	/// <summary>
	/// Draws the ticked areas on the map, or every area of the table when none is ticked.
	/// </summary>
	public void ShowCurrentAreaTable()
	{
		var areas = _CheckedAreas.Count > 0 ? _Areas.Where(a => _CheckedAreas.Contains(a.AreaName)) : _Areas;
		Map?.ShowArea(MapViewModel.AreaType.Allowed, areas.Select(a => a.Kml));
	}

	/// <summary>
	/// Draws the given parcels of the current area table over the area; none clears the overlay.
	/// </summary>
	public void ShowOverlayArea(List<int> parcelIds)
	{
		var parcels = _Parcels?.Rows.Cast<DataRow>().Where(r => parcelIds.Contains(Convert.ToInt32(r["_ParcelID"]))) ?? Enumerable.Empty<DataRow>();
		Map?.ShowArea(MapViewModel.AreaType.Denied, parcels.Select(r => Convert.ToString(r["_ParcelKml"])));
	}
}
