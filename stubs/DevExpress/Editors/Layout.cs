// Stand-in for DevExpress.XtraLayout (DevExpress WinForms suite): LayoutControl placing each item's control with its Text as caption.
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
	public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
	public enum LayoutType { Horizontal, Vertical }

	public struct Padding
	{
		public Padding(int all) : this(all, all, all, all) { }
		public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
		public int Left { get; set; }
		public int Right { get; set; }
		public int Top { get; set; }
		public int Bottom { get; set; }
		public int All { get => Left; set => Left = Right = Top = Bottom = value; }
	}
}

namespace DevExpress.XtraLayout
{
	public enum SizeConstraintsType { Default, SupportHorzAlignment, SupportVertAlignment, Custom }
	public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize }
	public enum TextAlignModeGroup { UseParentOptions, AlignLocal, AlignWithChildren, AutoSize, CustomSize }
	public enum SimpleLabelAutoSizeMode { None, Horizontal, Vertical, Height = Vertical }

	public class OptionsItemText
	{
		public int TextToControlDistance { get; set; } = 5;
		public TextAlignModeGroup TextAlignMode { get; set; }
	}
	public class OptionsCustomizationForm { public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; } public bool ShowPropertyGrid { get; set; } }
	public class OptionsView { public bool UseDefaultDragAndDropRendering { get; set; } public bool AlwaysScrollActiveControlIntoView { get; set; } public bool ShareLookAndFeelWithChildren { get; set; } public bool DrawItemBorders { get; set; } }
	/// <summary>
	/// EnableAutoTabOrder is stored but never used in this stub, so controls keep whatever TabIndex
	/// they had; in DevExpress, when it is true, the tab order follows the layout.
	/// </summary>
	public class OptionsFocus { public bool EnableAutoTabOrder { get; set; } = true; public bool ActivateSelectedControlOnGotFocus { get; set; } }
	public class OptionsToolTip { public string ToolTip { get; set; } public string ToolTipTitle { get; set; } public ToolTipIconType ToolTipIconType { get; set; } public DefaultBoolean AllowHtmlString { get; set; } }

	/// <summary>An item of the layout tree; Location/Size are in designer pixels inside the parent group's content area.</summary>
	public abstract class BaseLayoutItem : Component, ISupportInitialize
	{
		LayoutVisibility visibility; string text; bool textVisible = true;
		public string Name { get; set; }
		public string Text { get => text; set { text = value; Owner?.Invalidate(); } }
		public bool TextVisible { get => textVisible; set { textVisible = value; Owner?.PerformLayout(); } }
		public Size TextSize { get; set; }
		public Locations TextLocation { get; set; }
		public TextAlignModeItem TextAlignMode { get; set; }
		public Point Location { get; set; }
		public Size Size { get; set; }
		/// <summary>
		/// MinSize, MaxSize and SizeConstraintsType are stored but never read by LayoutControl in
		/// this stub, so they do not limit an item's size; in DevExpress the layout respects an
		/// item's minimum and maximum sizes when it resizes items.
		/// </summary>
		public Size MinSize { get; set; }
		public Size MaxSize { get; set; }
		public SizeConstraintsType SizeConstraintsType { get; set; }
		/// <summary>
		/// Padding and Spacing are ignored here, since PlaceItem always insets an item's area by a
		/// fixed 2 pixels; in DevExpress these values set the space inside and around each item.
		/// </summary>
		public Utils.Padding Padding { get; set; }
		public Utils.Padding Spacing { get; set; }
		public LayoutVisibility Visibility { get => visibility; set { visibility = value; Owner?.PerformLayout(); } }
		/// <summary>
		/// AppearanceItemCaption and AppearanceItemCaptionDisabled are never applied in this stub,
		/// which paints captions with the LayoutControl's own Font and ForeColor; in DevExpress
		/// they style the item's caption text.
		/// </summary>
		public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
		public AppearanceObject AppearanceItemCaptionDisabled { get; } = new AppearanceObject();
		/// <summary>
		/// Tooltip options are stored but no tooltip is ever shown in this stub, and
		/// LayoutControl.ToolTipController is not read either; in DevExpress hovering an item's
		/// caption shows these tooltips.
		/// </summary>
		public OptionsToolTip OptionsToolTip { get; } = new OptionsToolTip();
		public bool AllowHotTrack { get; set; }
		public bool AllowHtmlStringInCaption { get; set; }
		public string CustomizationFormText { get; set; }
		public ImageOptions ImageOptions { get; } = new ImageOptions();
		public object Tag { get; set; }
		public OptionsTableLayoutItem OptionsTableLayoutItem { get; } = new OptionsTableLayoutItem();
		public bool IsDisposing { get; private set; }
		protected override void Dispose(bool disposing) { IsDisposing = true; base.Dispose(disposing); }
		public bool Visible => !IsHidden && (Parent == null || Parent.Visible);
		public bool IsHidden => Visibility == LayoutVisibility.Never || Visibility == LayoutVisibility.OnlyInCustomization;
		public LayoutControlGroup Parent { get; internal set; }
		internal LayoutControl Owner { get; set; }
		public int Width { get => Size.Width; set => Size = new Size(value, Size.Height); }
		public int Height { get => Size.Height; set => Size = new Size(Size.Width, value); }
		public void BeginInit() { }
		public void EndInit() { }
	}

	public class OptionsTableLayoutItem { public int ColumnIndex { get; set; } public int RowIndex { get; set; } public int ColumnSpan { get; set; } = 1; public int RowSpan { get; set; } = 1; }

	public class ImageOptions { public Image Image { get; set; } public object SvgImage { get; set; } public Size SvgImageSize { get; set; } }

	public class LayoutControlItem : BaseLayoutItem
	{
		Control control;
		public LayoutControlItem() { }
		public LayoutControlItem(LayoutControl layoutControl, Control control) { Control = control; layoutControl?.Root?.Items.Add(this); }
		public Control Control { get => control; set { control = value; Owner?.PerformLayout(); } }
		public HorzAlignment ContentHorzAlignment { get; set; }
		public VertAlignment ContentVertAlignment { get; set; }
		public ContentAlignment ControlAlignment { get; set; }
		public bool ContentVisible { get; set; } = true;
		public int TextToControlDistance { get; set; }
		public bool TrimClientAreaToControl { get; set; } = true;
	}

	public class EmptySpaceItem : BaseLayoutItem { }
	public class SimpleSeparator : BaseLayoutItem { }
	/// <summary>
	/// A SplitterItem is laid out like an empty item here and cannot be dragged; in DevExpress the
	/// user can drag a splitter to resize the items beside it.
	/// </summary>
	public class SplitterItem : BaseLayoutItem { }
	public class SimpleLabelItem : BaseLayoutItem { public SimpleLabelAutoSizeMode AutoSizeMode { get; set; } }

	public class LayoutGroupItemCollection : List<BaseLayoutItem>
	{
		public new void AddRange(IEnumerable<BaseLayoutItem> items) => base.AddRange(items);
	}

	/// <summary>
	/// LayoutControlGroup derives from LayoutControlItem here, so a group also carries a Control
	/// and the other item members; in DevExpress it derives from LayoutGroup, not from
	/// LayoutControlItem.
	/// </summary>
	public class LayoutControlGroup : LayoutControlItem
	{
		bool groupBordersVisible = true, expanded = true;
		public LayoutControlGroup() { TextVisible = true; }
		public LayoutGroupItemCollection Items { get; } = new LayoutGroupItemCollection();
		public bool GroupBordersVisible { get => groupBordersVisible; set { groupBordersVisible = value; Owner?.PerformLayout(); } }
		public bool Expanded { get => expanded; set { expanded = value; Owner?.PerformLayout(); } }
		public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
		public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
		public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
		public LayoutType LayoutMode { get; set; }
		public bool ExpandButtonVisible { get; set; }
		/// <summary>
		/// ExpandOnDoubleClick is stored but no double-click handling exists in this stub, so only
		/// the expand button toggles Expanded; in DevExpress double-clicking the group's caption
		/// toggles it when this is set.
		/// </summary>
		public bool ExpandOnDoubleClick { get; set; }
		public ImageOptions CaptionImageOptions { get; } = new ImageOptions();
		/// <summary>Buttons in the group's header, drawn before its caption; a click raises CustomButtonClick, and a check button CustomButtonChecked or CustomButtonUnchecked too.</summary>
		public DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButtonCollection CustomHeaderButtons { get; } = new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButtonCollection();
		public GroupElementLocation HeaderButtonsLocation { get; set; }
		public event DevExpress.XtraBars.Docking2010.BaseButtonEventHandler CustomButtonClick, CustomButtonChecked, CustomButtonUnchecked;
		public void RaiseCustomButtonClick(DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton button)
		{
			var args = new DevExpress.XtraBars.Docking2010.BaseButtonEventArgs(button);
			if (button.Style == DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton)
			{
				button.Checked = !button.Checked;
				(button.Checked ? CustomButtonChecked : CustomButtonUnchecked)?.Invoke(this, args);
			}
			CustomButtonClick?.Invoke(this, args);
		}
		public LayoutControlItem AddItem(string text, Control control) { var item = new LayoutControlItem { Text = text, Control = control }; Items.Add(item); Owner?.PerformLayout(); return item; }
		public LayoutControlItem AddItem() { var item = new LayoutControlItem(); Items.Add(item); return item; }
		public LayoutControlGroup AddGroup(string text) { var g = new LayoutControlGroup { Text = text }; Items.Add(g); return g; }
		public void Clear() { Items.Clear(); Owner?.PerformLayout(); }
	}

	/// <summary>
	/// TabbedControlGroup derives from LayoutControlGroup here, so type tests for
	/// LayoutControlGroup also match tabbed groups; in DevExpress it derives from LayoutGroup and
	/// is not a LayoutControlGroup.
	/// </summary>
	public class TabbedControlGroup : LayoutControlGroup
	{
		int selected;
		public LayoutGroupItemCollection TabPages => Items;
		public int SelectedTabPageIndex { get => selected; set { var old = SelectedTabPage; selected = value; Owner?.PerformLayout(); SelectedPageChanged?.Invoke(this, new LayoutTabPageChangedEventArgs(SelectedTabPage, old)); } }
		public LayoutControlGroup SelectedTabPage { get => TabPages.ElementAtOrDefault(selected) as LayoutControlGroup; set => SelectedTabPageIndex = Math.Max(0, TabPages.IndexOf(value)); }
		public event LayoutTabPageChangedEventHandler SelectedPageChanged;
		public DefaultBoolean MultiLine { get; set; }
		public DefaultBoolean HeaderAutoFill { get; set; }
		public new List<DevExpress.XtraTab.Buttons.CustomHeaderButton> CustomHeaderButtons { get; } = new List<DevExpress.XtraTab.Buttons.CustomHeaderButton>();
		public event DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventHandler CustomHeaderButtonClick;
		public void RaiseCustomHeaderButtonClick(DevExpress.XtraTab.Buttons.CustomHeaderButton button) => CustomHeaderButtonClick?.Invoke(this, new DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventArgs(button));
		public LayoutControlGroup AddTabPage(string text) { var g = new LayoutControlGroup { Text = text }; TabPages.Add(g); return g; }
	}

	public class LayoutHitInfo
	{
		public BaseLayoutItem Item { get; internal set; }
		public bool IsGroup => Item is LayoutControlGroup;
	}

	public class LayoutTabPageChangedEventArgs : EventArgs
	{
		public LayoutTabPageChangedEventArgs(LayoutControlGroup page, LayoutControlGroup prevPage) { Page = page; PrevPage = prevPage; }
		public LayoutControlGroup Page { get; }
		public LayoutControlGroup PrevPage { get; }
	}
	public delegate void LayoutTabPageChangedEventHandler(object sender, LayoutTabPageChangedEventArgs e);

	/// <summary>
	/// Places every visible item's control at its Location/Size (stretched to the control's width and height when larger),
	/// with the item's Text painted as a caption to its left; items without a Size flow vertically below the others.
	/// </summary>
	public class LayoutControl : Panel, ISupportInitialize, IStyleController
	{
		LayoutControlGroup root;
		bool arranging;
		/// <summary>The focused control within the layout, or null.</summary>
		public Control ActiveControl { get { Control c = FindForm(); while (c is ContainerControl cc && cc.ActiveControl != null) c = cc.ActiveControl; return c != null && c != this && Contains(c) ? c : null; } }
		readonly List<(Rectangle bounds, string text, bool group, bool bold)> captions = new List<(Rectangle, string, bool, bool)>();
		readonly List<(Rectangle header, TabbedControlGroup tabs, int index)> tabHeaders = new List<(Rectangle, TabbedControlGroup, int)>();
		readonly List<(Rectangle bounds, Action click, string text, bool pressed)> headerButtons = new List<(Rectangle, Action, string, bool)>();
		readonly List<(Rectangle bounds, BaseLayoutItem item)> itemBounds = new List<(Rectangle, BaseLayoutItem)>();
		public LayoutControl() { AutoScroll = true; DoubleBuffered = true; Root = new LayoutControlGroup { GroupBordersVisible = false, TextVisible = false, Name = "Root" }; }
		public LayoutControlGroup Root { get => root; set { root = value; PerformLayout(); } }
		public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
		public OptionsView OptionsView { get; } = new OptionsView();
		public OptionsFocus OptionsFocus { get; } = new OptionsFocus();
		public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		/// <summary>
		/// AllowCustomization has no effect in this stub, which offers no runtime customization; in
		/// DevExpress it lets the user rearrange the layout at runtime.
		/// </summary>
		public bool AllowCustomization { get; set; }
		public ToolTipController ToolTipController { get; set; }
		/// <summary>The innermost group or item whose area holds the point.</summary>
		public LayoutHitInfo CalcHitInfo(Point point) => new LayoutHitInfo { Item = itemBounds.LastOrDefault(b => b.bounds.Contains(point)).item };
		public LayoutControlItem AddItem(string text, Control control) => Root.AddItem(text, control);
		public void BeginInit() { }
		public void EndInit() => PerformLayout();
		public void BeginUpdate() => SuspendLayout();
		public void EndUpdate() { ResumeLayout(); PerformLayout(); }
		/// <summary>
		/// BestFit only re-runs layout in this stub and leaves item sizes as they are; in
		/// DevExpress it resizes items to fit their contents.
		/// </summary>
		public void BestFit() => PerformLayout();
		public IEnumerable<BaseLayoutItem> Items => All(Root);
		static IEnumerable<BaseLayoutItem> All(LayoutControlGroup g)
		{
			if (g == null) yield break;
			foreach (var i in g.Items) { yield return i; if (i is LayoutControlGroup sub) foreach (var s in All(sub)) yield return s; }
		}
		public LayoutControlItem GetItemByControl(Control control) => Items.OfType<LayoutControlItem>().FirstOrDefault(i => !(i is LayoutControlGroup) && i.Control == control);

		protected override void OnLayout(LayoutEventArgs levent) { base.OnLayout(levent); Arrange(); }

		void Arrange()
		{
			if (arranging || Root == null) return;
			arranging = true;
			try
			{
				captions.Clear();
				tabHeaders.Clear();
				headerButtons.Clear();
				itemBounds.Clear();
				var design = Root.Size.IsEmpty ? ClientSize : Root.Size;
				float sx = Math.Max(1f, ClientSize.Width / (float)Math.Max(1, design.Width));
				float sy = Math.Max(1f, ClientSize.Height / (float)Math.Max(1, design.Height));
				Root.Owner = this;
				var origin = AutoScrollPosition;
				ArrangeGroup(Root, new RectangleF(origin.X, origin.Y, design.Width * sx, design.Height * sy), sx, sy, true, true);
			}
			finally { arranging = false; }
			Invalidate();
		}

		void ArrangeGroup(LayoutControlGroup g, RectangleF r, float sx, float sy, bool visible, bool isRoot)
		{
			bool borders = g.GroupBordersVisible && !isRoot || g.GroupBordersVisible && isRoot && g.TextVisible;
			bool tabbed = g is TabbedControlGroup;
			if (visible) itemBounds.Add((Rectangle.Round(r), g));
			float buttonsX = r.X + 8;
			if (visible && borders && !tabbed)
			{
				// The expand button shows "+" on a collapsed group and "-" on an expanded one.
				if (g.ExpandButtonVisible)
				{
					headerButtons.Add((new Rectangle((int)buttonsX, (int)r.Y + 4, 20, 20), () => g.Expanded = !g.Expanded, g.Expanded ? "-" : "+", false));
					buttonsX += 22;
				}
				foreach (var b in g.CustomHeaderButtons.Where(b => b.Visible))
				{
					var w = TextRenderer.MeasureText(b.Caption ?? "", Font).Width + 12;
					var button = b;
					headerButtons.Add((new Rectangle((int)buttonsX, (int)r.Y + 4, w, 20), () => g.RaiseCustomButtonClick(button), b.Caption, b.Style == DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton && b.Checked));
					buttonsX += w + 2;
				}
				var captionBounds = Rectangle.Round(r);
				captions.Add((captionBounds, g.TextVisible ? g.Text : null, true, true));
			}
			RectangleF content;
			if (tabbed)
			{
				var t = (TabbedControlGroup)g;
				float hx = r.X;
				for (int i = 0; i < t.TabPages.Count; i++)
				{
					var page = t.TabPages[i];
					if (page.IsHidden) continue;
					var w = TextRenderer.MeasureText(page.Text ?? "", Font).Width + 16;
					var hr = new Rectangle((int)hx, (int)r.Y, w, 22);
					if (visible) { tabHeaders.Add((hr, t, i)); captions.Add((hr, page.Text, true, i == t.SelectedTabPageIndex)); }
					hx += w;
				}
				foreach (var b in t.CustomHeaderButtons.Where(b => b.Visible))
				{
					var text = string.IsNullOrEmpty(b.Caption) ? (b.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Right ? ">" : "<") : b.Caption;
					var w = TextRenderer.MeasureText(text, Font).Width + 12;
					var button = b;
					if (visible) headerButtons.Add((new Rectangle((int)hx + 4, (int)r.Y + 1, w, 20), () => t.RaiseCustomHeaderButtonClick(button), text, false));
					hx += w + 6;
				}
				content = new RectangleF(r.X + 2, r.Y + 24, r.Width - 4, r.Height - 26);
			}
			else if (borders) content = new RectangleF(r.X + 12 * sx, r.Y + (g.TextVisible ? 33 : 12) * sy, r.Width - 24 * sx, r.Height - (g.TextVisible ? 45 : 24) * sy);
			else content = isRoot ? new RectangleF(r.X + 10 * sx, r.Y + 10 * sy, r.Width - 20 * sx, r.Height - 20 * sy) : r;
			if (!g.Expanded) visible = false;
			float flowY = g.Items.Where(i => !i.Size.IsEmpty).Select(i => (float)(i.Location.Y + i.Size.Height)).DefaultIfEmpty(0).Max();
			for (int index = 0; index < g.Items.Count; index++)
			{
				var item = g.Items[index];
				item.Parent = g;
				item.Owner = this;
				bool itemVisible = visible && !item.IsHidden && (!tabbed || index == ((TabbedControlGroup)g).SelectedTabPageIndex);
				RectangleF ir;
				if (tabbed) ir = content;
				else if (!item.Size.IsEmpty) ir = new RectangleF(content.X + item.Location.X * sx, content.Y + item.Location.Y * sy, item.Size.Width * sx, item.Size.Height * sy);
				else
				{
					var h = item is LayoutControlItem li && !(item is LayoutControlGroup) && li.Control != null ? li.Control.Height + 4 : 24;
					ir = new RectangleF(content.X, content.Y + flowY * sy, content.Width, h);
					if (itemVisible) flowY += h;
				}
				if (itemVisible && !(item is LayoutControlGroup)) itemBounds.Add((Rectangle.Round(ir), item));
				if (item is LayoutControlGroup sub) ArrangeGroup(sub, ir, sx, sy, itemVisible, false);
				else if (item is LayoutControlItem lci) PlaceItem(lci, Rectangle.Round(ir), itemVisible);
				else if (itemVisible && item is SimpleLabelItem) captions.Add((Rectangle.Round(ir), item.Text, false, false));
				else if (itemVisible && item is SimpleSeparator) captions.Add((new Rectangle((int)ir.X, (int)(ir.Y + ir.Height / 2), (int)ir.Width, 0), null, true, false));
			}
		}

		void PlaceItem(LayoutControlItem item, Rectangle r, bool visible)
		{
			var c = item.Control;
			if (c == null) return;
			if (c.Parent != this) Controls.Add(c);
			c.Visible = visible && item.ContentVisible;
			if (!visible) return;
			r.Inflate(-2, -2);
			if (item.TextVisible && !string.IsNullOrEmpty(item.Text))
			{
				int tw = item.TextSize.Width > 0 ? item.TextSize.Width : TextRenderer.MeasureText(item.Text, Font).Width;
				// Only Locations.Top is handled apart; Bottom, Right and every other value put the
				// caption on the left here, while DevExpress places the caption below or to the
				// right of the control for Bottom or Right.
				if (item.TextLocation == Locations.Top)
				{
					captions.Add((new Rectangle(r.X, r.Y, r.Width, Font.Height + 2), item.Text, false, false));
					r = new Rectangle(r.X, r.Y + Font.Height + 4, r.Width, Math.Max(0, r.Height - Font.Height - 4));
				}
				else
				{
					captions.Add((new Rectangle(r.X, r.Y, tw, r.Height), item.Text, false, false));
					int d = tw + (item.Parent?.OptionsItemText.TextToControlDistance ?? 5);
					r = new Rectangle(r.X + d, r.Y, Math.Max(0, r.Width - d), r.Height);
				}
			}
			bool fixedHeight = c is BaseEdit && !(c is MemoEdit) || c is CheckBox || c is ButtonBase || c is ComboBox || c is TextBox && !((TextBox)c).Multiline;
			if (fixedHeight && r.Height > c.Height) r = new Rectangle(r.X, r.Y + (r.Height - c.Height) / 2, r.Width, c.Height);
			if (c.MaximumSize.Width > 0 && r.Width > c.MaximumSize.Width) r.Width = c.MaximumSize.Width;
			c.Bounds = r;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			foreach (var (b, text, group, bold) in captions)
			{
				if (group)
				{
					if (b.Height == 0) { e.Graphics.DrawLine(SystemPens.ControlDark, b.Left, b.Top, b.Right, b.Top); continue; }
					if (text == null || b.Height > 24) e.Graphics.DrawRectangle(SystemPens.ControlDark, b.X + 1, b.Y + 1, b.Width - 3, b.Height - 3);
					if (!string.IsNullOrEmpty(text))
					{
						using var f = new Font(Font, bold ? FontStyle.Bold : FontStyle.Regular);
						int indent = b.Height > 24 ? headerButtons.Where(h => Math.Abs(h.bounds.Y - b.Y - 4) <= 1 && h.bounds.X >= b.X && h.bounds.X < b.Right).Select(h => h.bounds.Right - b.X).DefaultIfEmpty(0).Max() : 0;
						var tr = b.Height > 24 ? new Rectangle(b.X + 8 + indent, b.Y + 6, b.Width - 16 - indent, Font.Height + 4) : b;
						TextRenderer.DrawText(e.Graphics, text.Replace("&&", "&"), f, tr, ForeColor, TextFormatFlags.VerticalCenter | (b.Height > 24 ? TextFormatFlags.Left : TextFormatFlags.HorizontalCenter) | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
					}
				}
				else if (!string.IsNullOrEmpty(text))
					TextRenderer.DrawText(e.Graphics, text, Font, b, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
			}
			foreach (var (b, _, text, pressed) in headerButtons)
			{
				ButtonRenderer.DrawButton(e.Graphics, b, text, Font, false, pressed ? System.Windows.Forms.VisualStyles.PushButtonState.Pressed : System.Windows.Forms.VisualStyles.PushButtonState.Normal);
			}
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			foreach (var (bounds, click, _, _) in headerButtons)
				if (bounds.Contains(e.Location)) { click(); PerformLayout(); return; }
			foreach (var (header, tabs, index) in tabHeaders)
				if (header.Contains(e.Location)) { tabs.SelectedTabPageIndex = index; break; }
		}
	}
}

namespace DevExpress.XtraTab.Buttons
{
	/// <summary>A button in a tab header; hosts call their group's RaiseCustomHeaderButtonClick.</summary>
	public class CustomHeaderButton : DevExpress.XtraEditors.Controls.EditorButton
	{
		public CustomHeaderButton() { }
		public CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines kind, string caption, int width, bool enabled, bool visible, DevExpress.XtraEditors.Controls.EditorButtonImageOptions imageOptions,
			SerializableAppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip)
			: base(kind, caption, width, enabled, visible, false, imageOptions, KeyShortcut.Empty, appearance, null, null, null, toolTip, tag, superTip, ToolTipAnchor.Default) { }
	}
}

namespace DevExpress.XtraTab.ViewInfo
{
	public class CustomHeaderButtonEventArgs : EventArgs
	{
		public CustomHeaderButtonEventArgs(DevExpress.XtraTab.Buttons.CustomHeaderButton button) { Button = button; }
		public DevExpress.XtraTab.Buttons.CustomHeaderButton Button { get; }
		public object ActivePage { get; set; }
	}
	public delegate void CustomHeaderButtonEventHandler(object sender, CustomHeaderButtonEventArgs e);
}
