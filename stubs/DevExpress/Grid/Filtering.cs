// Stand-in for DevExpress.Data.Filtering (DevExpress WinForms suite): criteria operators that print as filter strings.
using System.Globalization;

namespace DevExpress.Data.Filtering
{
	public enum GroupOperatorType { And, Or }
	public enum BinaryOperatorType { Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual, Like }
	public enum FunctionOperatorType { Contains, StartsWith, EndsWith, Lower, Upper, IsNullOrEmpty }

	/// Criteria compare equal when their filter strings are equal.
	public abstract class CriteriaOperator
	{
		public static bool operator ==(CriteriaOperator a, CriteriaOperator b) => ReferenceEquals(a, b) || (!(a is null) && !(b is null) && a.ToString() == b.ToString());
		public static bool operator !=(CriteriaOperator a, CriteriaOperator b) => !(a == b);
		public override bool Equals(object obj) => obj is CriteriaOperator c && this == c;
		public override int GetHashCode() => ToString().GetHashCode();
		public static string ToString(CriteriaOperator c) => c?.ToString() ?? "";
	}

	public class OperandProperty : CriteriaOperator
	{
		public OperandProperty(string propertyName) { PropertyName = propertyName; }
		public string PropertyName { get; set; }
		public override string ToString() => "[" + PropertyName + "]";
	}

	public class OperandValue : CriteriaOperator
	{
		public OperandValue(object value) { Value = value; }
		public object Value { get; set; }
		/// <summary>
		/// DateTime values print here through the invariant culture as plain text, while DevExpress
		/// criteria text writes date constants between # signs.
		/// </summary>
		public override string ToString() => Value == null ? "null" : Value is string s ? "'" + s.Replace("'", "''") + "'" : Convert.ToString(Value, CultureInfo.InvariantCulture);
	}

	public class BinaryOperator : CriteriaOperator
	{
		public BinaryOperator(string propertyName, object value, BinaryOperatorType type = BinaryOperatorType.Equal) : this(new OperandProperty(propertyName), new OperandValue(value), type) { }
		public BinaryOperator(CriteriaOperator left, CriteriaOperator right, BinaryOperatorType type) { LeftOperand = left; RightOperand = right; OperatorType = type; }
		public CriteriaOperator LeftOperand { get; set; }
		public CriteriaOperator RightOperand { get; set; }
		public BinaryOperatorType OperatorType { get; set; }
		static readonly string[] ops = { "=", "<>", ">", "<", "<=", ">=", "Like" };
		public override string ToString() => LeftOperand + " " + ops[(int)OperatorType] + " " + RightOperand;
	}

	public class GroupOperator : CriteriaOperator
	{
		public GroupOperator(GroupOperatorType type, IEnumerable<CriteriaOperator> operands) { OperatorType = type; Operands.AddRange(operands); }
		public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands) : this(type, (IEnumerable<CriteriaOperator>)operands) { }
		public GroupOperatorType OperatorType { get; set; }
		public List<CriteriaOperator> Operands { get; } = new List<CriteriaOperator>();
		public override string ToString() => string.Join(" " + OperatorType + " ", Operands.Where(o => !(o is null)).Select(o => o is GroupOperator ? "(" + o + ")" : o.ToString()));
	}

	public class FunctionOperator : CriteriaOperator
	{
		public FunctionOperator(FunctionOperatorType type, params CriteriaOperator[] operands) { OperatorType = type; Operands.AddRange(operands); }
		public FunctionOperatorType OperatorType { get; set; }
		public List<CriteriaOperator> Operands { get; } = new List<CriteriaOperator>();
		public override string ToString() => OperatorType + "(" + string.Join(", ", Operands) + ")";
	}
}

namespace DevExpress.XtraGrid.Columns
{
	public class ColumnFilterInfo
	{
		public ColumnFilterInfo(string displayText, object value, Data.Filtering.CriteriaOperator filter) { DisplayText = displayText; Value = value; FilterCriteria = filter; }
		public string DisplayText { get; }
		public object Value { get; }
		public Data.Filtering.CriteriaOperator FilterCriteria { get; }
	}
}
