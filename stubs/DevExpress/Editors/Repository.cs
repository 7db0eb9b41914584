// Stand-in for DevExpress.XtraEditors.Repository and .Controls (DevExpress WinForms suite): in-place editor property bags, editor buttons and their enums.
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
	public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, OK, Plus, Minus, Redo, Undo, Combo, Ellipsis, Delete, Search, Clear, SpinUp, SpinDown, SpinLeft, SpinRight, DropDown, Collapse }
	public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
	public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
	public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
	public enum CameraMenuItemVisibility { Auto, Always, Never }

	public class ButtonPressedEventArgs : EventArgs
	{
		public ButtonPressedEventArgs(EditorButton button) { Button = button; }
		public EditorButton Button { get; }
	}
	public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

	public class EditorButtonImageOptions
	{
		public Image Image { get; set; }
		public object SvgImage { get; set; }
		public Size SvgImageSize { get; set; }
		public int ImageIndex { get; set; } = -1;
		public object Images { get; set; }
	}

	/// <summary>A button shown beside an editor's text; PerformClick raises Click and the owning editor's ButtonClick.</summary>
	public class EditorButton
	{
		public EditorButton() { }
		public EditorButton(ButtonPredefines kind) { Kind = kind; }
		/// <summary>
		/// The appearance, appearanceHovered, appearancePressed, appearanceDisabled and
		/// toolTipAnchor arguments are not read here, so Appearance keeps its defaults; DevExpress
		/// applies these arguments to the new button.
		/// </summary>
		public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions,
			KeyShortcut shortcut, SerializableAppearanceObject appearance, SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed,
			SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
		{
			Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft;
			ImageOptions = imageOptions ?? new EditorButtonImageOptions(); Shortcut = shortcut ?? KeyShortcut.Empty; ToolTip = toolTip; Tag = tag; SuperTip = superTip;
		}
		ButtonPredefines kind; string caption; bool enabled = true, visible = true;
		public ButtonPredefines Kind { get => kind; set { kind = value; Changed(); } }
		public string Caption { get => caption; set { caption = value; Changed(); } }
		public bool Enabled { get => enabled; set { enabled = value; Changed(); } }
		public bool Visible { get => visible; set { visible = value; Changed(); } }
		public int Width { get; set; } = -1;
		public bool IsLeft { get; set; }
		public bool IsDefaultButton { get; set; }
		public EditorButtonImageOptions ImageOptions { get; set; } = new EditorButtonImageOptions();
		public KeyShortcut Shortcut { get; set; } = KeyShortcut.Empty;
		public SerializableAppearanceObject Appearance { get; } = new SerializableAppearanceObject();
		public string ToolTip { get; set; }
		public SuperToolTip SuperTip { get; set; }
		public object Tag { get; set; }
		public int Index => Collection?.IndexOf(this) ?? -1;
		internal EditorButtonCollection Collection { get; set; }
		public event EventHandler Click;
		internal event EventHandler StateChanged;
		void Changed() => StateChanged?.Invoke(this, EventArgs.Empty);
		public void PerformClick()
		{
			if (!Enabled) return;
			Click?.Invoke(this, EventArgs.Empty);
			var owner = Collection?.Owner;
			owner?.RaiseButtonClick(owner.OwnerEdit ?? (object)owner, new ButtonPressedEventArgs(this));
		}
		/// <summary>Text shown on the stand-in button.</summary>
		public string DisplayText => !string.IsNullOrEmpty(Caption) ? Caption : Kind switch
		{
			ButtonPredefines.Ellipsis => "...", ButtonPredefines.Plus => "+", ButtonPredefines.Minus => "-", ButtonPredefines.OK => "OK",
			ButtonPredefines.Search => "Find", ButtonPredefines.Combo or ButtonPredefines.Down or ButtonPredefines.DropDown or ButtonPredefines.SpinDown => "v",
			ButtonPredefines.Up or ButtonPredefines.SpinUp => "^", ButtonPredefines.Left or ButtonPredefines.SpinLeft => "<", ButtonPredefines.Right or ButtonPredefines.SpinRight => ">",
			ButtonPredefines.Close or ButtonPredefines.Delete or ButtonPredefines.Clear => "X", ButtonPredefines.Undo => "Undo", ButtonPredefines.Redo => "Redo",
			_ => ImageOptions?.Image == null ? "*" : string.Empty
		};
	}

	public class EditorButtonCollection : Collection<EditorButton>
	{
		internal EditorButtonCollection(DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit owner) { Owner = owner; }
		internal DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit Owner { get; }
		internal event EventHandler CollectionChanged;
		public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
		protected override void InsertItem(int index, EditorButton item) { item.Collection = this; base.InsertItem(index, item); CollectionChanged?.Invoke(this, EventArgs.Empty); }
		protected override void SetItem(int index, EditorButton item) { item.Collection = this; base.SetItem(index, item); CollectionChanged?.Invoke(this, EventArgs.Empty); }
		protected override void RemoveItem(int index) { base.RemoveItem(index); CollectionChanged?.Invoke(this, EventArgs.Empty); }
		protected override void ClearItems() { base.ClearItems(); CollectionChanged?.Invoke(this, EventArgs.Empty); }
	}

	public class ComboBoxItemCollection : Collection<object>
	{
		internal event EventHandler CollectionChanged;
		public void AddRange(object[] items) { foreach (var i in items) Add(i); }
		public void AddRange(System.Collections.ICollection items) { foreach (var i in items) Add(i); }
		/// <summary>
		/// BeginUpdate and EndUpdate do nothing in this stub, so every Add, including each one made
		/// by AddRange, raises CollectionChanged at once; DevExpress holds change notifications
		/// from BeginUpdate until EndUpdate.
		/// </summary>
		public void BeginUpdate() { }
		public void EndUpdate() { }
		protected override void InsertItem(int index, object item) { base.InsertItem(index, item); CollectionChanged?.Invoke(this, EventArgs.Empty); }
		protected override void SetItem(int index, object item) { base.SetItem(index, item); CollectionChanged?.Invoke(this, EventArgs.Empty); }
		protected override void RemoveItem(int index) { base.RemoveItem(index); CollectionChanged?.Invoke(this, EventArgs.Empty); }
		protected override void ClearItems() { base.ClearItems(); CollectionChanged?.Invoke(this, EventArgs.Empty); }
	}
}

