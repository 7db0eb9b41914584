// Stand-in for DevExpress.Mvvm (DevExpress MVVM framework): the view-model base classes.
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace DevExpress.Mvvm
{
	/// <summary>
	/// Property storage with change notification.
	/// </summary>
	public abstract class BindableBase : INotifyPropertyChanged
	{
		private readonly Dictionary<string, object> _Values = new Dictionary<string, object>();

		public event PropertyChangedEventHandler PropertyChanged;

		protected T GetValue<T>([CallerMemberName] string propertyName = null)
		{
			return _Values.TryGetValue(propertyName, out var value) ? (T)value : default;
		}

		protected bool SetValue<T>(T value, [CallerMemberName] string propertyName = null)
		{
			if (_Values.TryGetValue(propertyName, out var old) && Equals(old, value)) return false;
			if (!_Values.ContainsKey(propertyName) && Equals(value, default(T))) return false;
			_Values[propertyName] = value;
			RaisePropertyChanged(propertyName);
			return true;
		}

		protected T GetProperty<T>(Expression<Func<T>> expression) => GetValue<T>(GetPropertyName(expression));

		protected bool SetProperty<T>(Expression<Func<T>> expression, T value) => SetValue(value, GetPropertyName(expression));

		protected bool SetProperty<T>(ref T storage, T value, Expression<Func<T>> expression)
		{
			if (Equals(storage, value)) return false;
			storage = value;
			RaisePropertyChanged(GetPropertyName(expression));
			return true;
		}

		protected void RaisePropertyChanged([CallerMemberName] string propertyName = null)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

		protected void RaisePropertyChanged<T>(Expression<Func<T>> expression) => RaisePropertyChanged(GetPropertyName(expression));

		public static string GetPropertyName<T>(Expression<Func<T>> expression) => ((MemberExpression)expression.Body).Member.Name;
	}

	public interface ISupportParameter
	{
		object Parameter { get; set; }
	}

	public interface ISupportParentViewModel
	{
		object ParentViewModel { get; set; }
	}

	public interface ISupportServices
	{
		IServiceContainer ServiceContainer { get; }
	}

	public interface IServiceContainer
	{
		void RegisterService(object service, bool yieldToParent = false);
		void RegisterService(string key, object service, bool yieldToParent = false);
		T GetService<T>(ServiceSearchMode searchMode = ServiceSearchMode.PreferLocal) where T : class;
		T GetService<T>(string key, ServiceSearchMode searchMode = ServiceSearchMode.PreferLocal) where T : class;
	}

	public enum ServiceSearchMode { PreferLocal, LocalOnly, PreferParents }

	/// <summary>
	/// Services by type or by key; what it does not hold it asks its parent for.
	/// </summary>
	public class ServiceContainer : IServiceContainer
	{
		private readonly List<(string Key, object Service)> _Services = new List<(string, object)>();
		private readonly Func<IServiceContainer> _Parent;

		public ServiceContainer(Func<IServiceContainer> parent = null) => _Parent = parent;

		public void RegisterService(object service, bool yieldToParent = false) => RegisterService(null, service, yieldToParent);

		/// <summary>
		/// This stub ignores yieldToParent, so the service is always kept locally and found before
		/// any parent's. In DevExpress, a service registered with yieldToParent true gives way to
		/// one of the same type in a parent container.
		/// </summary>
		public void RegisterService(string key, object service, bool yieldToParent = false)
		{
			_Services.RemoveAll(s => s.Key == key && (key != null || s.Service.GetType() == service.GetType()));
			_Services.Add((key, service));
		}

		public T GetService<T>(ServiceSearchMode searchMode = ServiceSearchMode.PreferLocal) where T : class
		{
			var local = _Services.Where(s => s.Key == null).Select(s => s.Service).OfType<T>().LastOrDefault()
				?? _Services.Select(s => s.Service).OfType<T>().LastOrDefault();
			// With PreferParents, this stub still looks locally first, so it acts like
			// PreferLocal, whereas DevExpress searches the parent containers first in that mode.
			return searchMode == ServiceSearchMode.LocalOnly ? local : local ?? _Parent?.Invoke()?.GetService<T>(searchMode);
		}

		public T GetService<T>(string key, ServiceSearchMode searchMode = ServiceSearchMode.PreferLocal) where T : class
		{
			var local = _Services.Where(s => s.Key == key).Select(s => s.Service).OfType<T>().LastOrDefault();
			return searchMode == ServiceSearchMode.LocalOnly ? local : local ?? _Parent?.Invoke()?.GetService<T>(key, searchMode);
		}
	}

	/// <summary>
	/// Base of the view models: properties with notification, services (its own, then its parent
	/// view model's), the parameter it was opened with and its parent view model.
	/// </summary>
	public abstract class ViewModelBase : BindableBase, ISupportParameter, ISupportParentViewModel, ISupportServices
	{
		private IServiceContainer _ServiceContainer;
		private object _Parameter;
		private object _ParentViewModel;

		/// <summary>
		/// This stub fixes the value at false, while DevExpress reports true when the view model
		/// runs inside a designer.
		/// </summary>
		public bool IsInDesignMode => false;

		public IServiceContainer ServiceContainer => _ServiceContainer ??= new ServiceContainer(() => (ParentViewModel as ISupportServices)?.ServiceContainer);

		public object Parameter
		{
			get => _Parameter;
			set { _Parameter = value; OnParameterChanged(value); RaisePropertyChanged(); }
		}

		public object ParentViewModel
		{
			get => _ParentViewModel;
			set { _ParentViewModel = value; OnParentViewModelChanged(value); RaisePropertyChanged(); }
		}

		protected virtual void OnParameterChanged(object parameter) { }

		protected virtual void OnParentViewModelChanged(object parentViewModel) { }

		protected T GetService<T>() where T : class => ServiceContainer.GetService<T>();

		protected T GetService<T>(string key) where T : class => ServiceContainer.GetService<T>(key);
	}
}
