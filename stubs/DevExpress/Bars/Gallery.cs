// Stand-in for DevExpress.XtraBars (DevExpress WinForms suite): gallery bar items, shown as a drop-down listing the gallery's visible items.
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;

namespace DevExpress.XtraBars
{
	public class RibbonGalleryBarItem : BarItem
	{
		public RibbonGalleryBarItem() { }
		public RibbonGalleryBarItemGallery Gallery { get; } = new RibbonGalleryBarItemGallery();
		public event GalleryItemClickEventHandler GalleryItemClick;

		protected virtual void PrepareGallery() { }

		protected override ToolStripItem CreateViewCore(bool inMenu)
		{
			ToolStripDropDownItem v = inMenu ? new ToolStripMenuItem(DisplayText) : new ToolStripDropDownButton(DisplayText) { DisplayStyle = ToolStripItemDisplayStyle.ImageAndText };
			v.DropDownItems.Add(new ToolStripMenuItem(" "));
			v.DropDownOpening += (s, e) =>
			{
				PrepareGallery();
				v.DropDownItems.Clear();
				foreach (var group in Gallery.Groups.Where(g => g.Visible))
				{
					if (!string.IsNullOrEmpty(group.Caption)) v.DropDownItems.Add(new ToolStripMenuItem(group.Caption) { Enabled = false, Font = new Font(SystemFonts.MenuFont, FontStyle.Bold) });
					foreach (var item in group.Items.Where(i => i.Visible))
					{
						var mi = new ToolStripMenuItem(item.Caption, item.ImageOptions.Image) { Checked = item.Checked, ToolTipText = item.Hint ?? item.Description };
						mi.Click += (s2, e2) => OnGalleryItemClick(item);
						v.DropDownItems.Add(mi);
					}
				}
			};
			return v;
		}

		protected virtual void OnGalleryItemClick(GalleryItem item)
		{
			Gallery.Click(this, item);
			GalleryItemClick?.Invoke(this, new GalleryItemClickEventArgs(item, Gallery));
		}
	}

	/// <summary>Gallery of skin names tagged with the skin name; choosing one sets UserLookAndFeel.Default.SkinName.</summary>
	public class SkinRibbonGalleryBarItem : RibbonGalleryBarItem
	{
		protected override void PrepareGallery()
		{
			if (Gallery.Groups.Count > 0) return;
			foreach (var category in new[] { Skins.SkinCategory.Simple, Skins.SkinCategory.Default })
			{
				var group = new GalleryItemGroup { Caption = category.ToString(), Tag = category };
				foreach (var name in Skins.SkinManager.SkinNames(category))
					group.Items.Add(new GalleryItem { Caption = name, Tag = name, Value = name });
				Helpers.SkinHelper.RaiseCustomize(group);
				Gallery.Groups.Add(group);
			}
			Gallery.ItemCheckMode = ItemCheckMode.SingleRadio;
			foreach (var i in Gallery.GetAllItems()) i.Checked = Equals(i.Tag, LookAndFeel.UserLookAndFeel.Default.SkinName);
		}

		protected override void OnGalleryItemClick(GalleryItem item)
		{
			LookAndFeel.UserLookAndFeel.Default.SkinName = Convert.ToString(item.Tag);
			base.OnGalleryItemClick(item);
		}
	}

	/// <summary>
	/// This stub adds nothing, so the gallery stays empty, whereas DevExpress lists the palettes of
	/// the current skin here.
	/// </summary>
	public class SkinPaletteRibbonGalleryBarItem : RibbonGalleryBarItem { }
}

namespace DevExpress.XtraBars.Helpers
{
	public delegate void GalleryItemGroupEventHandler(object sender, GalleryItemGroupEventArgs e);
	public class GalleryItemGroupEventArgs : EventArgs
	{
		public GalleryItemGroupEventArgs(GalleryItemGroup group) { GalleryItemGroup = group; }
		public GalleryItemGroup GalleryItemGroup { get; }
	}

	public static class SkinHelper
	{
		public static event GalleryItemGroupEventHandler CustomizeGalleryItemGroup;
		internal static void RaiseCustomize(GalleryItemGroup group) => CustomizeGalleryItemGroup?.Invoke(null, new GalleryItemGroupEventArgs(group));
	}
}