namespace DevExpress.XtraEditors.Repository
{
	/// <summary>Property bag describing an editor; a hosting editor applies it when Changed is raised.</summary>
	public class RepositoryItem : Component, ISupportInitialize
	{
		bool readOnly;
		/// <summary>
		/// Of the properties of this class only ReadOnly raises Changed when set; the others, such
		/// as NullText or BorderStyle, notify the host of nothing by themselves, whereas DevExpress
		/// reports a change of such properties to the editor.
		/// </summary>
		public string Name { get; set; }
		public bool ReadOnly { get => readOnly; set { readOnly = value; OnChanged(); } }
		public bool AutoHeight { get; set; } = true;
		public bool UseReadOnlyAppearance { get; set; } = true;
		public bool AllowFocused { get; set; } = true;
		public DefaultBoolean AllowHtmlDraw { get; set; }
		public BorderStyles BorderStyle { get; set; }
		public string NullText { get; set; }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
		public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
		public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
		public FormatInfo DisplayFormat { get; } = new FormatInfo();
		public FormatInfo EditFormat { get; } = new FormatInfo();
		public object Tag { get; set; }
		/// <summary>The editor hosting this bag, if any.</summary>
		public Control OwnerEdit { get; internal set; }
		public event EventHandler EditValueChanged;
		internal event EventHandler Changed;
		protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
		public void RaiseEditValueChanged(object sender, EventArgs e) => EditValueChanged?.Invoke(sender, e);
		public virtual string GetDisplayText(object value) => DisplayFormat.GetDisplayText(value);
		/// <summary>
		/// BeginInit and BeginUpdate do nothing here, so setters that call OnChanged still raise
		/// Changed at once inside an init or update block, and EndInit or EndUpdate raises one
		/// more; DevExpress defers these notifications to the end of the block.
		/// </summary>
		public void BeginInit() { }
		public void EndInit() => OnChanged();
		public void BeginUpdate() { }
		public void EndUpdate() => OnChanged();
	}

	public class RepositoryItemTextEdit : RepositoryItem
	{
		char passwordChar; bool useSystemPasswordChar; int maxLength; string nullValuePrompt;
		public char PasswordChar { get => passwordChar; set { passwordChar = value; OnChanged(); } }
		public bool UseSystemPasswordChar { get => useSystemPasswordChar; set { useSystemPasswordChar = value; OnChanged(); } }
		public int MaxLength { get => maxLength; set { maxLength = value; OnChanged(); } }
		public string NullValuePrompt { get => nullValuePrompt; set { nullValuePrompt = value; OnChanged(); } }
		public bool NullValuePromptShowForEmptyValue { get; set; }
		public bool ShowNullValuePromptWhenFocused { get; set; }
		public TextEditAdvancedModeOptions AdvancedModeOptions { get; } = new TextEditAdvancedModeOptions();
		public CharacterCasing CharacterCasing { get; set; }
		public HorzAlignment HorizontalAlignment { get; set; }
		public DevExpress.XtraEditors.Mask.MaskProperties Mask { get; } = new DevExpress.XtraEditors.Mask.MaskProperties();
		public string EditMask { get; set; }
		public bool AllowNullInput { get; set; } = true;
	}

	public class RepositoryItemMemoEdit : RepositoryItemTextEdit
	{
		public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
		public bool WordWrap { get; set; } = true;
		public bool AcceptsReturn { get; set; } = true;
		public bool AcceptsTab { get; set; }
	}

