// Stand-in for DevExpress.XtraGrid.Views.BandedGrid/Tile/Layout (DevExpress WinForms suite): banded, tile and layout views, drawn as plain grid rows.
using System.Collections;
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base.ViewInfo;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
	/// Bands only group columns; the columns show as one row of headers.
	public class BandedGridView : GridView
	{
		/// <summary>
		/// Imitates the banded, tile and layout views. Each view creates its own column type, and
		/// the banded and tile views create their own hit-info type, filled from the drawing grid's
		/// row hit test.
		/// </summary>
		public BandedGridView() { Bands = new GridBandCollection(null); }
		public GridBandCollection Bands { get; }
		public override GridColumn CreateColumn() => new BandedGridColumn();
		internal override GridHitInfo NewHitInfo(Point pt) => new ViewInfo.BandedGridHitInfo { HitPoint = pt, View = this };
	}

	public class AdvBandedGridView : BandedGridView
	{
	}

	public class BandedGridColumn : GridColumn
	{
		public int RowIndex { get; set; }
		public int RowCount { get; set; } = 1;
	}

	public class GridBand : Component
	{
		public GridBand() { Children = new GridBandCollection(this); }
		public string Name { get; set; }
		public string Caption { get; set; }
		public bool Visible { get; set; } = true;
		public int VisibleIndex { get; set; }
		public int Width { get; set; }
		public int RowCount { get; set; } = 1;
		public int MinWidth { get; set; }
		public object Tag { get; set; }
		public FixedStyle Fixed { get; set; }
		public GridBand ParentBand { get; internal set; }
		public GridBandCollection Children { get; }
		public List<BandedGridColumn> Columns { get; } = new List<BandedGridColumn>();
		public AppearanceBag AppearanceHeader { get; } = new AppearanceBag();
		public OptionsBandBag OptionsBand { get; } = new OptionsBandBag();
		public object ImageOptions { get; } = new object();
	}

	public class OptionsBandBag
	{
		public bool AllowMove { get; set; } = true;
		public bool AllowSize { get; set; } = true;
		public bool AllowHotTrack { get; set; } = true;
		public bool ShowCaption { get; set; } = true;
		public bool FixedWidth { get; set; }
	}

	public class GridBandCollection : List<GridBand>
	{
		readonly GridBand parent;
		internal GridBandCollection(GridBand parent) { this.parent = parent; }
		public new void Add(GridBand band) { band.ParentBand = parent; base.Add(band); }
		public void AddRange(GridBand[] bands) { foreach (var b in bands) Add(b); }
	}
}

namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo
{
	public class BandedGridHitInfo : GridHitInfo
	{
		public GridBand Band { get; set; }
		public bool InBandPanel => HitTest == GridHitTest.Band;
	}
}

namespace DevExpress.XtraGrid.Views.Tile
{
	public enum TileViewLayoutMode { Default, List, Kanban, Table }

	public delegate void TileViewItemCustomizeEventHandler(object sender, TileViewItemCustomizeEventArgs e);

	/// Tiles show as grid rows of the view's visible columns.
	public class TileView : ColumnView
	{
		public override GridColumn CreateColumn() => new TileViewColumn();
		public TileViewOptionsTiles OptionsTiles { get; } = new TileViewOptionsTiles();
		public TileViewColumnSet ColumnSet { get; } = new TileViewColumnSet();
		public List<TileViewItemElement> TileTemplate { get; } = new List<TileViewItemElement>();
		public List<object> TileColumns { get; } = new List<object>();
		public List<object> TileRows { get; } = new List<object>();
		public List<object> TileSpans { get; } = new List<object>();
		public Grid.OptionsViewBag OptionsView { get; } = new Grid.OptionsViewBag();
		public Grid.OptionsEditFormBag OptionsEditForm { get; } = new Grid.OptionsEditFormBag();
		public event TileViewItemCustomizeEventHandler ItemCustomize;
		public new ViewInfo.TileViewHitInfo CalcHitInfo(Point pt) => (ViewInfo.TileViewHitInfo)CalcHitInfoCore(pt);
		protected override BaseHitInfo CalcHitInfoCore(Point pt)
		{
			var h = GridControl?.Grid.HitInfo(this, pt);
			// Only the row handle, the column and whether a row was hit carry over from the grid's
			// hit test. The tile parts that DevExpress hit info tells apart are not found here.
			return new ViewInfo.TileViewHitInfo { HitPoint = pt, View = this, RowHandle = h?.RowHandle ?? GridControl.InvalidRowHandle, Column = h?.Column, InItem = h?.InRow ?? false };
		}
	}

