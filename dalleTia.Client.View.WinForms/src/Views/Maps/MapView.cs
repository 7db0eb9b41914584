using DevExpress.Utils;
using DevExpress.Utils.MVVM;
using DevExpress.XtraEditors;
using dalleTia.Client.Model.Models.Maps;
using System.ComponentModel;
using System.Text;

using DevExpress.XtraMap;

namespace dalleTia.Client.View.WinForms.Views.Maps
{
    public class MapView : XtraUserControl, MapViewModel.ICallback
    {
        VectorItemsLayer _LayerArea;
        VectorItemsLayer _LayerOverlay;

        private IContainer components;
        private MVVMContext mvvmContext;
        private MapControl Map;
        private ToolTipController toolTipController;

        public MapView()
        {
            InitializeComponent();
        }

        void InitializeBindings()
        {
            mvvmContext.OfType<MapViewModel>().ViewModel.InitializeBindings();
            mvvmContext.OfType<MapViewModel>().ViewModel.Callback = this;
        }

        private void MapView_Load(object sender, EventArgs e)
        {
            // Bindings and the callback are set up only at run time, since the designer has no
            // view model to call back into.
            if (!mvvmContext.IsDesignMode)
            {
                InitializeBindings();
            }

            Map.CenterPoint = new GeoPoint(33.93, -98.5);
            Map.ZoomLevel = 16;


            ImageLayer imageLayer = new ImageLayer();
            Map.Layers.Add(imageLayer);

            OpenStreetMapDataProvider OpenStreetMapDataProvider = new OpenStreetMapDataProvider();
            imageLayer.DataProvider = OpenStreetMapDataProvider;
            // Every tile request passes through OnWebRequest so it carries this viewer's
            // User-Agent.
            OpenStreetMapDataProvider.WebRequest += OnWebRequest;
        }


        private void OnWebRequest(object? sender, MapWebRequestEventArgs e)
        {
            // DevExpress.Map - MapDataSource - Modify the User-Agent header
            // https://supportcenter.devexpress.com/ticket/details/t1156945
            e.UserAgent = "belteVel - MapViewer";
        }


        public void ShowAreaLayer(MapViewModel.AreaType areaType, string kml)
        {
            // The KML text is turned into bytes with the system default encoding, so characters
            // outside that code page may not load as written.
            MapDataAdapterBase CreateData()
            {
                using (MemoryStream memoryStream = new MemoryStream(Encoding.Default.GetBytes(kml)))
                {
                    var adapter = new KmlFileDataAdapter();
                    adapter.LoadFromStream(memoryStream);

                    return adapter;
                }
            }

            // Only Allowed and Denied set an index and a previous layer; any other area type
            // inserts at index 1 and keeps no reference, so a later call cannot replace that
            // layer.
            VectorItemsLayer? existingLayer = null;

            var layerCount = 1;
            switch (areaType)
            {
                case MapViewModel.AreaType.Allowed:
                    existingLayer = _LayerArea;
                    layerCount = 1;
                    break;
                case MapViewModel.AreaType.Denied:
                    existingLayer = _LayerOverlay;
                    layerCount = 2;
                    break;
            }

            // Remove the previous layer of this type first so repeated calls replace it instead of
            // stacking copies.
            if (existingLayer != null)
            {
                Map.Layers.Remove(existingLayer);
            }

            // Clamp the insert position so Insert never throws while fewer layers exist, e.g.
            // Denied asks for 2 but with only the image layer loaded it goes in at 1.
            if (layerCount > Map.Layers.Count)
            {
                layerCount = Map.Layers.Count;
            }

            VectorItemsLayer layer = new VectorItemsLayer
            {
                Name = "Area",
                Data = CreateData(),
                ToolTipPattern = "{description}"
            };

            existingLayer = layer;

            // Index 0 is the tile layer added on load, so area layers draw above the map.
            Map.Layers.Insert(layerCount, existingLayer);

            switch (areaType)
            {
                case MapViewModel.AreaType.Allowed:
                    _LayerArea = existingLayer;
                    
                    // Only the permitted area moves the view; drawing the forbidden area keeps the
                    // current zoom.
                    Map.ZoomToFitLayerItems( new List<LayerBase>() { existingLayer} );

                    break;

                case MapViewModel.AreaType.Denied:
                    _LayerOverlay = existingLayer;
                    break;
            }
        }

        private void MvvmContext_ViewModelCreate(object sender, DevExpress.Utils.MVVM.ViewModelCreateEventArgs e)
        {
        }

        private void MvvmContext_ViewModelSet(object sender, DevExpress.Utils.MVVM.ViewModelSetEventArgs e)
        {
        }

        #region ToolTip handling

        private void ToolTipController_BeforeShow(object sender, ToolTipControllerShowEventArgs e)
        {

        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            Map = new MapControl();
            toolTipController = new ToolTipController(components);
            mvvmContext = new MVVMContext(components);
            ((ISupportInitialize)Map).BeginInit();
            ((ISupportInitialize)mvvmContext).BeginInit();
            SuspendLayout();
            // 
            // Map
            // 
            Map.Dock = DockStyle.Fill;
            Map.Location = new Point(0, 0);
            Map.Name = "Map";
            Map.Size = new Size(889, 579);
            Map.TabIndex = 0;
            Map.ToolTipController = toolTipController;
            // 
            // toolTipController
            // 
            toolTipController.Appearance.Font = new Font("Lucida Console", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            toolTipController.Appearance.Options.UseFont = true;
            toolTipController.BeforeShow += ToolTipController_BeforeShow;
            // 
            // mvvmContext
            // 
            mvvmContext.ContainerControl = this;
            mvvmContext.ViewModelType = typeof(MapViewModel);
            mvvmContext.ViewModelSet += MvvmContext_ViewModelSet;
            mvvmContext.ViewModelCreate += MvvmContext_ViewModelCreate;
            // 
            // MapView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(Map);
            Name = "MapView";
            Size = new Size(889, 579);
            Load += MapView_Load;
            ((ISupportInitialize)Map).EndInit();
            ((ISupportInitialize)mvvmContext).EndInit();
            ResumeLayout(false);
        }

    }
}
