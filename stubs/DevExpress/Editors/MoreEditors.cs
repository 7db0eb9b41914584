// Stand-in for DevExpress.XtraEditors (DevExpress WinForms suite): panels, list, spin/date, radio and progress editors on their WinForms counterparts.
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
	public class CheckedListBoxItem
	{
		public CheckedListBoxItem() { }
		public CheckedListBoxItem(object value) { Value = value; }
		public CheckedListBoxItem(object value, bool isChecked) : this(value) { CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked; }
		public CheckedListBoxItem(object value, string description) : this(value) { Description = description; }
		public CheckedListBoxItem(object value, string description, CheckState checkState) : this(value, description) { CheckState = checkState; }
		public CheckedListBoxItem(object value, string description, CheckState checkState, bool enabled) : this(value, description, checkState) { Enabled = enabled; }
		public CheckedListBoxItem(object value, string description, object tag) : this(value, description) { Tag = tag; }
		CheckState checkState; string description;
		internal CheckedListBox Owner { get; set; }
		internal void SetCheckState(CheckState value) => checkState = value;
		public object Value { get; set; }
		/// <summary>Set in code, the check state and the caption show in the owner list (its ItemCheck is raised).</summary>
		public string Description { get => description; set { description = value; Owner?.Invalidate(); } }
		public CheckState CheckState
		{
			get => checkState;
			set { if (checkState == value) return; checkState = value; int i = Owner?.Items.IndexOf(this) ?? -1; if (i >= 0 && Owner.GetItemCheckState(i) != value) Owner.SetItemCheckState(i, value); }
		}
		/// <summary>
		/// Enabled is stored only: the list still lets the user check an item whose Enabled is
		/// false, unlike DevExpress, which disables that item.
		/// </summary>
		public bool Enabled { get; set; } = true;
		public object Tag { get; set; }
		public override string ToString() => Description ?? Convert.ToString(Value);
	}

	public class RadioGroupItem
	{
		public RadioGroupItem() { }
		public RadioGroupItem(object value, string description) { Value = value; Description = description; }
		public RadioGroupItem(object value, string description, bool enabled) : this(value, description) { Enabled = enabled; }
		public RadioGroupItem(object value, string description, bool enabled, object tag) : this(value, description, enabled) { Tag = tag; }
		public object Value { get; set; }
		public string Description { get; set; }
		public bool Enabled { get; set; } = true;
		public object Tag { get; set; }
	}

	public class ItemCheckEventArgs : EventArgs
	{
		public ItemCheckEventArgs(int index, CheckState state) { Index = index; State = state; }
		public int Index { get; }
		public CheckState State { get; }
	}
	public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);

	public class ItemCheckingEventArgs : System.ComponentModel.CancelEventArgs
	{
		public ItemCheckingEventArgs(int index, CheckState newValue, CheckState oldValue) { Index = index; NewValue = newValue; OldValue = oldValue; }
		public int Index { get; }
		public CheckState NewValue { get; set; }
		public CheckState OldValue { get; }
	}
	public delegate void ItemCheckingEventHandler(object sender, ItemCheckingEventArgs e);

	public enum PopupCloseMode { Normal, Cancel, Immediate, CloseUpKey, ButtonClick }
	public class ClosedEventArgs : EventArgs { public ClosedEventArgs(PopupCloseMode mode) { CloseMode = mode; } public PopupCloseMode CloseMode { get; } }
	public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);
}

namespace DevExpress.XtraEditors.Repository
{
	public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
	{
		public decimal MinValue { get; set; }
		public decimal MaxValue { get; set; }
		public decimal Increment { get; set; } = 1;
		public bool IsFloatValue { get; set; } = true;
	}

	public class RepositoryItemDateEdit : RepositoryItemButtonEdit
	{
		public DateTime MinValue { get; set; } = DateTimePicker.MinimumDateTime;
		public DateTime MaxValue { get; set; } = DateTimePicker.MaximumDateTime;
		public RepositoryItemButtonEdit CalendarTimeProperties { get; set; } = new RepositoryItemButtonEdit();
	}

	public class RepositoryItemRadioGroup : RepositoryItem
	{
		public RepositoryItemRadioGroup() { Items.CollectionChanged += (s, e) => OnChanged(); }
		public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
		public int Columns { get; set; }
	}

