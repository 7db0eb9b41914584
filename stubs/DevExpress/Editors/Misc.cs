// Stand-in for DevExpress.XtraEditors.DXErrorProvider, .TableLayout, format conditions, tile enums and the data navigator (DevExpress WinForms suite).
using System.ComponentModel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.DXErrorProvider
{
	public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }
	public enum CompareControlOperator { None, Equals, NotEquals, Less, Greater, LessOrEqual, GreaterOrEqual }
	public enum ConditionOperator { None, Equals, NotEquals, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, BeginsWith, EndsWith, Contains, NotContains, Like, NotLike, IsBlank, IsNotBlank, AnyOf, NotAnyOf }
	public enum ValidationMode { Default, Auto, Manual }

	public abstract class ValidationRuleBase
	{
		public string ErrorText { get; set; }
		public ErrorType ErrorType { get; set; } = ErrorType.Default;
		public bool CaseSensitive { get; set; }
		public abstract bool Validate(Control control, object value);
		protected static object ValueOf(Control c) => c switch { BaseEdit b => b.EditValue, CheckEdit ch => ch.EditValue, _ => c?.Text };
		protected int Compare(object a, object b)
		{
			if (a == null || b == null) return a == null && b == null ? 0 : a == null ? -1 : 1;
			if (a is IComparable ca && a.GetType() == b.GetType()) return ca.CompareTo(b);
			return string.Compare(Convert.ToString(a), Convert.ToString(b), !CaseSensitive);
		}
	}

	public class CompareAgainstControlValidationRule : ValidationRuleBase
	{
		public Control Control { get; set; }
		public CompareControlOperator CompareControlOperator { get; set; }
		public override bool Validate(Control control, object value)
		{
			int c = Compare(Normalize(value), Normalize(ValueOf(Control)));
			return CompareControlOperator switch
			{
				CompareControlOperator.Equals => c == 0, CompareControlOperator.NotEquals => c != 0, CompareControlOperator.Less => c < 0,
				CompareControlOperator.Greater => c > 0, CompareControlOperator.LessOrEqual => c <= 0, CompareControlOperator.GreaterOrEqual => c >= 0, _ => true
			};
		}
		static object Normalize(object v) => v is string s && s.Length == 0 ? null : v;
	}

	public class ConditionValidationRule : ValidationRuleBase
	{
		public ConditionOperator ConditionOperator { get; set; }
		public object Value1 { get; set; }
		public object Value2 { get; set; }
		/// <summary>
		/// NotBetween, BeginsWith, EndsWith, NotContains, Like, NotLike, AnyOf and NotAnyOf fall to
		/// the default arm and pass every value in this stub, unlike DevExpress, which evaluates
		/// each of them.
		/// </summary>
		public override bool Validate(Control control, object value)
		{
			bool blank = value == null || value is DBNull || Convert.ToString(value).Trim().Length == 0;
			return ConditionOperator switch
			{
				ConditionOperator.IsBlank => blank, ConditionOperator.IsNotBlank => !blank,
				ConditionOperator.Equals => Compare(value, Value1) == 0, ConditionOperator.NotEquals => Compare(value, Value1) != 0,
				ConditionOperator.Greater => Compare(value, Value1) > 0, ConditionOperator.Less => Compare(value, Value1) < 0,
				ConditionOperator.GreaterOrEqual => Compare(value, Value1) >= 0, ConditionOperator.LessOrEqual => Compare(value, Value1) <= 0,
				ConditionOperator.Between => Compare(value, Value1) >= 0 && Compare(value, Value2) <= 0,
				ConditionOperator.Contains => Convert.ToString(value).IndexOf(Convert.ToString(Value1), CaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase) >= 0,
				_ => true
			};
		}
	}

	/// <summary>Checks the rules set per control and marks failures with a WinForms ErrorProvider.</summary>
	public class DXValidationProvider : Component, ISupportInitialize
	{
		readonly Dictionary<Control, ValidationRuleBase> rules = new Dictionary<Control, ValidationRuleBase>();
		readonly ErrorProvider errors = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
		public DXValidationProvider() { }
		public DXValidationProvider(IContainer container) { container?.Add(this); }
		/// <summary>
		/// ValidationMode is stored only: no control event is hooked, so rules run only when
		/// Validate is called, unlike DevExpress, whose Auto mode validates a control as it loses
		/// focus.
		/// </summary>
		public ValidationMode ValidationMode { get; set; }
		public Control ValidateHiddenControls { get; set; }
		public void SetValidationRule(Control control, ValidationRuleBase rule) { if (rule == null) rules.Remove(control); else rules[control] = rule; }
		public ValidationRuleBase GetValidationRule(Control control) => rules.TryGetValue(control, out var r) ? r : null;
		public bool Validate() => rules.Keys.ToList().Aggregate(true, (ok, c) => Validate(c) && ok);
		public bool Validate(Control control)
		{
			if (!rules.TryGetValue(control, out var rule)) return true;
			var value = control switch { BaseEdit b => b.EditValue, CheckEdit ch => ch.EditValue, _ => control.Text };
			bool ok = rule.Validate(control, value);
			errors.SetError(control, ok ? string.Empty : rule.ErrorText ?? "Invalid value");
			return ok;
		}
		public IList<Control> GetInvalidControls() => rules.Keys.Where(c => !string.IsNullOrEmpty(errors.GetError(c))).ToList();
		public void RemoveControlError(Control control) => errors.SetError(control, string.Empty);
		public void BeginInit() { }
		public void EndInit() { }
		protected override void Dispose(bool disposing) { if (disposing) errors.Dispose(); base.Dispose(disposing); }
	}
}

