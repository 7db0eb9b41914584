// Stand-in for DevExpress.Utils.MVVM (DevExpress WinForms suite): MVVMContext, the link between a view and its view model.
using System.ComponentModel;
using System.Runtime.CompilerServices;
using DevExpress.Mvvm;

namespace DevExpress.Utils.MVVM
{
	public delegate void ViewModelSetEventHandler(object sender, ViewModelSetEventArgs e);

	public class ViewModelSetEventArgs : EventArgs
	{
		public ViewModelSetEventArgs(object viewModel) => ViewModel = viewModel;
		public object ViewModel { get; }
	}

	public delegate void ViewModelCreateEventHandler(object sender, ViewModelCreateEventArgs e);

	// Raised before the context creates its view model; a handler may supply ViewModel instead.
	public class ViewModelCreateEventArgs : EventArgs
	{
		public ViewModelCreateEventArgs(Type viewModelType) => ViewModelType = viewModelType;
		public Type ViewModelType { get; }
		public object ViewModel { get; set; }
	}

	// View model handed over by a service (SetViewModel), else made from ViewModelType on first use or when the container loads.
	public class MVVMContext : Component, ISupportInitialize
	{
		private static readonly ConditionalWeakTable<Control, MVVMContext> _ByControl = new ConditionalWeakTable<Control, MVVMContext>();
		private readonly List<(string Key, object Service)> _Services = new List<(string, object)>();
		private Control _ContainerControl;
		private object _ViewModel;

		public MVVMContext() { }

		public MVVMContext(IContainer container) : this() => container?.Add(this);

		public event ViewModelSetEventHandler ViewModelSet;
		public event ViewModelCreateEventHandler ViewModelCreate;

		public Type ViewModelType { get; set; }

		public bool IsDesignMode => DesignMode;

		public Control ContainerControl
		{
			get => _ContainerControl;
			set
			{
				if (_ContainerControl == value) return;
				if (_ContainerControl != null) { _ByControl.Remove(_ContainerControl); Hook(_ContainerControl, false); }
				_ContainerControl = value;
				if (value == null) return;
				_ByControl.Remove(value);
				_ByControl.Add(value, this);
				Hook(value, true);
				ChainedBindingSources.Watch(value);
			}
		}

		// The context whose ContainerControl view is, else an MVVMContext field or component of view.
		public static MVVMContext FromControl(Control view)
		{
			if (view == null) return null;
			if (_ByControl.TryGetValue(view, out var context)) return context;
			for (var t = view.GetType(); t != null && t != typeof(Control); t = t.BaseType)
				foreach (var f in t.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly))
				{
					if (typeof(MVVMContext).IsAssignableFrom(f.FieldType) && f.GetValue(view) is MVVMContext c) return c;
					if (typeof(IContainer).IsAssignableFrom(f.FieldType) && f.GetValue(view) is IContainer container && container.Components.OfType<MVVMContext>().FirstOrDefault() is MVVMContext cc) return cc;
				}
			return null;
		}

		public MVVMContextFluentAPI<TViewModel> OfType<TViewModel>() where TViewModel : class => new MVVMContextFluentAPI<TViewModel>(this);

		public TViewModel GetViewModel<TViewModel>() => (TViewModel)GetViewModel(typeof(TViewModel));

		public object GetViewModel(Type viewModelType)
		{
			if (_ViewModel == null && !IsDesignMode)
			{
				var type = ViewModelType ?? viewModelType;
				SetViewModel(type, CreateViewModel(type));
			}
			return _ViewModel;
		}

		internal object CurrentViewModel => _ViewModel;

		internal object CreateViewModel(Type type)
		{
			var args = new ViewModelCreateEventArgs(type);
			ViewModelCreate?.Invoke(this, args);
			// A handler's ViewModel aside, the type is built here with Activator.CreateInstance
			// and needs a parameterless constructor. DevExpress instead builds POCO view models
			// through ViewModelSource, which makes a generated subclass that adds change
			// notification and commands.
			return args.ViewModel ?? (type == null ? null : Activator.CreateInstance(type));
		}

		// Hands the context a view model (document and dialog services do); raises ViewModelSet.
		public void SetViewModel(Type viewModelType, object viewModel)
		{
			if (ReferenceEquals(_ViewModel, viewModel)) return;
			_ViewModel = viewModel;
			if (viewModelType != null && ViewModelType == null) ViewModelType = viewModelType;
			// A view model with no parent gets the default message box and dialog services of its
			// form; services registered later take their place.
			if (_ContainerControl is Form form && viewModel is ISupportServices { ServiceContainer: var container } && (viewModel as ISupportParentViewModel)?.ParentViewModel == null)
			{
				if (container.GetService<IMessageBoxService>(ServiceSearchMode.LocalOnly) == null) Register(null, Services.MessageBoxService.CreateMessageBoxService(form));
				if (container.GetService<IDialogService>(ServiceSearchMode.LocalOnly) == null) Register(null, Services.DialogService.CreateXtraDialogService(form));
			}
			foreach (var s in _Services) Register(s.Key, s.Service);
			ViewModelSet?.Invoke(this, new ViewModelSetEventArgs(viewModel));
		}

		public void RegisterService(object service) => AddService(null, service);

		public void RegisterService(string key, object service) => AddService(key, service);

		public void RegisterDefaultService(object service) => AddService(null, service);

		private void AddService(string key, object service)
		{
			_Services.Add((key, service));
			if (_ViewModel != null) Register(key, service);
		}

		private void Register(string key, object service)
		{
			if (service is Services.ViewServiceBase vs) vs.Context = this;
			var container = (_ViewModel as ISupportServices)?.ServiceContainer;
			if (container == null) return;
			if (key == null) container.RegisterService(service);
			else container.RegisterService(key, service);
		}

		internal void OnUI(Action action)
		{
			var c = _ContainerControl;
			if (c != null && c.IsHandleCreated && !c.IsDisposed && c.InvokeRequired) c.BeginInvoke(action);
			else action();
		}

		// Forms and user controls make the view model on Load, other controls when their handle is created.
		private void Hook(Control container, bool add)
		{
			EventHandler handler = Container_Loaded;
			if (container is Form form) { if (add) form.Load += handler; else form.Load -= handler; }
			else if (container is UserControl user) { if (add) user.Load += handler; else user.Load -= handler; }
			else if (add) container.HandleCreated += handler;
			else container.HandleCreated -= handler;
		}

		private void Container_Loaded(object sender, EventArgs e)
		{
			if (_ViewModel == null && ViewModelType != null && !IsDesignMode) GetViewModel(ViewModelType);
		}

		void ISupportInitialize.BeginInit() { }

		void ISupportInitialize.EndInit() { }

		protected override void Dispose(bool disposing)
		{
			if (disposing) ContainerControl = null;
			base.Dispose(disposing);
		}
	}
}