	public class RadioGroupItemCollection : System.Collections.ObjectModel.Collection<RadioGroupItem>
	{
		internal event EventHandler CollectionChanged;
		public void AddRange(RadioGroupItem[] items) { foreach (var i in items) Add(i); }
		protected override void InsertItem(int index, RadioGroupItem item) { base.InsertItem(index, item); CollectionChanged?.Invoke(this, EventArgs.Empty); }
		protected override void RemoveItem(int index) { base.RemoveItem(index); CollectionChanged?.Invoke(this, EventArgs.Empty); }
		protected override void ClearItems() { base.ClearItems(); CollectionChanged?.Invoke(this, EventArgs.Empty); }
	}

	public class RepositoryItemCheckedComboBoxEdit : RepositoryItemButtonEdit
	{
		public List<CheckedListBoxItem> Items { get; } = new List<CheckedListBoxItem>();
		public char SeparatorChar { get; set; } = ',';
		public bool SelectAllItemVisible { get; set; } = true;
		public bool AllowMultiSelect { get; set; }
	}
}

namespace DevExpress.XtraEditors
{
	public class PanelControl : Panel, System.ComponentModel.ISupportInitialize
	{
		void System.ComponentModel.ISupportInitialize.BeginInit() { }
		void System.ComponentModel.ISupportInitialize.EndInit() { }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		/// <summary>
		/// BorderStyle hides Panel.BorderStyle and is stored only, as are ShowCaption and Caption,
		/// so no border or caption is drawn, unlike DevExpress, which draws them.
		/// </summary>
		public new BorderStyles BorderStyle { get; set; }
		public bool ShowCaption { get; set; }
		public string Caption { get; set; }
	}

	public class GroupControl : GroupBox, System.ComponentModel.ISupportInitialize
	{
		void System.ComponentModel.ISupportInitialize.BeginInit() { }
		void System.ComponentModel.ISupportInitialize.EndInit() { }
		public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
		/// <summary>
		/// ShowCaption is stored only: the GroupBox text shows whatever its value, unlike
		/// DevExpress, which hides the caption when it is false.
		/// </summary>
		public bool ShowCaption { get; set; } = true;
	}

	public class XtraScrollableControl : ScrollableControl { }

	/// <summary>A SplitContainer; Panel1/Panel2 fill its panels.</summary>
	public class SplitContainerControl : SplitContainer
	{
		public SplitContainerControl() { base.Panel1.Controls.Add(Panel1); base.Panel2.Controls.Add(Panel2); }
		public new SplitGroupPanel Panel1 { get; } = new SplitGroupPanel();
		public new SplitGroupPanel Panel2 { get; } = new SplitGroupPanel();
		public bool Horizontal { get => Orientation == Orientation.Vertical; set => Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
		public int SplitterPosition { get => SplitterDistance; set { if (value > 0) try { SplitterDistance = value; } catch (InvalidOperationException) { } } }
		public SplitFixedPanel FixedPanel2 { get; set; }
		/// <summary>
		/// FixedPanel hides SplitContainer.FixedPanel and is stored only, so neither panel keeps
		/// its size when the control resizes, unlike DevExpress, where the fixed panel does.
		/// </summary>
		public new SplitFixedPanel FixedPanel { get; set; }
		public SplitPanelVisibility PanelVisibility
		{
			get => Panel1Collapsed ? SplitPanelVisibility.Panel2 : Panel2Collapsed ? SplitPanelVisibility.Panel1 : SplitPanelVisibility.Both;
			set { Panel1Collapsed = value == SplitPanelVisibility.Panel2; Panel2Collapsed = value == SplitPanelVisibility.Panel1; }
		}
		public string Text1 { get; set; }
		public string Text2 { get; set; }
		public bool ShowCaption { get; set; }
	}
	public class SplitGroupPanel : Panel, ISupportInitialize
	{
		public SplitGroupPanel() { Dock = DockStyle.Fill; }
		public void BeginInit() { }
		public void EndInit() { }
	}
	public enum SplitFixedPanel { None, Panel1, Panel2 }
	public enum SplitPanelVisibility { Both, Panel1, Panel2 }

	/// <summary>A toggle button: Checked flips on click.</summary>
	public class CheckButton : SimpleButton
	{
		bool check;
		public bool Checked { get => check; set { if (check == value) return; check = value; FlatStyle = value ? FlatStyle.Flat : FlatStyle.Standard; CheckedChanged?.Invoke(this, EventArgs.Empty); } }
		/// <summary>
		/// GroupIndex and AllowAllUnchecked are stored only: checking one button leaves others of
		/// the same group checked, unlike DevExpress, where buttons sharing a GroupIndex act as a
		/// radio set.
		/// </summary>
		public object GroupIndex { get; set; }
		public bool AllowAllUnchecked { get; set; }
		public event EventHandler CheckedChanged;
		protected override void OnClick(EventArgs e) { Checked = !Checked; base.OnClick(e); }
	}

