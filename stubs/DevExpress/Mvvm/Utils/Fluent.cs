// Stand-in for DevExpress.Utils.MVVM (DevExpress WinForms suite): the fluent API of MVVMContext (bindings, commands, events, keys).
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Input;
using DevExpress.Mvvm.POCO;

namespace DevExpress.Utils.MVVM
{
	public class MVVMContextFluentAPI<TViewModel> where TViewModel : class
	{
		private readonly MVVMContext _Context;

		internal MVVMContextFluentAPI(MVVMContext context) => _Context = context;

		public TViewModel ViewModel => _Context.GetViewModel<TViewModel>();

		// Pushes at bind time and on PropertyChanged; writes back on the target's <Property>Changed, else EditValueChanged.
		public void SetBinding<TTarget, TTargetProperty, TSourceProperty>(TTarget target, Expression<Func<TTarget, TTargetProperty>> targetPropertySelector,
			Expression<Func<TViewModel, TSourceProperty>> sourcePropertySelector, Func<TSourceProperty, TTargetProperty> convert = null, Func<TTargetProperty, TSourceProperty> convertBack = null)
			where TTarget : class
		{
			var (targetOwnerOf, targetMember) = Binder.Split(targetPropertySelector);
			var targetOwner = targetOwnerOf(target);
			var getSource = sourcePropertySelector.Compile();
			Action<object> setSource = null;
			if (Binder.StripConvert(sourcePropertySelector.Body) is MemberExpression sm && (sm.Member is FieldInfo || (sm.Member is PropertyInfo sp && sp.GetSetMethod() != null)))
			{
				var (sourceOwnerOf, sourceMember) = Binder.Split(sourcePropertySelector);
				setSource = v =>
				{
					var owner = Binder.SafeEval(() => sourceOwnerOf(ViewModel));
					if (owner != null) Binder.Set(owner, sourceMember, v);
				};
			}
			Func<object, object> toTarget = convert == null ? v => v : v => convert((TSourceProperty)Binder.ConvertTo(v, typeof(TSourceProperty)));
			Func<object, object> toSource = convertBack == null ? v => v : v => convertBack((TTargetProperty)Binder.ConvertTo(v, typeof(TTargetProperty)));
			var updating = false;
			void Push() => _Context.OnUI(() =>
			{
				if (updating) return;
				var value = Binder.SafeEval(() => getSource(ViewModel));
				updating = true;
				try { Binder.Set(targetOwner, targetMember, toTarget(value)); }
				finally { updating = false; }
			});
			Push();
			OnPropertyChanged(Binder.MemberNames(sourcePropertySelector.Body), Push);
			if (setSource == null) return;
			void Back(object sender, object args)
			{
				if (updating) return;
				updating = true;
				try { setSource(toSource(Binder.Get(targetOwner, targetMember))); }
				finally { updating = false; }
			}
			if (!Binder.Subscribe(targetOwner, targetMember.Name + "Changed", Back) || targetMember.Name == "Text") Binder.Subscribe(targetOwner, "EditValueChanged", Back);
		}

		public void SetBinding<TTarget, TProperty>(TTarget target, Expression<Func<TTarget, TProperty>> targetPropertySelector, Expression<Func<TViewModel, TProperty>> sourcePropertySelector)
			where TTarget : class => SetBinding<TTarget, TProperty, TProperty>(target, targetPropertySelector, sourcePropertySelector);

