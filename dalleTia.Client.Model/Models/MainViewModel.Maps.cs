using dalleTia.Client.Model.Models.Maps;
using DevExpress.Mvvm;

namespace dalleTia.Client.Model.Models;

// The map viewer: a "MapView" and a "MapDataView" window of the "Float" service, joined so the
// data panel draws on the map.
public partial class MainViewModel
{
	/// <summary>
	/// Opens the map and the map data windows, or brings them up again when both are open.
	/// </summary>
	public void ShowMapViewer()
	{
		var service = GetService<IDocumentManagerService>("Float");
		var open = service.Documents.Where(d => d.Content is MapViewModel || d.Content is MapDataViewModel).ToList();
		if (open.Count == 2)
		{
			open.ForEach(d => d.Show());
			return;
		}
		open.ForEach(d => d.Close());

		var map = new MapViewModel { ParentViewModel = this };
		var mapDocument = service.CreateDocument("MapView", map);
		mapDocument.Title = "Map";
		mapDocument.Show();

		var dataDocument = service.CreateDocument("MapDataView", new MapDataViewModel { ParentViewModel = this, Map = map });
		dataDocument.Title = "Map Data";
		dataDocument.Show();
	}
}