	public class ListBoxControl : ListBox, ISupportInitialize
	{
		public void BeginInit() { }
		public void EndInit() { }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public DevExpress.XtraEditors.IStyleController StyleController { get; set; }
		public bool HotTrackItems { get; set; }
		public new ObjectCollectionEx Items => new ObjectCollectionEx(this);
		public class ObjectCollectionEx : System.Collections.IEnumerable
		{
			readonly ListBox box;
			internal ObjectCollectionEx(ListBox box) { this.box = box; }
			public int Count => box.Items.Count;
			public object this[int index] { get => box.Items[index]; set => box.Items[index] = value; }
			public int Add(object item) => box.Items.Add(item);
			public void AddRange(object[] items) => box.Items.AddRange(items);
			public void Clear() => box.Items.Clear();
			public void Remove(object item) => box.Items.Remove(item);
			public void RemoveAt(int index) => box.Items.RemoveAt(index);
			public bool Contains(object item) => box.Items.Contains(item);
			public int IndexOf(object item) => box.Items.IndexOf(item);
			public void Insert(int index, object item) => box.Items.Insert(index, item);
			public void BeginUpdate() => box.BeginUpdate();
			public void EndUpdate() => box.EndUpdate();
			public System.Collections.IEnumerator GetEnumerator() => box.Items.GetEnumerator();
		}
	}

	/// <summary>A CheckedListBox holding CheckedListBoxItem values.</summary>
	public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
	{
		public void BeginInit() { }
		public void EndInit() { }
		/// <summary>A check list selects one item at a time; the checks are the multiple choice.</summary>
		public new SelectionMode SelectionMode { get => base.SelectionMode; set => base.SelectionMode = value == SelectionMode.None ? value : SelectionMode.One; }
		public CheckedListBoxControl() { CheckOnClick = true; Items = new CheckedListBoxItemCollection(this); }
		public new CheckedListBoxItemCollection Items { get; }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public DevExpress.XtraEditors.IStyleController StyleController { get; set; }
		public new event DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheck;
		public event ItemCheckingEventHandler ItemChecking;
		public int CheckedItemsCount => base.CheckedItems.Count;
		protected override void OnItemCheck(System.Windows.Forms.ItemCheckEventArgs ice)
		{
			var checking = new ItemCheckingEventArgs(ice.Index, ice.NewValue, ice.CurrentValue);
			ItemChecking?.Invoke(this, checking);
			if (checking.Cancel) { ice.NewValue = ice.CurrentValue; return; }
			base.OnItemCheck(ice);
			if (ice.Index >= 0 && ice.Index < base.Items.Count && base.Items[ice.Index] is CheckedListBoxItem i) i.SetCheckState(ice.NewValue);
			BeginInvokeIfCreated(() => ItemCheck?.Invoke(this, new DevExpress.XtraEditors.Controls.ItemCheckEventArgs(ice.Index, ice.NewValue)));
		}
		void BeginInvokeIfCreated(Action a) { if (IsHandleCreated) BeginInvoke(a); else a(); }
		public void SetItemChecked(int index, bool value) => base.SetItemChecked(index, value);
		public void CheckAll() { for (int i = 0; i < base.Items.Count; i++) SetItemChecked(i, true); }
		public void UnCheckAll() { for (int i = 0; i < base.Items.Count; i++) SetItemChecked(i, false); }
		public IEnumerable<object> CheckedValues => base.CheckedItems.Cast<object>().Select(o => o is CheckedListBoxItem i ? i.Value : o);
		public void AddItems(IEnumerable<CheckedListBoxItem> items) { foreach (var i in items) base.Items.Add(i, i.CheckState); }
	}