	public class RepositoryItemButtonEdit : RepositoryItemTextEdit
	{
		TextEditStyles textEditStyle;
		public RepositoryItemButtonEdit() { Buttons = new EditorButtonCollection(this); Buttons.CollectionChanged += (s, e) => OnChanged(); }
		public EditorButtonCollection Buttons { get; }
		public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnChanged(); } }
		public bool ButtonsStyle { get; set; }
		public event ButtonPressedEventHandler ButtonClick;
		/// <summary>
		/// RaiseButtonClick raises this immediately before ButtonClick for the same click;
		/// DevExpress raises ButtonPressed when a button is pressed down, ahead of and apart from
		/// the click.
		/// </summary>
		public event ButtonPressedEventHandler ButtonPressed;
		/// <summary>Called by the hosts (editor controls, grid cells, bar items) when one of the buttons is clicked.</summary>
		public void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { ButtonPressed?.Invoke(sender, e); ButtonClick?.Invoke(sender, e); }
	}

	public class RepositoryItemComboBox : RepositoryItemButtonEdit
	{
		public RepositoryItemComboBox() { Items.CollectionChanged += (s, e) => OnChanged(); }
		public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
		public int DropDownRows { get; set; } = 7;
		public bool AutoComplete { get; set; } = true;
		public DefaultBoolean AllowDropDownWhenReadOnly { get; set; }
		public bool ImmediatePopup { get; set; }
		public event EventHandler SelectedIndexChanged;
		public void RaiseSelectedIndexChanged(object sender, EventArgs e) => SelectedIndexChanged?.Invoke(sender, e);
	}

	public class RepositoryItemCheckEdit : RepositoryItem
	{
		string caption;
		public string Caption { get => caption; set { caption = value; OnChanged(); } }
		public object ValueChecked { get; set; } = true;
		public object ValueUnchecked { get; set; } = false;
		public object ValueGrayed { get; set; }
		public bool AllowGrayed { get; set; }
		public HorzAlignment GlyphAlignment { get; set; }
		public CheckBoxOptions CheckBoxOptions { get; } = new CheckBoxOptions();
		public CheckEditImageOptions ImageOptions { get; } = new CheckEditImageOptions();
		public event EventHandler CheckedChanged;
		public void RaiseCheckedChanged(object sender, EventArgs e) => CheckedChanged?.Invoke(sender, e);
	}

	public class RepositoryItemPictureEdit : RepositoryItem
	{
		PictureSizeMode sizeMode;
		public PictureSizeMode SizeMode { get => sizeMode; set { sizeMode = value; OnChanged(); } }
		public int CustomHeight { get; set; }
		public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
		public bool ShowMenu { get; set; } = true;
		public DefaultBoolean ShowZoomSubMenu { get; set; }
		public HorzAlignment PictureAlignment { get; set; }
		double zoomPercent = 100; ContextMenuStrip contextMenuStrip;
		public double ZoomPercent { get => zoomPercent; set { if (zoomPercent == value) return; zoomPercent = value; (OwnerEdit as PictureEdit)?.RaiseZoomPercentChanged(); } }
		public ContextMenuStrip ContextMenuStrip { get => contextMenuStrip; set { contextMenuStrip = value; OnChanged(); } }
		public ContextItemCollection ContextButtons { get; } = new ContextItemCollection();
		public ContextButtonOptions ContextButtonOptions { get; } = new ContextButtonOptions();
		public bool AllowDisposeImage { get; set; }
		public DefaultBoolean AllowScrollOnMouseWheel { get; set; }
		public bool AllowScrollViaMouseDrag { get; set; }
		public DefaultBoolean AllowZoom { get; set; }
		public bool ShowScrollBars { get; set; }
		public double ZoomAcceleration { get; set; }
		public System.Drawing.Drawing2D.InterpolationMode PictureInterpolationMode { get; set; }
		public event ContextItemClickEventHandler ContextButtonClick;
		public event ContextButtonValueChangedEventHandler ContextButtonValueChanged;
		public event MouseEventHandler MouseWheel;
		internal void RaiseContextButtonClick(object sender, ContextItemClickEventArgs e) => ContextButtonClick?.Invoke(sender, e);
		internal void RaiseContextButtonValueChanged(object sender, ContextButtonValueEventArgs e) => ContextButtonValueChanged?.Invoke(sender, e);
		internal void RaiseMouseWheel(object sender, MouseEventArgs e) => MouseWheel?.Invoke(sender, e);
	}

	public class RepositoryItemRatingControl : RepositoryItem
	{
		int itemCount = 5;
		public int ItemCount { get => itemCount; set { itemCount = Math.Max(1, value); OnChanged(); } }
		public bool AllowHalfStars { get; set; }
		public Image CheckedGlyph { get; set; }
		public Image UncheckedGlyph { get; set; }
	}

	public class RepositoryItemMarqueeProgressBar : RepositoryItem
	{
		public bool Stopped { get; set; }
		public bool Paused { get; set; }
		public bool ShowTitle { get; set; }
		public int MarqueeAnimationSpeed { get; set; } = 100;
	}

	public class RepositoryItemHypertextLabel : RepositoryItem { }
}