namespace DevExpress.XtraEditors.TableLayout
{
	public enum TableDefinitionLengthType { Star, Pixel, AutoSize }
	public class TableLength { public double Value { get; set; } public TableDefinitionLengthType Type { get; set; } }
	public class TableColumnDefinition { public TableLength Length { get; } = new TableLength(); public Padding PaddingLeft { get; set; } }
	public class TableRowDefinition { public TableLength Length { get; } = new TableLength(); public bool AutoHeight { get; set; } }
	public class TableSpan { public int RowIndex { get; set; } public int ColumnIndex { get; set; } public int RowSpan { get; set; } = 1; public int ColumnSpan { get; set; } = 1; }
}

namespace DevExpress.XtraEditors
{
	public enum FormatCondition { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }
	public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Manual }
	public enum TileItemImageScaleMode { Default, NoScale, Stretch, StretchHorizontal, StretchVertical, ZoomInside, ZoomOutside, Squeeze }

	public abstract class FormatConditionRuleBase
	{
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public string PredefinedName { get; set; }
		public abstract bool IsFit(object value);
	}

	/// <summary>Rule comparing a cell value with Value1/Value2; hosts apply Appearance where IsFit is true.</summary>
	public class FormatConditionRuleValue : FormatConditionRuleBase
	{
		public FormatCondition Condition { get; set; }
		public object Value1 { get; set; }
		public object Value2 { get; set; }
		/// <summary>
		/// Expression is stored only and the Expression condition falls to the default arm, so it
		/// never fits in this stub, unlike DevExpress, which evaluates the expression.
		/// </summary>
		public string Expression { get; set; }
		public override bool IsFit(object value)
		{
			int Cmp(object other)
			{
				if (value == null || other == null) return value == null && other == null ? 0 : value == null ? -1 : 1;
				try { return Comparer<object>.Default.Compare(value, Convert.ChangeType(other, value.GetType())); }
				catch (Exception) { return string.Compare(Convert.ToString(value), Convert.ToString(other), StringComparison.Ordinal); }
			}
			return Condition switch
			{
				FormatCondition.Equal => Cmp(Value1) == 0, FormatCondition.NotEqual => Cmp(Value1) != 0,
				FormatCondition.Less => Cmp(Value1) < 0, FormatCondition.Greater => Cmp(Value1) > 0,
				FormatCondition.LessOrEqual => Cmp(Value1) <= 0, FormatCondition.GreaterOrEqual => Cmp(Value1) >= 0,
				FormatCondition.Between => Cmp(Value1) >= 0 && Cmp(Value2) <= 0, FormatCondition.NotBetween => Cmp(Value1) < 0 || Cmp(Value2) > 0,
				_ => false
			};
		}
	}

	public enum NavigatorButtonType { Custom, First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, Edit, EndEdit, CancelEdit }

	public interface INavigatableControl { void DoAction(NavigatorButtonType type); }

	public enum TileItemBorderVisibility { Auto, Always, Never }
	public enum TileControlHitTest { None, Item, Group }

	/// <summary>A tile; its look is stored only.</summary>
	public class TileItem { public DevExpress.Utils.DefaultBoolean AllowHtmlText { get; set; } }

	public abstract class NavigatorButtonBase
	{
		public bool Enabled { get; set; } = true;
		public bool Visible { get; set; } = true;
		public string Hint { get; set; }
		public int ImageIndex { get; set; } = -1;
		public object Tag { get; set; }
		public abstract NavigatorButtonType ButtonType { get; }
	}

	public class NavigatorButton : NavigatorButtonBase
	{
		public NavigatorButton(NavigatorButtonType type) { ButtonType = type; Hint = type.ToString(); }
		public override NavigatorButtonType ButtonType { get; }
	}

	public class NavigatorCustomButton : NavigatorButtonBase
	{
		public NavigatorCustomButton() { }
		public NavigatorCustomButton(int imageIndex, int index, bool enabled, bool visible, string hint, object tag) { ImageIndex = imageIndex; Index = index; Enabled = enabled; Visible = visible; Hint = hint; Tag = tag; }
		public int Index { get; set; } = -1;
		public override NavigatorButtonType ButtonType => NavigatorButtonType.Custom;
	}

	public class NavigatorCustomButtons : List<NavigatorCustomButton>
	{
		public new void AddRange(IEnumerable<NavigatorCustomButton> buttons) => base.AddRange(buttons);
	}

	public class NavigatorButtons
	{
		public NavigatorButton First { get; } = new NavigatorButton(NavigatorButtonType.First);
		public NavigatorButton PrevPage { get; } = new NavigatorButton(NavigatorButtonType.PrevPage);
		public NavigatorButton Prev { get; } = new NavigatorButton(NavigatorButtonType.Prev);
		public NavigatorButton Next { get; } = new NavigatorButton(NavigatorButtonType.Next);
		public NavigatorButton NextPage { get; } = new NavigatorButton(NavigatorButtonType.NextPage);
		public NavigatorButton Last { get; } = new NavigatorButton(NavigatorButtonType.Last);
		public NavigatorButton Append { get; } = new NavigatorButton(NavigatorButtonType.Append);
		public NavigatorButton Remove { get; } = new NavigatorButton(NavigatorButtonType.Remove);
		public NavigatorButton Edit { get; } = new NavigatorButton(NavigatorButtonType.Edit);
		public NavigatorButton EndEdit { get; } = new NavigatorButton(NavigatorButtonType.EndEdit);
		public NavigatorButton CancelEdit { get; } = new NavigatorButton(NavigatorButtonType.CancelEdit);
		public NavigatorCustomButtons CustomButtons { get; } = new NavigatorCustomButtons();
		public IEnumerable<NavigatorButtonBase> All => new NavigatorButtonBase[] { First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, Edit, EndEdit, CancelEdit }.Concat(CustomButtons);
	}

	public class NavigatorButtonClickEventArgs : EventArgs
	{
		public NavigatorButtonClickEventArgs(NavigatorButtonBase button) { Button = button; }
		public NavigatorButtonBase Button { get; }
		public bool Handled { get; set; }
	}
	public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);

	/// <summary>A strip of the visible navigator buttons raising ButtonClick; hosts (e.g. a grid) handle the standard actions when not Handled.</summary>
	public class ControlNavigator : FlowLayoutPanel
	{
		public ControlNavigator() { Height = 24; WrapContents = false; }
		public NavigatorButtons Buttons { get; } = new NavigatorButtons();
		public NavigatorCustomButtons CustomButtons => Buttons.CustomButtons;
		/// <summary>
		/// ShowToolTips and TextStringFormat are stored only: RefreshButtons shows plain text
		/// buttons with no tooltips and no formatted text, and ImageIndex is ignored, unlike the
		/// DevExpress navigator, which draws images, tooltips and the formatted text.
		/// </summary>
		public bool ShowToolTips { get; set; }
		public string TextStringFormat { get; set; }
		public event NavigatorButtonClickEventHandler ButtonClick;
		/// <summary>Raises ButtonClick and returns whether a handler set Handled.</summary>
		public bool RaiseButtonClick(NavigatorButtonBase button) { var e = new NavigatorButtonClickEventArgs(button); ButtonClick?.Invoke(this, e); return e.Handled; }
		/// <summary>Rebuilds the strip from the visible buttons; call after changing Visible/Enabled.</summary>
		public void RefreshButtons()
		{
			Controls.Clear();
			foreach (var nb in Buttons.All.Where(b => b.Visible))
			{
				var text = nb is NavigatorCustomButton c ? (c.Hint ?? "*") : nb.ButtonType switch
				{
					NavigatorButtonType.First => "|<", NavigatorButtonType.PrevPage => "<<", NavigatorButtonType.Prev => "<", NavigatorButtonType.Next => ">",
					NavigatorButtonType.NextPage => ">>", NavigatorButtonType.Last => ">|", NavigatorButtonType.Append => "+", NavigatorButtonType.Remove => "-",
					NavigatorButtonType.Edit => "Edit", NavigatorButtonType.EndEdit => "OK", _ => "Cancel"
				};
				var b = new Button { Text = text, Enabled = nb.Enabled, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Margin = new System.Windows.Forms.Padding(1), TabStop = false };
				b.Click += (s, e) => RaiseButtonClick(nb);
				Controls.Add(b);
			}
		}
		protected override void OnCreateControl() { base.OnCreateControl(); RefreshButtons(); }
	}
}
