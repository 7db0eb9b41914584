// Stand-in for DevExpress.Utils.MVVM (DevExpress WinForms suite): reflection helpers of the bindings (events, properties, values).
using System.Linq.Expressions;
using System.Reflection;

namespace DevExpress.Utils.MVVM
{
	internal static class Binder
	{
		// Hooks the named event of source, whatever its delegate type; handler gets (sender, args).
		public static bool Subscribe(object source, string eventName, Action<object, object> handler)
		{
			var ev = source?.GetType().GetEvent(eventName);
			if (ev == null) return false;
			var ps = ev.EventHandlerType.GetMethod("Invoke").GetParameters().Select(p => Expression.Parameter(p.ParameterType)).ToArray();
			Expression Arg(int i) => ps.Length > i ? Expression.Convert(ps[i], typeof(object)) : (Expression)Expression.Constant(null);
			var body = Expression.Invoke(Expression.Constant(handler), Arg(0), Arg(1));
			ev.AddEventHandler(source, Expression.Lambda(ev.EventHandlerType, body, ps).Compile());
			return true;
		}

		public static void SubscribeFirst(object source, Action<object, object> handler, params string[] eventNames)
		{
			foreach (var name in eventNames)
				if (Subscribe(source, name, handler)) return;
		}

		public static bool TryConvert(object value, Type type, out object result)
		{
			result = null;
			var underlying = Nullable.GetUnderlyingType(type) ?? type;
			if (value == null || value is DBNull || (value is string s && s.Length == 0 && !type.IsAssignableFrom(typeof(string))))
			{
				if (type.IsValueType && underlying == type) result = Activator.CreateInstance(type);
				return true;
			}
			if (type.IsInstanceOfType(value)) { result = value; return true; }
			try
			{
				if (underlying == typeof(string)) result = value.ToString();
				else if (underlying.IsEnum) result = value is string text ? Enum.Parse(underlying, text) : Enum.ToObject(underlying, value);
				else result = Convert.ChangeType(value, underlying, System.Globalization.CultureInfo.CurrentCulture);
				return true;
			}
			catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException) { return false; }
		}

		public static object ConvertTo(object value, Type type) => TryConvert(value, type, out var result) ? result : null;

		public static readonly MethodInfo ConvertToMethod = typeof(Binder).GetMethod(nameof(ConvertTo));

		// The most derived property of that name (a property hidden with "new" is not ambiguous here).
		public static PropertyInfo Property(object owner, string name)
		{
			for (var t = owner?.GetType(); t != null; t = t.BaseType)
			{
				var p = t.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly).FirstOrDefault(x => x.Name == name && x.GetIndexParameters().Length == 0);
				if (p != null) return p;
			}
			return null;
		}

		public static object Get(object owner, string name) => Property(owner, name)?.GetValue(owner, null);

		public static void Set(object owner, MemberInfo member, object value)
		{
			if (owner is BindingSource bs && member.Name == nameof(BindingSource.Current))
			{
				var index = value == null ? -1 : bs.IndexOf(value);
				if (index >= 0 && index != bs.Position) bs.Position = index;
				return;
			}
			if (member is PropertyInfo p && p.CanWrite && TryConvert(value, p.PropertyType, out var v))
			{
				p.SetValue(owner, v, null);
			}
			else if (member is FieldInfo f && TryConvert(value, f.FieldType, out var fv)) f.SetValue(owner, fv);
		}

		public static void Set(object owner, string name, object value)
		{
			var p = Property(owner, name);
			if (p != null) Set(owner, p, value);
		}

		public static object Get(object owner, MemberInfo member) => member is PropertyInfo p ? p.GetValue(owner, null) : ((FieldInfo)member).GetValue(owner);

		public static Expression StripConvert(Expression e) => e is UnaryExpression u && (u.NodeType == ExpressionType.Convert || u.NodeType == ExpressionType.ConvertChecked) ? StripConvert(u.Operand) : e;

		public static HashSet<string> MemberNames(Expression e)
		{
			var names = new HashSet<string>();
			for (e = StripConvert(e); e is MemberExpression m; e = StripConvert(m.Expression)) names.Add(m.Member.Name);
			return names;
		}

		// The owner of the selected member (compiled from the selector's path) and the member itself.
		public static (Func<object, object> Owner, MemberInfo Member) Split(LambdaExpression selector)
		{
			if (!(StripConvert(selector.Body) is MemberExpression m)) throw new ArgumentException("A property selector is expected.", nameof(selector));
			var p = selector.Parameters[0];
			var o = Expression.Parameter(typeof(object));
			var ownerBody = Expression.Convert(new ParameterReplacer(p, Expression.Convert(o, p.Type)).Visit(m.Expression), typeof(object));
			return (Expression.Lambda<Func<object, object>>(ownerBody, o).Compile(), m.Member);
		}

		public static object SafeEval(Func<object> get)
		{
			try { return get(); }
			catch (NullReferenceException) { return null; }
		}

		// Runs a view-model call; a returned Task is awaited. Failures go to Application.OnThreadException.
		public static async void Run(Func<object> call, Action after = null)
		{
			try
			{
				if (call() is Task task) await task;
				after?.Invoke();
			}
			catch (Exception ex)
			{
				Application.OnThreadException(ex is TargetInvocationException t && t.InnerException != null ? t.InnerException : ex);
			}
		}

		public sealed class ParameterReplacer : ExpressionVisitor
		{
			private readonly ParameterExpression _From;
			private readonly Expression _To;

			public ParameterReplacer(ParameterExpression from, Expression to) { _From = from; _To = to; }

			protected override Expression VisitParameter(ParameterExpression node) => node == _From ? _To : base.VisitParameter(node);
		}
	}
}
