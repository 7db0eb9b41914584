// Stand-in for DevExpress.Utils (DevExpress WinForms suite): appearances, tooltips, shortcuts, formats, image collections and the flyout panel.
using System.ComponentModel;

namespace DevExpress.Utils
{
	public enum FormatType { None, Numeric, DateTime, Custom }
	public enum ToolTipAnchor { Default, Object, Cursor }
	public enum ToolTipType { Default, Standard, SuperTip, Flyout }
	public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }

	public class ToolTipControlInfo
	{
		public ToolTipControlInfo() { }
		public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
		public object Object { get; set; }
		public string Text { get; set; }
		public string Title { get; set; }
		public SuperToolTip SuperTip { get; set; }
		public DefaultBoolean AllowHtmlText { get; set; }
		public ToolTipIconType IconType { get; set; }
	}

	public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
	{
		public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, Point position) { SelectedControl = control; ControlMousePosition = position; }
		public Control SelectedControl { get; }
		public Point ControlMousePosition { get; }
		public ToolTipControlInfo Info { get; set; }
		public object SelectedObject { get; set; }
	}
	public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

	public class ToolTipControllerShowEventArgs : EventArgs
	{
		public string ToolTip { get; set; }
		public string Title { get; set; }
		public SuperToolTip SuperTip { get; set; }
		public Control SelectedControl { get; set; }
		public object SelectedObject { get; set; }
		public bool AllowHtmlText { get; set; }
	}
	public delegate void ToolTipControllerBeforeShowEventHandler(object sender, ToolTipControllerShowEventArgs e);
	public enum BeakPanelBeakLocation { Default, Left, Top, Right, Bottom, Center, TopRight }

	public class TextOptions
	{
		public HorzAlignment HAlignment { get; set; }
		public VertAlignment VAlignment { get; set; }
		public WordWrap WordWrap { get; set; }
		public StringTrimming Trimming { get; set; }
	}

	public class AppearanceOptions
	{
		public bool UseFont { get; set; }
		public bool UseForeColor { get; set; }
		public bool UseBackColor { get; set; }
		public bool UseBorderColor { get; set; }
		public bool UseTextOptions { get; set; }
		public bool UseImage { get; set; }
	}

	/// <summary>Style bag; only read by controls that choose to honour it.</summary>
	public class AppearanceObject
	{
		public Color BackColor { get; set; }
		public Color BackColor2 { get; set; }
		public Color ForeColor { get; set; }
		public Color BorderColor { get; set; }
		public Font Font { get; set; }
		public float FontSizeDelta { get; set; }
		public FontStyle FontStyleDelta { get; set; }
		public Image Image { get; set; }
		public AppearanceOptions Options { get; } = new AppearanceOptions();
		public TextOptions TextOptions { get; } = new TextOptions();
		/// <summary>
		/// Copies only BackColor, ForeColor and Font in this stub, unlike DevExpress, whose Assign
		/// also copies BackColor2, BorderColor, Image, the text options and the Use* options.
		/// </summary>
		public void Assign(AppearanceObject source) { if (source == null) return; BackColor = source.BackColor; ForeColor = source.ForeColor; Font = source.Font; }
	}

	public class SerializableAppearanceObject : AppearanceObject { }

	public enum Locations { Default, Left, Top, Right, Bottom }
	public enum GroupElementLocation { Default, BeforeText, AfterText }

	public abstract class BaseToolTipObject
	{
		public AppearanceObject Appearance { get; } = new AppearanceObject();
	}

	public class ImageOptions
	{
		public Image Image { get; set; }
	}

	public abstract class BaseToolTipItem : BaseToolTipObject
	{
		public ToolTipItemImageOptions ImageOptions { get; } = new ToolTipItemImageOptions();
		public string Text { get; set; }
		public int LeftIndent { get; set; }
		public DefaultBoolean AllowHtmlText { get; set; }
		public Image Image { get; set; }
	}

	public class ToolTipItemImageOptions : ImageOptions
	{
		public object SvgImage { get; set; }
		public Size SvgImageSize { get; set; }
	}

	public class ToolTipItem : BaseToolTipItem { }
	public class ToolTipTitleItem : BaseToolTipItem { }
	public class ToolTipSeparatorItem : BaseToolTipItem { }

	public class ToolTipSetupArgs
	{
		public DefaultBoolean AllowHtmlText { get; set; }
		public string Text { get; set; }
		public Image Image { get; set; }
	}

	public class SuperToolTipSetupArgs
	{
		public ToolTipSetupArgs Title { get; } = new ToolTipSetupArgs();
		public ToolTipSetupArgs Contents { get; } = new ToolTipSetupArgs();
		public ToolTipSetupArgs Footer { get; } = new ToolTipSetupArgs();
		public bool AllowHtmlText { get; set; }
	}

	public class SuperToolTip
	{
		public List<BaseToolTipItem> Items { get; } = new List<BaseToolTipItem>();
		public bool AllowHtmlText { get; set; }
		public int MaxWidth { get; set; }
		/// <summary>
		/// Builds only a title item and a contents item in this stub; the footer, the images and
		/// AllowHtmlText of args are ignored, whereas DevExpress also adds a separator and a footer
		/// item.
		/// </summary>
		public void Setup(SuperToolTipSetupArgs args)
		{
			Items.Clear();
			if (!string.IsNullOrEmpty(args?.Title.Text)) Items.Add(new ToolTipTitleItem { Text = args.Title.Text });
			if (!string.IsNullOrEmpty(args?.Contents.Text)) Items.Add(new ToolTipItem { Text = args.Contents.Text });
		}
		/// <summary>Plain text of all items, one per line.</summary>
		public override string ToString() => string.Join(Environment.NewLine, Items.Select(i => i.Text).Where(t => !string.IsNullOrEmpty(t)));
	}

	/// <summary>Shows plain tooltips through a WinForms ToolTip.</summary>
	public class ToolTipController : Component
	{
		readonly ToolTip tip = new ToolTip();
		public ToolTipController() { }
		public ToolTipController(IContainer container) { container?.Add(this); }
		public static ToolTipController DefaultController { get; } = new ToolTipController();
		/// <summary>
		/// AllowHtmlText, ToolTipType and Appearance are stored but never read in this stub: every
		/// hint is plain WinForms ToolTip text and super tips are flattened by
		/// SuperToolTip.ToString, unlike DevExpress, which draws HTML, super tips and appearances.
		/// </summary>
		public bool AllowHtmlText { get; set; }
		public int InitialDelay { get => tip.InitialDelay; set => tip.InitialDelay = value; }
		public int AutoPopDelay { get => tip.AutoPopDelay; set => tip.AutoPopDelay = value; }
		public ToolTipType ToolTipType { get; set; }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public event ToolTipControllerBeforeShowEventHandler BeforeShow;
		public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
		/// <summary>Asks GetActiveObjectInfo handlers for the tooltip at a point of a control and shows it (BeforeShow may change it).</summary>
		public void ShowHintFor(Control control, Point position)
		{
			var e = new ToolTipControllerGetActiveObjectInfoEventArgs(control, position);
			GetActiveObjectInfo?.Invoke(this, e);
			if (e.Info == null) { tip.Hide(control); return; }
			var show = new ToolTipControllerShowEventArgs { ToolTip = e.Info.Text, Title = e.Info.Title, SuperTip = e.Info.SuperTip, SelectedControl = control, SelectedObject = e.Info.Object };
			BeforeShow?.Invoke(this, show);
			tip.Show(show.ToolTip ?? show.SuperTip?.ToString(), control, position.X + 12, position.Y + 18, 4000);
		}
		public void SetToolTip(Control control, string text) => tip.SetToolTip(control, text);
		public void SetSuperTip(Control control, SuperToolTip superTip) => tip.SetToolTip(control, superTip?.ToString());
		/// <summary>
		/// Does nothing in this stub, unlike DevExpress, where it hides the hint being shown.
		/// </summary>
		public void HideHint() { }
		protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
	}

	public class KeyShortcut
	{
		public KeyShortcut() : this(Keys.None) { }
		public KeyShortcut(Keys key) { Key = key; }
		public Keys Key { get; }
		public bool IsExist => Key != Keys.None;
		public static KeyShortcut Empty => new KeyShortcut(Keys.None);
		public override string ToString() => Key == Keys.None ? string.Empty : Key.ToString();
	}

	public class FormatInfo
	{
		public FormatType FormatType { get; set; }
		public string FormatString { get; set; }
		public IFormatProvider Format { get; set; }
		/// <summary>Formats a value with FormatString, which may be a composite ("Cert: {0:d}") or a plain format ("d").</summary>
		public string GetDisplayText(object value)
		{
			if (value == null || value is DBNull) return string.Empty;
			if (string.IsNullOrEmpty(FormatString) || FormatType == FormatType.None) return Convert.ToString(value);
			try { return FormatString.Contains("{") ? string.Format(Format, FormatString, value) : string.Format(Format, "{0:" + FormatString + "}", value); }
			catch (FormatException) { return Convert.ToString(value); }
		}
	}

	public class ImageCollection : Component, ISupportInitialize
	{
		public ImageCollection() { }
		public ImageCollection(IContainer container) { container?.Add(this); }
		public ImageCollectionImages Images { get; } = new ImageCollectionImages();
		public Size ImageSize { get; set; } = new Size(16, 16);
		public object ImageStream { get; set; }
		public void AddImage(Image image) => Images.Add(image);
		/// <summary>
		/// The name is dropped in this stub, so an image cannot be found by it, unlike DevExpress,
		/// which keeps the name as the image's key.
		/// </summary>
		public void AddImage(Image image, string name) => Images.Add(image);
		public void BeginInit() { }
		public void EndInit() { }
	}

	public class SvgImageCollection : Component, ISupportInitialize
	{
		public SvgImageCollection() { }
		public SvgImageCollection(IContainer container) { container?.Add(this); }
		public Dictionary<string, object> Images { get; } = new Dictionary<string, object>();
		public Size ImageSize { get; set; } = new Size(16, 16);
		public void Add(string name, object image) => Images[name] = image;
		public void BeginInit() { }
		public void EndInit() { }
	}

	public class FlyoutPanelOptions
	{
		public DevExpress.Utils.Win.PopupToolWindowAnchor AnchorType { get; set; }
		/// <summary>
		/// Never read in this stub: the panel stays open on outer clicks until HidePopup or
		/// HideBeakForm is called, while DevExpress closes it when this is true.
		/// </summary>
		public bool CloseOnOuterClick { get; set; } = true;
		public Point Location { get; set; }
	}

	public class FlyoutPanelBeakPanelOptions
	{
		public Color BackColor { get; set; }
		public Color BorderColor { get; set; }
		public BeakPanelBeakLocation BeakLocation { get; set; }
		public bool CloseOnOuterClick { get; set; } = true;
		public double Opacity { get; set; } = 1;
	}

	public class FlyoutPanelButtonOptions
	{
		public ContentAlignment ButtonPanelContentAlignment { get; set; }
		public bool ShowButtonPanel { get; set; }
		public List<DevExpress.XtraEditors.ButtonPanel.IBaseButton> Buttons { get; } = new List<DevExpress.XtraEditors.ButtonPanel.IBaseButton>();
	}

	/// <summary>A panel that stays hidden until ShowPopup/ShowBeakForm shows it over its owner.</summary>
	public class FlyoutPanel : Panel, ISupportInitialize
	{
		public FlyoutPanel() { Visible = false; BorderStyle = BorderStyle.FixedSingle; }
		public Control OwnerControl { get; set; }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public FlyoutPanelOptions Options { get; } = new FlyoutPanelOptions();
		public FlyoutPanelBeakPanelOptions OptionsBeakPanel { get; } = new FlyoutPanelBeakPanelOptions();
		public FlyoutPanelButtonOptions OptionsButtonPanel { get; } = new FlyoutPanelButtonOptions();
		public bool IsPopupOpen => Visible;
		public void ShowPopup() => Popup();
		/// <summary>
		/// Shows the same in-form panel as ShowPopup in this stub, with no beak and with
		/// OptionsBeakPanel ignored, unlike DevExpress, which opens a separate beak window.
		/// </summary>
		public void ShowBeakForm() => Popup();
		public void ShowBeakForm(Point location) { Popup(); Location = location; }
		public void HidePopup() => Hide();
		public void HideBeakForm() => Hide();
		public event FlyoutPanelButtonClickEventHandler ButtonClick;
		FlowLayoutPanel buttonPanel;
		void Popup()
		{
			// The button panel is built on the first popup only in this stub, so buttons added to
			// OptionsButtonPanel afterwards never appear, unlike DevExpress.
			if (OptionsButtonPanel.ShowButtonPanel && buttonPanel == null)
			{
				// The button panel: one button per panel button, raising ButtonClick.
				buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 28 };
				foreach (var pb in OptionsButtonPanel.Buttons)
				{
					var b = new Button { Text = pb.Caption, AutoSize = true };
					b.Click += (s, e) => ButtonClick?.Invoke(this, new FlyoutPanelButtonClickEventArgs(pb));
					buttonPanel.Controls.Add(b);
				}
				Controls.Add(buttonPanel);
			}
			var host = OwnerControl as Control ?? Parent;
			if (host != null && Parent == null) (host.FindForm() ?? host).Controls.Add(this);
			if (host != null && Parent != null)
			{
				var p = Parent.PointToClient(host.PointToScreen(Point.Empty));
				var x = p.X + Math.Max(0, (host.Width - Width) / 2);
				var y = Options.AnchorType == DevExpress.Utils.Win.PopupToolWindowAnchor.Bottom ? p.Y + Math.Max(0, host.Height - Height) : p.Y;
				Location = new Point(Math.Max(0, x), Math.Max(0, y));
			}
			Visible = true;
			BringToFront();
		}
		public void BeginInit() { }
		public void EndInit() { }
	}
}

namespace DevExpress.Utils.Win
{
	public enum PopupToolWindowAnchor { Manual, Top, Bottom, Left, Right, Center, TopLeft, TopRight, BottomRight }
}
