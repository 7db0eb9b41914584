// Stand-in for DevExpress.XtraEditors (DevExpress WinForms suite): the editor controls, built on the WinForms controls doing the same job.
using System.ComponentModel;
using System.Text.RegularExpressions;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
	public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
	public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }


	/// <summary>Marks components that style editors (LayoutControl, StyleController).</summary>
	public interface IStyleController { }

	public class StyleController : Component, IStyleController
	{
		public StyleController() { }
		public StyleController(IContainer container) { container?.Add(this); }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
	}

	static class Html
	{
		public static string Strip(string s) => s == null ? null : System.Net.WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(s, "<br/?>", "\n", RegexOptions.IgnoreCase), "<[^>]*>", string.Empty));
	}

	/// <summary>Base of the editors: EditValue with EditValueChanged, a RepositoryItem Properties bag applied on change.</summary>
	public abstract class BaseEdit : Control
	{
		object editValue;
		protected bool updating;
		protected BaseEdit(RepositoryItem properties)
		{
			PropertiesCore = properties;
			properties.OwnerEdit = this;
			properties.Changed += (s, e) => ApplyProperties();
			Size = new Size(100, 20);
		}
		protected RepositoryItem PropertiesCore { get; }
		public RepositoryItem Properties => PropertiesCore;
		/// <summary>
		/// StyleController is only stored here, and none of these editors reads it; DevExpress
		/// styles an editor from the controller assigned to it.
		/// </summary>
		public IStyleController StyleController { get; set; }
		public BorderStyles BorderStyle { get; set; }
		public SuperToolTip SuperTip { get; set; }
		public string ToolTip { get; set; }
		public ToolTipController ToolTipController { get; set; }
		public bool IsModified { get; set; }
		public bool ReadOnly { get => Properties.ReadOnly; set => Properties.ReadOnly = value; }
		public string EditorTypeName => GetType().Name;
		[Bindable(true)]
		public virtual object EditValue
		{
			get => editValue;
			set
			{
				if (Equals(editValue, value)) return;
				var args = new ChangingEventArgs(editValue, value);
				EditValueChanging?.Invoke(this, args);
				if (args.Cancel) return;
				// The stored value is the one passed to the setter, so a handler that changes
				// args.NewValue has no effect here; DevExpress takes the NewValue a handler set.
				editValue = value;
				updating = true;
				try { OnEditValueSet(value); } finally { updating = false; }
				IsModified = true;
				OnEditValueChanged();
			}
		}
		/// <summary>
		/// Nothing here assigns OldEditValue, so it stays null; in DevExpress it gives the value
		/// the editor held before the edit.
		/// </summary>
		public virtual object OldEditValue { get; protected set; }
		public event EventHandler EditValueChanged;
		public event ChangingEventHandler EditValueChanging;
		public virtual string EditText => Properties.GetDisplayText(EditValue);
		public override string Text { get => EditText; set => EditValue = value; }
		protected virtual void OnEditValueSet(object value) { }
		protected virtual void OnEditValueChanged()
		{
			EditValueChanged?.Invoke(this, EventArgs.Empty);
			Properties.RaiseEditValueChanged(this, EventArgs.Empty);
			base.OnTextChanged(EventArgs.Empty);
		}
		/// <summary>Stores a value typed by the user without pushing it back into the hosted control.</summary>
		protected void SetValueFromUser(object value)
		{
			if (updating || Equals(editValue, value)) return;
			editValue = value;
			IsModified = true;
			OnEditValueChanged();
		}
		protected virtual void ApplyProperties() { }
		public virtual void SelectAll() { }
		/// <summary>
		/// Always true in this stub, so no validation ever fails, unlike DevExpress, which runs the
		/// editor's validation here.
		/// </summary>
		public virtual bool DoValidate() => true;
		public void Reset() => EditValue = null;
		protected override void OnCreateControl() { base.OnCreateControl(); ApplyProperties(); }
	}

	public class ChangingEventArgs : CancelEventArgs
	{
		public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
		public object OldValue { get; }
		public object NewValue { get; set; }
	}
	public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

	/// <summary>A TextBox host: EditValue follows the typed text; NullText/NullValuePrompt show greyed while empty.</summary>
	public class TextEdit : BaseEdit
	{
		protected readonly TextBox box = new TextBox { Dock = DockStyle.Fill, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
		readonly Label prompt = new Label { ForeColor = SystemColors.GrayText, BackColor = SystemColors.Window, AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, Visible = false };
		public TextEdit() : this(new RepositoryItemTextEdit()) { }
		protected TextEdit(RepositoryItem properties) : base(properties)
		{
			Controls.Add(prompt);
			Controls.Add(box);
			box.TextChanged += (s, e) => { SetValueFromUser(box.Text.Length == 0 && EditValue == null ? null : box.Text); UpdatePrompt(); };
			box.GotFocus += (s, e) => UpdatePrompt();
			box.LostFocus += (s, e) => UpdatePrompt();
			box.KeyDown += (s, e) => OnKeyDown(e);
			box.KeyUp += (s, e) => OnKeyUp(e);
			box.KeyPress += (s, e) => OnKeyPress(e);
			box.Enter += (s, e) => OnEnter(e);
			box.Leave += (s, e) => OnLeave(e);
			box.Validating += (s, e) => OnValidating(e);
			box.Validated += (s, e) => OnValidated(e);
			box.Click += (s, e) => OnClick(e);
			box.DoubleClick += (s, e) => OnDoubleClick(e);
			box.MouseDown += (s, e) => OnMouseDown(e);
			prompt.Click += (s, e) => box.Focus();
			box.TextChanged += (s, e) => UpdateAutoComplete();
		}
		public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)PropertiesCore;
		public event EventHandler<TextEditCustomizeAutoCompleteSourceEventArgs> CustomizeAutoCompleteSource;
		/// <summary>
		/// With a custom source, the handler gives the suggestions for the word typed last (after the last comma).
		/// </summary>
		void UpdateAutoComplete()
		{
			if (CustomizeAutoCompleteSource == null || Properties.AdvancedModeOptions.AutoCompleteSource != AutoCompleteSource.CustomSource) return;
			int cut = box.Text.LastIndexOf(',') + 1;
			var args = new TextEditCustomizeAutoCompleteSourceEventArgs(box.Text.Substring(cut).TrimStart());
			CustomizeAutoCompleteSource(this, args);
			if (!args.Handled || args.CustomSource == null) return;
			var source = new AutoCompleteStringCollection();
			string before = box.Text.Substring(0, cut) + (cut > 0 ? " " : string.Empty);
			source.AddRange(args.CustomSource.Select(w => before + w).ToArray());
			box.AutoCompleteCustomSource = source;
			box.AutoCompleteSource = AutoCompleteSource.CustomSource;
			box.AutoCompleteMode = AutoCompleteMode.Suggest;
		}
		public override string EditText => box.Text;
		public int SelectionStart { get => box.SelectionStart; set => box.SelectionStart = value; }
		public int SelectionLength { get => box.SelectionLength; set => box.SelectionLength = value; }
		public string SelectedText { get => box.SelectedText; set => box.SelectedText = value; }
		public override void SelectAll() => box.SelectAll();
		public void DeselectAll() => box.DeselectAll();
		public void Select(int start, int length) => box.Select(start, length);
		public void ScrollToCaret() => box.ScrollToCaret();
		/// <summary>
		/// A bool fixed at false in this stub; in DevExpress, MaskBox gives the inner text box
		/// control of the editor.
		/// </summary>
		public bool MaskBox => false;
		public override bool Focused => box.Focused || base.Focused;
		protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); box.Focus(); }
		protected override void OnEditValueSet(object value)
		{
			var text = value is string s ? s : Properties.GetDisplayText(value);
			if (box.Text != text) box.Text = text;
			UpdatePrompt();
		}
		protected override void ApplyProperties()
		{
			var p = Properties;
			box.ReadOnly = p.ReadOnly;
			box.PasswordChar = p.PasswordChar;
			box.UseSystemPasswordChar = p.UseSystemPasswordChar;
			// A MaxLength of zero or less falls back to TextBox's default cap of 32767 characters,
			// whereas in DevExpress a MaxLength of 0 means no limit.
			box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
			box.CharacterCasing = p.CharacterCasing;
			UpdatePrompt();
		}
		void UpdatePrompt()
		{
			var text = !string.IsNullOrEmpty(Properties.NullValuePrompt) ? Properties.NullValuePrompt : Properties.NullText;
			prompt.Text = text;
			prompt.Visible = !string.IsNullOrEmpty(text) && box.TextLength == 0 && !box.Focused;
			if (prompt.Visible) { prompt.Bounds = new Rectangle(2, 2, Math.Max(0, box.Width - 4), Math.Max(0, box.Height - 4)); prompt.BringToFront(); }
		}
		protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); UpdatePrompt(); }
		protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); box.Enabled = Enabled; }
		protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); box.Font = Font; }
	}

	public class MemoEdit : TextEdit
	{
		public MemoEdit() : base(new RepositoryItemMemoEdit())
		{
			box.Multiline = true;
			box.AcceptsReturn = true;
			box.ScrollBars = ScrollBars.Vertical;
			Size = new Size(100, 96);
		}
		public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)PropertiesCore;
		public string[] Lines { get => box.Lines; set => box.Lines = value; }
		protected override void ApplyProperties()
		{
			base.ApplyProperties();
			box.ScrollBars = Properties.ScrollBars;
			box.WordWrap = Properties.WordWrap;
			box.AcceptsReturn = Properties.AcceptsReturn;
			box.AcceptsTab = Properties.AcceptsTab;
		}
	}

	/// <summary>A TextEdit with its Properties.Buttons shown as small buttons; a click (or the button's Shortcut) raises ButtonPressed and ButtonClick.</summary>
	public class ButtonEdit : TextEdit
	{
		readonly FlowLayoutPanel right = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };
		readonly FlowLayoutPanel left = new FlowLayoutPanel { Dock = DockStyle.Left, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };
		public ButtonEdit() : this(new RepositoryItemButtonEdit()) { }
		protected ButtonEdit(RepositoryItemButtonEdit properties) : base(properties)
		{
			Controls.Add(right);
			Controls.Add(left);
			box.BringToFront();
		}
		public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)PropertiesCore;
		public event ButtonPressedEventHandler ButtonClick { add => Properties.ButtonClick += value; remove => Properties.ButtonClick -= value; }
		public event ButtonPressedEventHandler ButtonPressed { add => Properties.ButtonPressed += value; remove => Properties.ButtonPressed -= value; }
		public void PerformClick(EditorButton button) => button?.PerformClick();
		public bool EditorContainsFocus => ContainsFocus;
		protected override void ApplyProperties()
		{
			base.ApplyProperties();
			// Any TextEditStyle other than Standard only makes the text box read-only; DevExpress
			// hides the text box entirely for HideTextEditor.
			box.ReadOnly = Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
			right.Controls.Clear();
			left.Controls.Clear();
			foreach (var eb in Properties.Buttons)
			{
				if (!eb.Visible) continue;
				var b = new Label { Text = eb.DisplayText, Image = eb.ImageOptions?.Image, Enabled = eb.Enabled && Enabled, Margin = Padding.Empty, Tag = eb, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle, TextAlign = ContentAlignment.MiddleCenter, BackColor = SystemColors.Control, Cursor = Cursors.Hand };
				b.Size = new Size(eb.Width > 0 ? eb.Width : Math.Max(22, TextRenderer.MeasureText(b.Text, Font).Width + 10), Math.Max(16, Height));
				b.Click += (s, e) => eb.PerformClick();
				(eb.IsLeft ? left : right).Controls.Add(b);
			}
		}
		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			foreach (Control b in right.Controls.Cast<Control>().Concat(left.Controls.Cast<Control>())) b.Height = Math.Max(16, Height);
		}
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			var eb = Properties.Buttons.FirstOrDefault(b => b.Visible && b.Enabled && b.Shortcut != null && b.Shortcut.Key != Keys.None && b.Shortcut.Key == keyData);
			if (eb != null) { eb.PerformClick(); return true; }
			return base.ProcessCmdKey(ref msg, keyData);
		}
	}

	/// <summary>A ComboBox host: Properties.Items are the choices; EditValue is the selected item (or typed text).</summary>
	public class ComboBoxEdit : BaseEdit
	{
		protected readonly ComboBox combo = new ComboBox { Dock = DockStyle.Fill, FlatStyle = FlatStyle.Flat };
		public ComboBoxEdit() : this(new RepositoryItemComboBox()) { }
		protected ComboBoxEdit(RepositoryItemComboBox properties) : base(properties)
		{
			Controls.Add(combo);
			combo.SelectedIndexChanged += (s, e) =>
			{
				if (updating) return;
				SetValueFromUser(combo.SelectedItem);
				SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
				Properties.RaiseSelectedIndexChanged(this, EventArgs.Empty);
				SelectedValueChanged?.Invoke(this, EventArgs.Empty);
			};
			combo.TextChanged += (s, e) => { if (!updating && combo.DropDownStyle == ComboBoxStyle.DropDown && combo.SelectedIndex < 0) SetValueFromUser(combo.Text); };
			combo.KeyDown += (s, e) => OnKeyDown(e);
			combo.Enter += (s, e) => OnEnter(e);
			combo.Leave += (s, e) => OnLeave(e);
			combo.Validating += (s, e) => OnValidating(e);
		}
		public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)PropertiesCore;
		public event EventHandler SelectedIndexChanged;
		public event EventHandler SelectedValueChanged;
		public event ButtonPressedEventHandler ButtonClick { add => Properties.ButtonClick += value; remove => Properties.ButtonClick -= value; }
		public int SelectedIndex
		{
			get => combo.SelectedIndex;
			set { if (value >= -1 && value < Properties.Items.Count) EditValue = value < 0 ? null : Properties.Items[value]; }
		}
		public object SelectedItem { get => SelectedIndex < 0 ? null : Properties.Items[SelectedIndex]; set => EditValue = value; }
		public override string EditText => combo.Text;
		public void ShowPopup() => combo.DroppedDown = true;
		public void ClosePopup() => combo.DroppedDown = false;
		public bool IsPopupOpen => combo.DroppedDown;
		public override bool Focused => combo.Focused || base.Focused;
		protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); combo.Focus(); }
		protected override void OnEditValueSet(object value)
		{
			var before = combo.SelectedIndex;
			var index = Properties.Items.IndexOf(value);
			if (index < 0 && value != null) index = Properties.Items.Cast<object>().ToList().FindIndex(i => Convert.ToString(i) == Convert.ToString(value));
			combo.SelectedIndex = index;
			if (index < 0 && combo.DropDownStyle == ComboBoxStyle.DropDown) combo.Text = Convert.ToString(value);
			if (before != combo.SelectedIndex)
			{
				SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
				Properties.RaiseSelectedIndexChanged(this, EventArgs.Empty);
				SelectedValueChanged?.Invoke(this, EventArgs.Empty);
			}
		}
		protected override void ApplyProperties()
		{
			updating = true;
			try
			{
				combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard && !Properties.ReadOnly ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
				// A read-only combo is disabled (greyed) here unless AllowDropDownWhenReadOnly is
				// True, and then a pick from the list still changes EditValue; DevExpress keeps a
				// read-only editor enabled with its value fixed.
				combo.Enabled = Enabled && (!Properties.ReadOnly || Properties.AllowDropDownWhenReadOnly == DefaultBoolean.True);
				combo.MaxDropDownItems = Math.Max(1, Properties.DropDownRows);
				combo.Items.Clear();
				foreach (var i in Properties.Items) combo.Items.Add(i ?? string.Empty);
				var index = Properties.Items.IndexOf(EditValue);
				if (index < 0 && EditValue != null) index = Properties.Items.Cast<object>().ToList().FindIndex(i => Convert.ToString(i) == Convert.ToString(EditValue));
				combo.SelectedIndex = index;
				if (index < 0 && combo.DropDownStyle == ComboBoxStyle.DropDown) combo.Text = Convert.ToString(EditValue);
			}
			finally { updating = false; }
		}
		protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); ApplyProperties(); }
	}

	/// <summary>A CheckBox; EditValue is the Checked state (ValueChecked/ValueUnchecked).</summary>
	public class CheckEdit : CheckBox
	{
		bool updating;
		public CheckEdit()
		{
			Properties.OwnerEdit = this;
			Properties.Changed += (s, e) => { if (Properties.Caption != null) base.Text = Properties.Caption; };
			AutoSize = false;
			Size = new Size(75, 20);
		}
		public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
		public IStyleController StyleController { get; set; }
		public SuperToolTip SuperTip { get; set; }
		public string ToolTip { get; set; }
		public bool ReadOnly { get => Properties.ReadOnly; set => Properties.ReadOnly = value; }
		/// <summary>
		/// Setting Text does not update Properties.Caption; only a non-null Caption is copied into
		/// Text when Properties change. In DevExpress, CheckEdit.Text and Properties.Caption are
		/// the same value.
		/// </summary>
		public override string Text { get => base.Text; set { base.Text = value; } }
		[Bindable(true)]
		public object EditValue
		{
			get => CheckState == CheckState.Indeterminate ? Properties.ValueGrayed : Checked ? Properties.ValueChecked : Properties.ValueUnchecked;
			set
			{
				if (value == null || value is DBNull) { if (Properties.AllowGrayed) CheckState = CheckState.Indeterminate; else Checked = false; }
				else Checked = Equals(value, Properties.ValueChecked) || (value is bool b && b) || string.Equals(Convert.ToString(value), Convert.ToString(Properties.ValueChecked), StringComparison.OrdinalIgnoreCase);
			}
		}
		public event EventHandler EditValueChanged;
		protected override void OnCheckedChanged(EventArgs e)
		{
			base.OnCheckedChanged(e);
			Properties.RaiseCheckedChanged(this, e);
			Properties.RaiseEditValueChanged(this, e);
			EditValueChanged?.Invoke(this, e);
		}
		protected override void OnClick(EventArgs e) { if (!Properties.ReadOnly) base.OnClick(e); }
	}

	/// <summary>A Label; AllowHtmlString strips the tags from Text.</summary>
	public class LabelControl : Label
	{
		public LabelControl() { AutoSize = false; Size = new Size(75, 14); }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
		public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
		public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
		public LabelAutoSizeMode AutoSizeMode { get; set; }
		public new BorderStyles BorderStyle { get; set; }
		public IStyleController StyleController { get; set; }
		public SuperToolTip SuperTip { get; set; }
		public string ToolTip { get; set; }
		public LabelControlImageOptions ImageOptions { get; } = new LabelControlImageOptions();
		public ImageAlignToText ImageAlignToText { get; set; }
		/// <summary>
		/// Tags are stripped at the moment Text is set, so AllowHtmlString must be set before Text,
		/// and Text then gives the tag-free string; DevExpress keeps the markup in Text and renders
		/// it.
		/// </summary>
		public bool AllowHtmlString { get; set; }
		public bool ShowLineShadow { get; set; }
		public LineOrientation LineOrientation { get; set; }
		public LineStyle LineStyle { get; set; }
		public bool LineVisible { get; set; }
		public event HyperlinkClickEventHandler HyperlinkClick;
		// The label paints its Text, so the HTML tags are gone from it.
		public override string Text { get => base.Text; set => base.Text = AllowHtmlString ? Html.Strip(value) : value; }
		/// <summary>Applies the Appearance font deltas, colours and horizontal alignment once the label is created.</summary>
		protected override void OnCreateControl()
		{
			// Appearance is read only here, so later changes to it, or to BorderStyle, do not
			// reach the label; DevExpress applies appearance changes at once.
			base.OnCreateControl();
			var a = Appearance;
			if (a.Font != null) Font = a.Font;
			if (a.FontSizeDelta != 0 || a.FontStyleDelta != FontStyle.Regular) Font = new Font(Font.FontFamily, Math.Max(6, Font.Size + a.FontSizeDelta), Font.Style | a.FontStyleDelta);
			if (a.Options.UseBackColor && !a.BackColor.IsEmpty) BackColor = a.BackColor;
			if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) ForeColor = a.ForeColor;
			if (BorderStyle == BorderStyles.Simple) base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			var h = a.TextOptions.HAlignment; var v = a.TextOptions.VAlignment;
			TextAlign = (ContentAlignment)((h == HorzAlignment.Center ? 2 : h == HorzAlignment.Far ? 4 : 1) * (v == VertAlignment.Top ? 1 : v == VertAlignment.Bottom ? 256 : 16));
			if (AutoSizeMode == LabelAutoSizeMode.Default || AutoSizeMode == LabelAutoSizeMode.Horizontal) AutoSize = Parent is not DevExpress.XtraLayout.LayoutControl;
		}
	}

	public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
	public enum LineOrientation { Default, Horizontal, Vertical }
	public enum LineStyle { Solid, Dash, Dot }
	public class LabelControlImageOptions { public Image Image { get; set; } public ContentAlignment Alignment { get; set; } public object SvgImage { get; set; } }
	public class HyperlinkClickEventArgs : EventArgs { public string Link { get; set; } public string Text { get; set; } }
	public delegate void HyperlinkClickEventHandler(object sender, HyperlinkClickEventArgs e);

	public class SimpleButtonImageOptions
	{
		internal event EventHandler Changed;
		Image image; ImageLocation location;
		public Image Image { get => image; set { image = value; Changed?.Invoke(this, EventArgs.Empty); } }
		public ImageLocation Location { get => location; set { location = value; Changed?.Invoke(this, EventArgs.Empty); } }
		public object ImageList { get; set; }
		public int ImageIndex { get; set; } = -1;
		public object SvgImage { get; set; }
		public Size SvgImageSize { get; set; }
		public int ImageToTextIndent { get; set; }
		public ImageAlignToText ImageToTextAlignment { get; set; }
	}

	/// <summary>A Button; ImageOptions.Image is shown before the text.</summary>
	public class SimpleButton : Button
	{
		public SimpleButton()
		{
			ImageOptions.Changed += (s, e) =>
			{
				Image = ImageOptions.Image;
				ImageAlign = ContentAlignment.MiddleCenter;
				TextImageRelation = ImageOptions.Location == ImageLocation.MiddleCenter || string.IsNullOrEmpty(Text) ? TextImageRelation.Overlay : TextImageRelation.ImageBeforeText;
			};
		}
		public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
		/// <summary>
		/// None of the Appearance objects of this button are applied to how it looks, unlike
		/// DevExpress, which paints the button with them.
		/// </summary>
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
		public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
		public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
		public IStyleController StyleController { get; set; }
		public SuperToolTip SuperTip { get; set; }
		public string ToolTip { get; set; }
		/// <summary>
		/// AllowFocus is only stored; the button still takes focus when it is false, unlike
		/// DevExpress.
		/// </summary>
		public bool AllowFocus { get; set; } = true;
		/// <summary>
		/// As with LabelControl, tags are stripped when Text is set, so AllowHtmlDraw has to be
		/// True before the caption is assigned; DevExpress renders the markup instead.
		/// </summary>
		public DefaultBoolean AllowHtmlDraw { get; set; }
		// An HTML caption shows as its plain text.
		public override string Text { get => base.Text; set => base.Text = AllowHtmlDraw == DefaultBoolean.True ? Html.Strip(value) : value; }
		public string ToolTipTitle { get; set; }
		public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
		public ToolTipIconType ToolTipIconType { get; set; }
		public BorderStyles ButtonStyle { get; set; }
		public DefaultBoolean AllowGlyphSkinning { get; set; }
		public bool ShowFocusRectangle { get; set; }
	}

	/// <summary>A PictureBox; EditValue is the Image (or its bytes).</summary>
	public class PictureEdit : PictureBox
	{
		object editValue;
		public PictureEdit()
		{
			Properties.OwnerEdit = this; Properties.Changed += (s, e) => ApplyProperties(); ApplyProperties();
			new ContextItemsHost(this, Properties.ContextButtons, i => Properties.RaiseContextButtonClick(this, new ContextItemClickEventArgs(i)), (i, v) => Properties.RaiseContextButtonValueChanged(this, new ContextButtonValueEventArgs(i, v)));
		}
		public DefaultBoolean UseDirectXPaint { get; set; }
		public event EventHandler ZoomPercentChanged;
		internal void RaiseZoomPercentChanged() { Invalidate(); ZoomPercentChanged?.Invoke(this, EventArgs.Empty); }
		protected override void OnMouseWheel(MouseEventArgs e) { base.OnMouseWheel(e); Properties.RaiseMouseWheel(this, e); }
		double ImageScale => Image == null ? 1 : Properties.SizeMode == PictureSizeMode.Clip ? Properties.ZoomPercent / 100 : Math.Min(1.0 * ClientSize.Width / Image.Width, 1.0 * ClientSize.Height / Image.Height);
		/// <summary>In Clip mode the image is drawn at ZoomPercent from the top left corner.</summary>
		protected override void OnPaint(PaintEventArgs pe)
		{
			if (Image == null || Properties.SizeMode != PictureSizeMode.Clip) { base.OnPaint(pe); return; }
			pe.Graphics.InterpolationMode = Properties.PictureInterpolationMode;
			pe.Graphics.DrawImage(Image, new Rectangle(0, 0, (int)(Image.Width * ImageScale), (int)(Image.Height * ImageScale)));
		}
		public DevExpress.XtraEditors.ViewInfo.PictureEditViewInfo GetViewInfo() => new DevExpress.XtraEditors.ViewInfo.PictureEditViewInfo
		{
			ClientRect = ClientRectangle,
			PictureSourceBounds = Image == null ? Rectangle.Empty : new Rectangle(Point.Empty, Image.Size),
			PictureScreenBounds = Image == null ? Rectangle.Empty : new Rectangle(0, 0, (int)(Image.Width * ImageScale), (int)(Image.Height * ImageScale))
		};
		public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
		public IStyleController StyleController { get; set; }
		public SuperToolTip SuperTip { get; set; }
		public string ToolTip { get; set; }
		public event EventHandler EditValueChanged;
		[Bindable(true)]
		public object EditValue
		{
			get => editValue;
			set
			{
				editValue = value;
				Image = value as Image ?? (value is byte[] bytes && bytes.Length > 0 ? TryLoad(bytes) : null);
				EditValueChanged?.Invoke(this, EventArgs.Empty);
			}
		}
		static Image TryLoad(byte[] bytes) { try { return Image.FromStream(new MemoryStream(bytes)); } catch (ArgumentException) { return null; } }
		void ApplyProperties()
		{
			if (Properties.ContextMenuStrip != null) ContextMenuStrip = Properties.ContextMenuStrip;
			Invalidate();
			SizeMode = Properties.SizeMode switch
		{
			PictureSizeMode.Stretch => PictureBoxSizeMode.StretchImage,
			PictureSizeMode.Zoom or PictureSizeMode.Squeeze => PictureBoxSizeMode.Zoom,
			_ => PictureBoxSizeMode.Normal
		};
		}
	}

	/// <summary>Shows Properties.ItemCount stars; Rating (and EditValue) is the number filled, a click sets it unless read-only.</summary>
	public class RatingControl : Control
	{
		decimal rating;
		public RatingControl()
		{
			DoubleBuffered = true;
			Size = new Size(92, 16);
			Properties.OwnerEdit = this;
			Properties.Changed += (s, e) => Invalidate();
		}
		public RepositoryItemRatingControl Properties { get; } = new RepositoryItemRatingControl();
		public IStyleController StyleController { get; set; }
		public event EventHandler EditValueChanged;
		public decimal Rating
		{
			get => rating;
			set
			{
				value = Math.Max(0, Math.Min(Properties.ItemCount, value));
				if (rating == value) return;
				rating = value;
				Invalidate();
				EditValueChanged?.Invoke(this, EventArgs.Empty);
				Properties.RaiseEditValueChanged(this, EventArgs.Empty);
			}
		}
		[Bindable(true)]
		public object EditValue { get => rating; set => Rating = value == null || value is DBNull ? 0 : Convert.ToDecimal(value); }
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			int n = Properties.ItemCount, size = Math.Max(6, Math.Min(Height - 2, Width / n - 2));
			for (int i = 0; i < n; i++)
			{
				var pts = Star(new RectangleF(i * (size + 2) + 1, (Height - size) / 2f, size, size));
				using (var b = new SolidBrush(i < rating ? Color.Gold : Color.Gainsboro)) e.Graphics.FillPolygon(b, pts);
				e.Graphics.DrawPolygon(Pens.Gray, pts);
			}
		}
		static PointF[] Star(RectangleF r)
		{
			var pts = new PointF[10];
			for (int i = 0; i < 10; i++)
			{
				double a = Math.PI / 5 * i - Math.PI / 2, rad = (i % 2 == 0 ? 0.5 : 0.2) * r.Width;
				pts[i] = new PointF((float)(r.X + r.Width / 2 + rad * Math.Cos(a)), (float)(r.Y + r.Height / 2 + rad * Math.Sin(a)));
			}
			return pts;
		}
		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			if (Properties.ReadOnly) return;
			int size = Math.Max(6, Math.Min(Height - 2, Width / Properties.ItemCount - 2));
			Rating = Math.Min(Properties.ItemCount, e.X / (size + 2) + 1);
		}
	}

	public class SplitterControl : Splitter
	{
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public bool ShowSplitGlyph { get; set; }
	}
}
