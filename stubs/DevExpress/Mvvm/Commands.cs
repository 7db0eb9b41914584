// Stand-in for DevExpress.Mvvm (DevExpress WinForms suite): DelegateCommand and AsyncCommand.
using System.ComponentModel;
using System.Windows.Input;

namespace DevExpress.Mvvm
{
	public class DelegateCommand<T> : ICommand
	{
		private readonly Action<T> _Execute;
		private readonly Func<T, bool> _CanExecute;

		public DelegateCommand(Action<T> execute, Func<T, bool> canExecute = null)
		{
			_Execute = execute ?? throw new ArgumentNullException(nameof(execute));
			_CanExecute = canExecute;
		}

		public event EventHandler CanExecuteChanged;

		public bool CanExecute(T parameter) => _CanExecute?.Invoke(parameter) ?? true;

		public void Execute(T parameter)
		{
			if (CanExecute(parameter)) _Execute(parameter);
		}

		public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);

		bool ICommand.CanExecute(object parameter) => CanExecute(Cast(parameter));

		void ICommand.Execute(object parameter) => Execute(Cast(parameter));

		private static T Cast(object parameter)
		{
			if (parameter == null) return default;
			if (parameter is T t) return t;
			var type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
			return (T)(type.IsEnum ? Enum.Parse(type, parameter.ToString()) : Convert.ChangeType(parameter, type));
		}
	}

	public class DelegateCommand : DelegateCommand<object>
	{
		public DelegateCommand(Action execute, Func<bool> canExecute = null)
			: base(_ => execute(), canExecute == null ? null : new Func<object, bool>(_ => canExecute())) { }
	}

	// Command whose work is a Task; it cannot run again while IsExecuting. Exceptions go to Application.OnThreadException.
	public class AsyncCommand : ICommand, INotifyPropertyChanged
	{
		/// <summary>
		/// This stub takes no CancellationToken and has no CancelCommand or
		/// IsCancellationRequested, which the DevExpress AsyncCommand offers for stopping a running
		/// task.
		/// </summary>
		private readonly Func<Task> _Execute;
		private readonly Func<bool> _CanExecute;
		private bool _IsExecuting;

		public AsyncCommand(Func<Task> execute, Func<bool> canExecute = null)
		{
			_Execute = execute ?? throw new ArgumentNullException(nameof(execute));
			_CanExecute = canExecute;
		}

		public event EventHandler CanExecuteChanged;
		public event PropertyChangedEventHandler PropertyChanged;

		public bool IsExecuting
		{
			get => _IsExecuting;
			private set
			{
				_IsExecuting = value;
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsExecuting)));
				RaiseCanExecuteChanged();
			}
		}

		public bool CanExecute(object parameter) => !IsExecuting && (_CanExecute?.Invoke() ?? true);

		public async void Execute(object parameter)
		{
			try { await ExecuteAsync(parameter); }
			catch (Exception ex) { Application.OnThreadException(ex); }
		}

		public async Task ExecuteAsync(object parameter = null)
		{
			if (!CanExecute(parameter)) return;
			IsExecuting = true;
			try { await _Execute(); }
			finally { IsExecuting = false; }
		}

		public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
	}
}