	/// <summary>A NumericUpDown; EditValue/Value is the number.</summary>
	public class SpinEdit : NumericUpDown
	{
		public SpinEdit() { Properties.OwnerEdit = this; Properties.Changed += (s, e) => Apply(); Maximum = decimal.MaxValue; Minimum = decimal.MinValue; }
		public RepositoryItemSpinEdit Properties { get; } = new RepositoryItemSpinEdit();
		public DevExpress.XtraEditors.IStyleController StyleController { get; set; }
		public event EventHandler EditValueChanged;
		[Bindable(true)]
		public object EditValue { get => Value; set => Value = value == null || value is DBNull ? 0 : Math.Max(Minimum, Math.Min(Maximum, Convert.ToDecimal(value))); }
		protected override void OnValueChanged(EventArgs e) { base.OnValueChanged(e); EditValueChanged?.Invoke(this, e); Properties.RaiseEditValueChanged(this, e); }
		void Apply()
		{
			if (Properties.MaxValue != 0 || Properties.MinValue != 0) { Minimum = Properties.MinValue; Maximum = Math.Max(Properties.MinValue, Properties.MaxValue); }
			Increment = Properties.Increment;
			ReadOnly = Properties.ReadOnly;
			// IsFloatValue true leaves DecimalPlaces at the NumericUpDown default of 0, so
			// fractions show rounded to whole numbers, unlike DevExpress, which shows them.
			if (!Properties.IsFloatValue) DecimalPlaces = 0;
		}
	}

	/// <summary>A DateTimePicker with a check box for the null date; EditValue/DateTime is the date.</summary>
	public class DateEdit : DateTimePicker
	{
		/// <summary>
		/// Properties.MinValue, MaxValue and CalendarTimeProperties are never applied to MinDate,
		/// MaxDate or the picker, so any date the picker takes is allowed, unlike DevExpress, which
		/// limits the calendar to that range.
		/// </summary>
		public DateEdit() { Properties.OwnerEdit = this; ShowCheckBox = true; Checked = false; Format = DateTimePickerFormat.Short; }
		public RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();
		public DevExpress.XtraEditors.IStyleController StyleController { get; set; }
		public event EventHandler EditValueChanged;
		public DateTime DateTime { get => Value; set { if (value < MinDate || value > MaxDate) Checked = false; else { Value = value; Checked = true; } } }
		[Bindable(true)]
		public object EditValue
		{
			get => Checked ? (object)Value : null;
			set { if (value == null || value is DBNull) Checked = false; else { Value = Convert.ToDateTime(value); Checked = true; } OnValueChanged(EventArgs.Empty); }
		}
		protected override void OnValueChanged(EventArgs eventargs) { base.OnValueChanged(eventargs); EditValueChanged?.Invoke(this, eventargs); Properties.RaiseEditValueChanged(this, eventargs); }
	}

	/// <summary>Radio buttons for Properties.Items; EditValue is the checked item's Value.</summary>
	public class RadioGroup : FlowLayoutPanel
	{
		object editValue;
		public RadioGroup() { Properties.OwnerEdit = this; Properties.Changed += (s, e) => Rebuild(); Size = new Size(100, 96); }
		public RepositoryItemRadioGroup Properties { get; } = new RepositoryItemRadioGroup();
		public DevExpress.XtraEditors.IStyleController StyleController { get; set; }
		public event EventHandler EditValueChanged;
		public event EventHandler SelectedIndexChanged;
		public int SelectedIndex { get => Properties.Items.ToList().FindIndex(i => Equals(i.Value, editValue)); set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
		[Bindable(true)]
		public object EditValue
		{
			get => editValue;
			set
			{
				if (Equals(editValue, value)) return;
				editValue = value;
				foreach (RadioButton rb in Controls) rb.Checked = Equals(((RadioGroupItem)rb.Tag).Value, value);
				EditValueChanged?.Invoke(this, EventArgs.Empty);
				Properties.RaiseEditValueChanged(this, EventArgs.Empty);
				SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
			}
		}
		void Rebuild()
		{
			Controls.Clear();
			// Only a Columns value of 1 changes the layout: any count above 1 lets the buttons
			// flow left to right and wrap by width, unlike DevExpress, which lays them out in that
			// many columns.
			FlowDirection = Properties.Columns == 1 ? FlowDirection.TopDown : FlowDirection.LeftToRight;
			foreach (var item in Properties.Items)
			{
				var rb = new RadioButton { Text = item.Description, Tag = item, Enabled = item.Enabled && !Properties.ReadOnly, AutoSize = true, Checked = Equals(item.Value, editValue) };
				rb.CheckedChanged += (s, e) => { if (rb.Checked) EditValue = item.Value; };
				Controls.Add(rb);
			}
		}
	}

