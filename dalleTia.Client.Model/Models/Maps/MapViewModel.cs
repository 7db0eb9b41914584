using DevExpress.Mvvm;

namespace dalleTia.Client.Model.Models.Maps;

/// <summary>
/// The map of the map viewer: the area chosen in the map data panel (Allowed) and the overlay of
/// its ticked parcels (Denied), as KML documents the view draws as layers.
/// </summary>
public class MapViewModel : ViewModelBase
{
	public enum AreaType { Allowed, Denied }

	/// <summary>
	/// What the map view does for its view model.
	/// </summary>
	public interface ICallback
	{
		void ShowAreaLayer(AreaType areaType, string kml);
	}

	private readonly Dictionary<AreaType, string> _Layers = new Dictionary<AreaType, string>();

	public ICallback Callback { get; set; }

	/// <summary>
	/// The view sets Callback right after this call, so the layers already chosen are drawn once
	/// it is set.
	/// </summary>
	public void InitializeBindings()
	{
		SynchronizationContext.Current?.Post(_ =>
		{
			foreach (var layer in _Layers.ToList())
			{
				Callback?.ShowAreaLayer(layer.Key, layer.Value);
			}
		}, null);
	}

	/// <summary>
	/// Draws the KML placemarks as one layer of the given type, in place of the previous one.
	/// </summary>
	public void ShowArea(AreaType areaType, IEnumerable<string> placemarks)
	{
		string kml = $"<kml xmlns=\"http://www.opengis.net/kml/2.2\"><Document>{string.Concat(placemarks)}</Document></kml>";
		_Layers[areaType] = kml;
		Callback?.ShowAreaLayer(areaType, kml);
	}
}
