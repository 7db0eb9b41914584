// Stand-in for DevExpress.XtraEditors.WindowsFormsSettings (DevExpress WinForms suite): application-wide settings and the enums they use, all plain values.
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
	public enum AnimationMode { Default, EnableAll, DisableAll }
	public enum FilterCriteriaDisplayStyle { Default, Text, Visual }
	public enum FindPanelBehavior { Default, Filter, Search }
	public enum WindowsFormsFontBehavior { Default, ForceTahoma, ForceWindowsFont, UseTahoma, UseWindowsFont, UseControlFont }
	public enum PopupAnimation { Default, None, Slide, Fade, FadeInOutFade, System }
	public enum PopupShadowStyle { Default, None, Fade, Standard }
	public enum ScrollUIMode { Default, Classic, Desktop, Touch, Fluent }
	public enum DefaultRibbonControlStyle { Default, Office2007, Office2010, Office2013, MacOffice, OfficeUniversal, TabletOffice, Office2019, Office365 }
	public enum FormBorderEffect { Default, None, Shadow, Glow }

	/// <summary>
	/// Every setting here is only stored and changes nothing on screen, whereas DevExpress applies
	/// these options across the application's controls.
	/// </summary>
	public static class WindowsFormsSettings
	{
		public static bool AllowArrowDragIndicators { get; set; }
		public static DefaultBoolean AllowAutoFilterConditionChange { get; set; }
		public static DefaultBoolean AllowAutoScale { get; set; }
		public static DefaultBoolean AllowDefaultSvgImages { get; set; }
		public static bool AllowDpiScale { get; set; }
		public static DefaultBoolean AllowHoverAnimation { get; set; }
		public static DefaultBoolean AllowOverpanApplicationWindow { get; set; }
		public static DefaultBoolean AllowPixelScrolling { get; set; }
		public static AnimationMode AnimationMode { get; set; }
		public static DevExpress.Utils.Controls.SnapMode CustomizationFormSnapMode { get; set; }
		public static DevExpress.XtraBars.Docking2010.Views.DockingViewStyle DockingViewStyle { get; set; }
		public static FilterCriteriaDisplayStyle FilterCriteriaDisplayStyle { get; set; }
		public static FindPanelBehavior FindPanelBehavior { get; set; }
		public static DevExpress.Utils.Paint.DXDashStyle FocusRectStyle { get; set; }
		public static WindowsFormsFontBehavior FontBehavior { get; set; }
		public static PopupAnimation PopupAnimation { get; set; }
		public static DevExpress.XtraEditors.Controls.PopupMenuStyle PopupMenuStyle { get; set; }
		public static PopupShadowStyle PopupShadowStyle { get; set; }
		public static ScrollUIMode ScrollUIMode { get; set; }
		public static DevExpress.Utils.Svg.SvgImageRenderingMode SvgImageRenderingMode { get; set; }
		public static DefaultBoolean UseAdvancedFilterEditorControl { get; set; }
		public static DefaultBoolean UseDXDialogs { get; set; }
		public static DefaultBoolean CompactUIMode { get; set; }
		public static DefaultRibbonControlStyle DefaultRibbonStyle { get; set; }
		public static DefaultBoolean UseAdvancedTextEdit { get; set; }
		public static DefaultBoolean OptimizeRemoteConnectionPerformance { get; set; }
		/// <summary>
		/// Both methods do nothing, while DevExpress makes the process DPI-aware and switches
		/// painting to GDI+ respectively.
		/// </summary>
		public static void SetDPIAware() { }
		public static void ForceGDIPlusPaint() { }
	}
}

namespace DevExpress.XtraEditors.Controls { public enum PopupMenuStyle { Default, Classic, RadialMenu } }
namespace DevExpress.Utils.Controls { public enum SnapMode { None, OwnerControl, OwnerForm, All } }
namespace DevExpress.Utils.Paint { public enum DXDashStyle { Default, Solid, Dash, Dot, DashDot, DashDotDot } }
namespace DevExpress.Utils.Svg { public enum SvgImageRenderingMode { Default, HighQuality, QualityPriority, HighSpeed } }
namespace DevExpress.XtraBars.Docking2010.Views { public enum DockingViewStyle { Default, Classic, Light } }

namespace DevExpress.Utils.DPI
{
	public enum DpiAwarenessKind { Unaware, SystemAware, PerMonitorAware, PerMonitorV2DpiAware }
	public class DpiAwarenessHelper
	{
		public static DpiAwarenessHelper Default { get; } = new DpiAwarenessHelper();
		/// <summary>
		/// Does nothing, unlike DevExpress, which sets the process DPI awareness.
		/// </summary>
		public void SetDpiAware(DpiAwarenessKind kind) { }
	}
}

namespace DevExpress.Skins
{
	public enum SkinCategory { Default, Simple, Office, Bonus, Theme, Custom }

	public static class SkinManager
	{
		/// <summary>
		/// Does nothing, while DevExpress turns on skinning of form title bars and borders.
		/// </summary>
		public static void EnableFormSkins() { }
		internal static IEnumerable<string> SkinNames(SkinCategory category) =>
			category == SkinCategory.Simple ? new[] { "Basic", "WXI", "The Bezier" } : new[] { "DevExpress Style", "Office 2019 Colorful" };
	}

	public class SkinStyle
	{
		SkinStyle(string name) { SkinName = name; }
		public string SkinName { get; }
		public static readonly SkinStyle WXI = new SkinStyle("WXI");
	}
}

namespace DevExpress.LookAndFeel
{

	public class LookAndFeelProgressEventArgs : EventArgs
	{
		public LookAndFeelProgressEventArgs(bool isBegin) { IsBegin = isBegin; }
		public bool IsBegin { get; }
	}
	public delegate void LookAndFeelProgressEventHandler(object sender, LookAndFeelProgressEventArgs e);

	/// <summary>Holds the skin name; changing it raises StyleChanged (no painting changes).</summary>
	public class UserLookAndFeel
	{
		string _skinName = "WXI";
		public static UserLookAndFeel Default { get; } = new Design.UserLookAndFeelDefault();
		public string SkinName { get => _skinName; set => SetSkinStyle(value); }
		public event EventHandler StyleChanged;
		public void SetSkinStyle(DevExpress.Skins.SkinStyle style) => SetSkinStyle(style?.SkinName);
		/// <summary>
		/// Only the stored name changes and the events fire, so no control is repainted in another
		/// skin as DevExpress would.
		/// </summary>
		void SetSkinStyle(string skinName)
		{
			if (string.IsNullOrEmpty(skinName) || skinName == _skinName) return;
			OnProgress(true);
			_skinName = skinName;
			OnProgress(false);
			StyleChanged?.Invoke(this, EventArgs.Empty);
		}
		protected virtual void OnProgress(bool begin) { }
	}

}

namespace DevExpress.LookAndFeel.Design
{
	public class UserLookAndFeelDefault : UserLookAndFeel
	{
		public event LookAndFeelProgressEventHandler StyleChangeProgress;
		protected override void OnProgress(bool begin) => StyleChangeProgress?.Invoke(this, new LookAndFeelProgressEventArgs(begin));
	}
}

namespace DevExpress.XtraBars.Localization
{
	public enum BarString { None, SearchControlDefaultText }

	public class BarLocalizer
	{
		static BarLocalizer _active = new BarLocalizer();
		public static BarLocalizer Active { get => _active; set => _active = value ?? new BarLocalizer(); }
		public virtual string GetLocalizedString(BarString id) => id == BarString.SearchControlDefaultText ? "Search" : id.ToString();
	}
}