	public class CheckedComboBoxEdit : ButtonEdit, DevExpress.Utils.Win.IPopupControl
	{
		public CheckedComboBoxEdit() : base(new RepositoryItemCheckedComboBoxEdit()) { ButtonClick += (s, e) => ShowPopup(); }
		public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)PropertiesCore;
		public void CheckAll() { foreach (var i in Properties.Items) i.CheckState = CheckState.Checked; RefreshEditValue(); }
		/// <summary>
		/// Sets only EditValue: the items' CheckState stay as they were, unlike DevExpress, where
		/// setting the value checks the items it names.
		/// </summary>
		public void SetEditValue(object value) => EditValue = value;
		public event EventHandler Popup;
		public event ClosedEventHandler Closed;
		public Control PopupWindow { get; private set; }
		/// <summary>Shows the items as a checked list in a drop-down; closing it writes the checked values into EditValue.</summary>
		public void ShowPopup()
		{
			// SelectAllItemVisible is not read: the drop-down list has no select-all entry, unlike
			// DevExpress, which shows one when that property is true.
			var list = new CheckedListBoxControl { Width = Math.Max(Width, 150), Height = Math.Min(300, 18 * Math.Max(1, Properties.Items.Count) + 6) };
			foreach (var i in Properties.Items) ((CheckedListBox)list).Items.Add(i, i.CheckState == CheckState.Checked);
			var drop = new DevExpress.XtraEditors.Popup.CheckedPopupContainerForm(list);
			PopupWindow = drop;
			drop.Closed += (s, e) =>
			{
				for (int k = 0; k < list.Items.Count; k++) ((CheckedListBoxItem)list.Items[k]).CheckState = list.GetItemCheckState(k);
				RefreshEditValue();
				Closed?.Invoke(this, new ClosedEventArgs(PopupCloseMode.Normal));
				PopupWindow = null;
			};
			Popup?.Invoke(this, EventArgs.Empty);
			drop.Show(this, new Point(0, Height));
		}
		public void RefreshEditValue() => EditValue = string.Join(Properties.SeparatorChar + " ", Properties.Items.Where(i => i.CheckState == CheckState.Checked).Select(i => Convert.ToString(i.Value)));
	}

	/// <summary>A marquee ProgressBar; Properties.Stopped stops the animation.</summary>
	public class MarqueeProgressBarControl : ProgressBar
	{
		public MarqueeProgressBarControl() { Style = ProgressBarStyle.Marquee; }
		public RepositoryItemMarqueeProgressBar Properties { get; } = new RepositoryItemMarqueeProgressBar();
		public string Text2 { get; set; }
		public DevExpress.XtraEditors.IStyleController StyleController { get; set; }
		[Bindable(true)]
		public object EditValue { get; set; }
	}

	public class VScrollBar : System.Windows.Forms.VScrollBar { }
	public class HScrollBar : System.Windows.Forms.HScrollBar { }
}

namespace DevExpress.XtraWaitForm
{
	/// <summary>A caption and description over a marquee bar.</summary>
	public class ProgressPanel : Panel
	{
		readonly Label caption = new Label { Dock = DockStyle.Top, Height = 20, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };
		readonly Label description = new Label { Dock = DockStyle.Top, Height = 18 };
		readonly ProgressBar bar = new ProgressBar { Dock = DockStyle.Top, Height = 12, Style = ProgressBarStyle.Marquee };
		public ProgressPanel() { Controls.Add(bar); Controls.Add(description); Controls.Add(caption); Size = new Size(246, 66); }
		public DevExpress.XtraEditors.IStyleController StyleController { get; set; }
		public string Caption { get => caption.Text; set => caption.Text = value; }
		public string Description { get => description.Text; set => description.Text = value; }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
		public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();
		/// <summary>
		/// ShowCaption and ShowDescription, like the Appearance objects, are stored only, so both
		/// labels stay visible, unlike DevExpress, which hides each one set to false.
		/// </summary>
		public bool ShowCaption { get; set; } = true;
		public bool ShowDescription { get; set; } = true;
		public int AnimationToTextDistance { get; set; }
		public int LineAnimationElementHeight { get; set; }
		public object WaitAnimationType { get; set; }
		public object LineAnimationElementType { get; set; }
		public object ImageHorzOffset { get; set; }
		public bool AutoHeight { get; set; }
		public string ImageLookAndFeel { get; set; }
	}

	/// <summary>The base of wait forms: a form showing a progress panel.</summary>
	public class WaitForm : DevExpress.XtraEditors.XtraForm
	{
		readonly ProgressPanel panel = new ProgressPanel { Dock = DockStyle.Fill, Caption = "Please wait", Description = "Loading..." };
		public WaitForm() { Controls.Add(panel); ClientSize = new Size(250, 70); ControlBox = false; }
		public virtual void SetCaption(string caption) => panel.Caption = caption;
		public virtual void SetDescription(string description) => panel.Description = description;
		public virtual void ProcessCommand(Enum cmd, object arg) { }
	}
}
