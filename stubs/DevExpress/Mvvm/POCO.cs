// Stand-in for DevExpress.Mvvm.POCO (DevExpress MVVM framework): RaiseCanExecuteChanged for method commands bound by MVVMContext.
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace DevExpress.Mvvm.POCO
{
	public static class POCOViewModelExtensions
	{
		private static readonly ConditionalWeakTable<object, List<Action<string>>> _Requery = new ConditionalWeakTable<object, List<Action<string>>>();

		/// <summary>
		/// Re-evaluates the Can&lt;Method&gt; of the commands bound to methodExpression's method (bound controls' Enabled follows).
		/// </summary>
		public static void RaiseCanExecuteChanged<T>(this T viewModel, Expression<Action<T>> methodExpression)
		{
			var name = (methodExpression.Body as MethodCallExpression)?.Method.Name;
			if (_Requery.TryGetValue(viewModel, out var actions)) foreach (var a in actions.ToList()) a(name);
		}

		/// <summary>
		/// Used by the MVVMContext command binder: requery is called with the method name (null: all).
		/// </summary>
		public static void AddCanExecuteRequery(object viewModel, Action<string> requery) => _Requery.GetOrCreateValue(viewModel).Add(requery);
	}
}
