// Stand-in for DevExpress.XtraMap (DevExpress WinForms suite): map control that holds its layers and shows them as text (centre, zoom, tile provider, KML placemarks).
using System.Collections;
using System.ComponentModel;
using System.Xml.Linq;

namespace DevExpress.XtraMap
{
	public class GeoPoint
	{
		public GeoPoint(double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }
		public double Latitude { get; set; }
		public double Longitude { get; set; }
		public override string ToString() => $"{Latitude:0.#####}, {Longitude:0.#####}";
	}

	public delegate void MapWebRequestEventHandler(object sender, MapWebRequestEventArgs e);
	public class MapWebRequestEventArgs : EventArgs { public string UserAgent { get; set; } }

	public class OpenStreetMapDataProvider
	{
		/// <summary>
		/// This stub never raises WebRequest and loads no tiles, unlike DevExpress, which raises it
		/// before each tile request.
		/// </summary>
		public event MapWebRequestEventHandler WebRequest;
		public override string ToString() => "OpenStreetMap tiles";
	}

	public abstract class MapDataAdapterBase { internal abstract IEnumerable<string> Describe(); internal List<GeoPoint> Points { get; } = new List<GeoPoint>(); }

	/// <summary>Reads the placemarks (name, description) of a KML document.</summary>
	public class KmlFileDataAdapter : MapDataAdapterBase
	{
		readonly List<string> _placemarks = new List<string>();
		public void LoadFromStream(Stream stream)
		{
			_placemarks.Clear();
			Points.Clear();
			var doc = XDocument.Load(stream);
			foreach (var c in doc.Descendants().Where(e => e.Name.LocalName == "coordinates").SelectMany(e => e.Value.Split((char[])null, StringSplitOptions.RemoveEmptyEntries)))
			{
				var lonLat = c.Split(',').Select(v => double.Parse(v, System.Globalization.CultureInfo.InvariantCulture)).ToArray();
				Points.Add(new GeoPoint(lonLat[1], lonLat[0]));
			}
			foreach (var p in doc.Descendants().Where(e => e.Name.LocalName == "Placemark"))
			{
				string Child(string name) => p.Elements().FirstOrDefault(e => e.Name.LocalName == name)?.Value?.Trim();
				_placemarks.Add(string.Join(" - ", new[] { Child("name"), Child("description") }.Where(s => !string.IsNullOrEmpty(s))));
			}
		}
		internal override IEnumerable<string> Describe() => _placemarks;
	}

	public abstract class LayerBase { public string Name { get; set; } }

	public class ImageLayer : LayerBase { public object DataProvider { get; set; } }

	public class VectorItemsLayer : LayerBase
	{
		public MapDataAdapterBase Data { get; set; }
		/// <summary>
		/// The pattern is never read in this stub, while DevExpress formats item tooltips with it;
		/// ToolTipController below is ignored too.
		/// </summary>
		public string ToolTipPattern { get; set; }
	}

	public class LayerCollection : IEnumerable<LayerBase>
	{
		readonly List<LayerBase> _layers = new List<LayerBase>();
		readonly MapControl _map;
		internal LayerCollection(MapControl map) { _map = map; }
		public int Count => _layers.Count;
		public void Add(LayerBase layer) { _layers.Add(layer); _map.ShowLayers(); }
		public void Insert(int index, LayerBase layer) { _layers.Insert(index, layer); _map.ShowLayers(); }
		public bool Remove(LayerBase layer) { var r = _layers.Remove(layer); _map.ShowLayers(); return r; }
		public IEnumerator<LayerBase> GetEnumerator() => _layers.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => _layers.GetEnumerator();
	}

	public class MapControl : Control, ISupportInitialize
	{
		readonly TextBox _text = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
		GeoPoint _center = new GeoPoint(0, 0);
		double _zoom = 1;
		public MapControl() { Layers = new LayerCollection(this); Controls.Add(_text); }
		public LayerCollection Layers { get; }
		public object ToolTipController { get; set; }
		public GeoPoint CenterPoint { get => _center; set { _center = value; ShowLayers(); } }
		public double ZoomLevel { get => _zoom; set { _zoom = value; ShowLayers(); } }
		/// <summary>Centres the map on the layers' shapes, at the zoom level at which they fit.</summary>
		public void ZoomToFitLayerItems(IEnumerable<LayerBase> layers)
		{
			var points = layers.OfType<VectorItemsLayer>().Where(l => l.Data != null).SelectMany(l => l.Data.Points).ToList();
			if (points.Count > 0)
			{
				double south = points.Min(p => p.Latitude), north = points.Max(p => p.Latitude), west = points.Min(p => p.Longitude), east = points.Max(p => p.Longitude);
				_center = new GeoPoint((south + north) / 2, (west + east) / 2);
				// DevExpress fits the items to the control's size, whereas this stub derives the
				// zoom from the widest span alone and clamps it to 1–20; a 10-degree span gives
				// floor(log2 36) = 5.
				_zoom = Math.Max(1, Math.Min(20, Math.Floor(Math.Log(360 / Math.Max(Math.Max(north - south, east - west), 1e-6), 2))));
			}
			ShowLayers();
		}
		public void BeginInit() { }
		public void EndInit() { }

		internal void ShowLayers()
		{
			var lines = new List<string> { $"Map centre {_center}, zoom {_zoom}" };
			foreach (var layer in Layers)
			{
				if (layer is ImageLayer image) lines.Add("Layer: " + (image.DataProvider?.ToString() ?? "image"));
				else if (layer is VectorItemsLayer vector)
				{
					lines.Add("Layer: " + (vector.Name ?? "items"));
					if (vector.Data != null) lines.AddRange(vector.Data.Describe().Select(d => "  " + d));
				}
			}
			_text.Lines = lines.ToArray();
		}
	}
}