	public class TileViewColumnSet
	{
		public GridColumn CheckedColumn { get; set; }
		public GridColumn GroupColumn { get; set; }
	}

	public class TileViewOptionsTiles
	{
		public TileViewLayoutMode LayoutMode { get; set; }
		public int IndentBetweenGroups { get; set; }
		public int IndentBetweenItems { get; set; }
		public Size ItemSize { get; set; }
		public Orientation Orientation { get; set; }
		public Padding Padding { get; set; }
		public Padding ItemPadding { get; set; }
		public Padding GroupTextPadding { get; set; }
		public int RowCount { get; set; }
		public int ColumnCount { get; set; }
	}

	public class TileViewItemElement
	{
		public TileElementImageOptions ImageOptions { get; } = new TileElementImageOptions();
		public GridColumn Column { get; set; }
		public string Text { get; set; }
		public AppearanceBag Appearance { get; } = new AppearanceBag();
		public object TextAlignment { get; set; }
		public object ImageAlignment { get; set; }
		public Point TextLocation { get; set; }
		public Point ImageLocation { get; set; }
		public bool StretchHorizontal { get; set; }
		public int Width { get; set; }
		public int Height { get; set; }
		public int RowIndex { get; set; }
		public int ColumnIndex { get; set; }
		public bool Visible { get; set; } = true;
		public DevExpress.Utils.AnchorAlignment AnchorAlignment { get; set; }
		public object AnchorElement { get; set; }
		public int AnchorElementIndex { get; set; } = -1;
		public bool AllowHtmlText { get; set; }
		public object MaxWidth { get; set; }
		public object Image { get; set; }
	}

	public class TileElementImageOptions
	{
		public object ImageAlignment { get; set; }
		public object ImageScaleMode { get; set; }
	}

	public class TileViewItem : DevExpress.XtraEditors.TileItem
	{
		public List<TileViewItemElement> Elements { get; } = new List<TileViewItemElement>();
		public AppearanceBag AppearanceItem { get; } = new AppearanceBag();
		public object BorderVisibility { get; set; }
		public object Tag { get; set; }
		public string Caption { get; set; }
		public string Description { get; set; }
		public int RowHandle { get; set; }
		public bool Checked { get; set; }
		public bool Enabled { get; set; } = true;
	}

	public class TileViewItemCustomizeEventArgs : EventArgs
	{
		public TileViewItemCustomizeEventArgs(int handle, TileViewItem item) { RowHandle = handle; Item = item; }
		public int RowHandle { get; }
		public TileViewItem Item { get; }
	}

}

namespace DevExpress.XtraGrid.Views.Tile.ViewInfo
{
	public class TileViewHitInfo : BaseHitInfo
	{
		public TileView View { get; set; }
		public int RowHandle { get; set; }
		public GridColumn Column { get; set; }
		public bool InItem { get; set; }
		public object ItemInfo => InItem ? (object)RowHandle : null;
		/// <summary>
		/// Gives only Item or None, unlike DevExpress, which can also name other parts of the tile
		/// view under the point.
		/// </summary>
		public DevExpress.XtraEditors.TileControlHitTest HitTest => InItem ? DevExpress.XtraEditors.TileControlHitTest.Item : DevExpress.XtraEditors.TileControlHitTest.None;
		public override bool IsValid => InItem;
	}
}

namespace DevExpress.XtraGrid.Views.Layout
{
	/// Cards show as grid rows of the view's visible columns.
	public class LayoutView : ColumnView
	{
		public override GridColumn CreateColumn() => new LayoutViewColumn();
		public Grid.OptionsViewBag OptionsView { get; } = new Grid.OptionsViewBag();
	}

	public class LayoutViewColumn : GridColumn
	{
	}
}
