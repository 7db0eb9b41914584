// Stand-in for DevExpress.Mvvm.POCO (DevExpress WinForms suite): RaiseCanExecuteChanged for method commands bound by MVVMContext.
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace DevExpress.Mvvm.POCO
{
	public static class POCOViewModelExtensions
	{
		private static readonly ConditionalWeakTable<object, List<Action<string>>> _Requery = new ConditionalWeakTable<object, List<Action<string>>>();

		// Re-evaluates the Can<Method> of the commands bound to methodExpression's method (bound controls' Enabled follows).
		public static void RaiseCanExecuteChanged<T>(this T viewModel, Expression<Action<T>> methodExpression)
		{
			var name = (methodExpression.Body as MethodCallExpression)?.Method.Name;
			if (_Requery.TryGetValue(viewModel, out var actions)) foreach (var a in actions.ToList()) a(name);
		}

		public static void AddCanExecuteRequery(object viewModel, Action<string> requery) => _Requery.GetOrCreateValue(viewModel).Add(requery);
	}
}