		// Keeps bindingSource.DataSource on the selected collection (and, if given, Current on the selected item).
		public void SetObjectDataSourceBinding<TSource>(BindingSource bindingSource, Expression<Func<TViewModel, TSource>> selectorExpression, Expression<Func<TViewModel, object>> currentItemSelector = null)
		{
			var get = selectorExpression.Compile();
			var itemType = typeof(TSource).GetInterfaces().Concat(new[] { typeof(TSource) })
				.FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))?.GetGenericArguments()[0];
			INotifyCollectionChanged observed = null;
			void Reset(object s, NotifyCollectionChangedEventArgs e) => _Context.OnUI(() => bindingSource.ResetBindings(false));
			void Push() => _Context.OnUI(() =>
			{
				var value = Binder.SafeEval(() => get(ViewModel));
				if (value != null && ReferenceEquals(bindingSource.DataSource, value)) bindingSource.ResetBindings(false);
				else
				{
					// Mono keeps the position when the list is swapped and fails reading a position the new list lacks.
					if (bindingSource.Count > 0) bindingSource.Position = 0;
					ChainedBindingSources.SetDataSource(_Context.ContainerControl, bindingSource, value ?? (object)itemType);
				}
				// A list that is not an IBindingList tells BindingSource nothing of its changes.
				if (observed != null) observed.CollectionChanged -= Reset;
				observed = value is IBindingList ? null : value as INotifyCollectionChanged;
				if (observed != null) observed.CollectionChanged += Reset;
			});
			Push();
			OnPropertyChanged(Binder.MemberNames(selectorExpression.Body), Push);
			if (currentItemSelector != null) SetBinding(bindingSource, b => b.Current, currentItemSelector);
		}

		// Target's ItemClick (else Click) calls the method; the parameter, read at click time, replaces its first argument.
		public void BindCommand(object target, Expression<Action<TViewModel>> commandSelector, Expression<Func<TViewModel, object>> commandParameterSelector = null)
			=> new ViewModelCommand<TViewModel>(this, commandSelector, commandParameterSelector, commandParameterSelector != null).Bind(target);

		public void BindCommand<T>(object target, Expression<Action<TViewModel, T>> commandSelector, Expression<Func<TViewModel, T>> commandParameterSelector)
			=> new ViewModelCommand<TViewModel>(this, commandSelector, Expression.Lambda<Func<TViewModel, object>>(Expression.Convert(commandParameterSelector.Body, typeof(object)), commandParameterSelector.Parameters), true).Bind(target);

		public void BindCommand(object target, Expression<Func<TViewModel, ICommand>> commandSelector, Expression<Func<TViewModel, object>> commandParameterSelector = null)
			=> new ViewModelCommand<TViewModel>(this, commandSelector, commandParameterSelector).Bind(target);

		public ViewModelCommand<TViewModel> WithCommand(Expression<Action<TViewModel>> commandSelector) => new ViewModelCommand<TViewModel>(this, commandSelector, null, false);

		public EventBinding<TViewModel, TEventArgs> WithEvent<TEventArgs>(object source, string eventName)
			=> new EventBinding<TViewModel, TEventArgs>(this, source, eventName);

		public KeyBinding<TViewModel> WithKey(Control target, Keys keys) => new KeyBinding<TViewModel>(this, target, keys);

		internal MVVMContext Context => _Context;

		internal void OnPropertyChanged(HashSet<string> names, Action action)
		{
			if (ViewModel is INotifyPropertyChanged npc)
				npc.PropertyChanged += (s, e) => { if (names == null || string.IsNullOrEmpty(e.PropertyName) || names.Contains(e.PropertyName)) action(); };
		}
	}

	// A view-model method (or ICommand property) with its parameter, as bound to a control or an event.
	public class ViewModelCommand<TViewModel> where TViewModel : class
	{
		private readonly MVVMContextFluentAPI<TViewModel> _Api;
		private readonly Func<TViewModel, object, object> _Call;
		private readonly Func<TViewModel, object, bool> _Can;
		private readonly Func<TViewModel, object> _Target;
		private readonly Func<TViewModel, ICommand> _Command;
		private readonly Func<TViewModel, object> _Parameter;
		private readonly string _MethodName;
		private Action _After;

		internal ViewModelCommand(MVVMContextFluentAPI<TViewModel> api, Expression<Func<TViewModel, ICommand>> commandSelector, Expression<Func<TViewModel, object>> parameterSelector)
		{
			_Api = api;
			_Command = commandSelector.Compile();
			_Parameter = parameterSelector?.Compile();
		}

		internal ViewModelCommand(MVVMContextFluentAPI<TViewModel> api, LambdaExpression methodSelector, Expression<Func<TViewModel, object>> parameterSelector, bool replaceFirstArgument)
		{
			_Api = api;
			_Parameter = parameterSelector?.Compile();
			var m = methodSelector.Parameters[0];
			var p = Expression.Parameter(typeof(object), "parameter");
			var call = (MethodCallExpression)Binder.StripConvert(methodSelector.Body);
			_MethodName = call.Method.Name;
			var args = call.Arguments.ToList();
			var first = call.Object == null ? 1 : 0;
			if (replaceFirstArgument && args.Count > first)
				args[first] = Expression.Convert(Expression.Call(Binder.ConvertToMethod, p, Expression.Constant(args[first].Type)), args[first].Type);
			Expression invoke = Expression.Call(call.Object, call.Method, args);
			invoke = call.Method.ReturnType == typeof(void) ? Expression.Block(invoke, Expression.Constant(null)) : (Expression)Expression.Convert(invoke, typeof(object));
			_Call = Expression.Lambda<Func<TViewModel, object, object>>(invoke, m, p).Compile();
			if (call.Object == null) return;
			if (call.Object != m) _Target = Expression.Lambda<Func<TViewModel, object>>(Expression.Convert(call.Object, typeof(object)), m).Compile();
			var count = call.Method.GetParameters().Length;
			var can = call.Object.Type.GetMethods(BindingFlags.Instance | BindingFlags.Public)
				.FirstOrDefault(x => x.Name == "Can" + _MethodName && x.ReturnType == typeof(bool) && (x.GetParameters().Length == 0
					|| (x.GetParameters().Length == count && x.GetParameters().Zip(args, (cp, a) => cp.ParameterType.IsAssignableFrom(a.Type)).All(ok => ok))));
			if (can != null)
				_Can = Expression.Lambda<Func<TViewModel, object, bool>>(Expression.Call(call.Object, can, can.GetParameters().Length == 0 ? new List<Expression>() : args), m, p).Compile();
		}

		public ViewModelCommand<TViewModel> After(Action after) { _After = after; return this; }

		// Clicking target runs the command; its Enabled follows Can<Method> or ICommand.CanExecute.
		public ViewModelCommand<TViewModel> Bind(object target)
		{
			Binder.SubscribeFirst(target, (s, e) => Execute(null, false), "ItemClick", "Click");
			if (_Can == null && _Command == null) return this;
			var context = _Api.Context;
			void Update() => context.OnUI(() => Binder.Set(target, "Enabled", CanExecute(CurrentParameter(_Api.ViewModel))));
			Update();
			_Api.OnPropertyChanged(null, Update);
			var vm = _Api.ViewModel;
			POCOViewModelExtensions.AddCanExecuteRequery(vm, name => { if (name == null || name == _MethodName) Update(); });
			var command = _Command == null ? null : Binder.SafeEval(() => _Command(vm)) as ICommand;
			if (command != null) command.CanExecuteChanged += (s, e) => Update();
			return this;
		}

		private object CurrentParameter(TViewModel vm) => _Parameter == null || vm == null ? null : Binder.SafeEval(() => _Parameter(vm));

		private bool CanExecute(object parameter)
		{
			var vm = _Api.ViewModel;
			try
			{
				if (vm == null || (_Target != null && _Target(vm) == null)) return false;
				if (_Command != null) return _Command(vm)?.CanExecute(parameter) ?? false;
				return _Can == null || _Can(vm, parameter);
			}
			catch (NullReferenceException) { return false; }
		}

		// Runs the command with the event's parameter, or else the parameter selector's value.
		internal void Execute(object eventParameter, bool fromEvent)
		{
			var vm = _Api.ViewModel;
			var parameter = fromEvent ? eventParameter : CurrentParameter(vm);
			if (!CanExecute(parameter)) return;
			Binder.Run(() =>
			{
				if (_Command == null) return _Call(vm, parameter);
				_Command(vm).Execute(parameter);
				return null;
			}, _After);
		}
	}

	public class EventBinding<TViewModel, TEventArgs> where TViewModel : class
	{
		private readonly MVVMContextFluentAPI<TViewModel> _Api;
		private readonly object _Source;
		private readonly string _EventName;

		internal EventBinding(MVVMContextFluentAPI<TViewModel> api, object source, string eventName)
		{
			_Api = api;
			_Source = source;
			_EventName = eventName;
		}

		public void EventToCommand(Expression<Action<TViewModel>> commandSelector, Func<TEventArgs, object> eventArgsToCommandParameterConverter = null)
		{
			var command = new ViewModelCommand<TViewModel>(_Api, commandSelector, null, eventArgsToCommandParameterConverter != null);
			Binder.Subscribe(_Source, _EventName, (s, e) =>
			{
				var parameter = eventArgsToCommandParameterConverter != null && e is TEventArgs args ? eventArgsToCommandParameterConverter(args) : null;
				command.Execute(parameter, eventArgsToCommandParameterConverter != null);
			});
		}
	}

	public class KeyBinding<TViewModel> where TViewModel : class
	{
		private readonly MVVMContextFluentAPI<TViewModel> _Api;
		private readonly Control _Target;
		private readonly Keys _Keys;

		internal KeyBinding(MVVMContextFluentAPI<TViewModel> api, Control target, Keys keys)
		{
			_Api = api;
			_Target = target;
			_Keys = keys;
		}

		// The key pressed anywhere in the target (seen through its form's key preview) runs the method.
		public void KeyToCommand(Expression<Action<TViewModel>> commandSelector)
		{
			var command = new ViewModelCommand<TViewModel>(_Api, commandSelector, null, false);
			Form hooked = null;
			void Hook(object s, EventArgs e)
			{
				var form = _Target.FindForm();
				if (form == null || form == hooked) return;
				hooked = form;
				form.KeyPreview = true;
				form.KeyDown += (fs, ke) =>
				{
					if (ke.KeyData != _Keys || !(_Target == form || _Target.ContainsFocus)) return;
					ke.Handled = true;
					command.Execute(null, false);
				};
			}
			_Target.HandleCreated += Hook;
			if (_Target.IsHandleCreated) Hook(null, EventArgs.Empty);
		}
	}
}
