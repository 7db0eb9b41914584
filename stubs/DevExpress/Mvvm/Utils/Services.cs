// Stand-in for DevExpress.Utils.MVVM.Services (DevExpress WinForms suite): the base of the view services and the message box and dialog services.
using System.Reflection;
using DevExpress.Mvvm;
using DevExpress.Utils.MVVM.UI;

namespace DevExpress.Utils.MVVM.Services
{
	public abstract class ViewServiceBase
	{
		private readonly IWin32Window _Owner;

		protected ViewServiceBase(IWin32Window owner = null) => _Owner = owner;

		internal MVVMContext Context { get; set; }

		protected object OwnerViewModel => Context?.CurrentViewModel;

		// The window that dialogs are owned by: the given owner's form, else the registering view's form.
		protected IWin32Window OwnerWindow
		{
			get
			{
				var control = _Owner as Control ?? Context?.ContainerControl;
				if (control == null) return _Owner;
				var form = control.FindForm() ?? control as Form;
				return form != null && form.IsHandleCreated && !form.IsDisposed ? form : null;
			}
		}
	}

	// Finds views by name (class name or ViewType) or by view-model type, creates them and hands them their view model.
	internal static class ViewLocator
	{
		private static List<Type> _Views;

		private static IEnumerable<Type> Views => _Views ??= AppDomain.CurrentDomain.GetAssemblies()
			.Where(a => !a.GlobalAssemblyCache && !a.IsDynamic)
			.OrderBy(a => a == Assembly.GetEntryAssembly() ? 0 : 1)
			.SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); } })
			.Where(t => typeof(Control).IsAssignableFrom(t) && !t.IsAbstract && !t.IsGenericTypeDefinition && t.GetConstructor(Type.EmptyTypes) != null)
			.ToList();

		public static Control CreateView(string documentType, object viewModel)
		{
			var vmType = viewModel?.GetType();
			var candidates = Views.Where(t => !string.IsNullOrEmpty(documentType) && (t.Name == documentType || t.FullName == documentType
				|| t.GetCustomAttributes<ViewTypeAttribute>().Any(a => a.ViewType == documentType))).ToList();
			if (candidates.Count == 0 && vmType != null)
				candidates = Views.Where(t => t.GetCustomAttributes<ViewTypeAttribute>().Any(a => a.ViewModelType != null && a.ViewModelType.IsAssignableFrom(vmType))).ToList();
			// Two views of one name: prefer the one whose namespace ends like the view model's.
			var vmSpace = vmType?.Namespace?.Split('.').Last();
			var type = candidates.OrderBy(t => vmSpace != null && t.Namespace?.Split('.').Last() == vmSpace ? 0 : 1).FirstOrDefault()
				?? throw new InvalidOperationException($"No view found for '{documentType ?? vmType?.Name}'.");
			return (Control)Activator.CreateInstance(type);
		}

		// Gives view the view model (or the one its MVVMContext creates), with parent and parameter set first.
		public static object Attach(Control view, object viewModel, object parameter, object parentViewModel)
		{
			var context = MVVMContext.FromControl(view);
			var type = context?.ViewModelType ?? view.GetType().GetCustomAttributes<ViewTypeAttribute>().FirstOrDefault(a => a.ViewModelType != null)?.ViewModelType;
			viewModel ??= context != null ? context.CreateViewModel(type) : type == null ? null : Activator.CreateInstance(type);
			if (viewModel is ISupportParentViewModel child && parentViewModel != null && child.ParentViewModel == null && !ReferenceEquals(parentViewModel, viewModel))
				child.ParentViewModel = parentViewModel;
			if (viewModel is ISupportParameter p && parameter != null) p.Parameter = parameter;
			if (viewModel != null) context?.SetViewModel(viewModel.GetType(), viewModel);
			return viewModel;
		}

		public static void Embed(Control view)
		{
			if (!(view is Form form)) return;
			form.TopLevel = false;
			form.FormBorderStyle = FormBorderStyle.None;
			form.Visible = true;
		}

		public static T CreateByName<T>(string typeName) where T : class
		{
			var type = typeof(ViewLocator).Assembly.GetType(typeName);
			return type != null && typeof(T).IsAssignableFrom(type) && type.GetConstructor(Type.EmptyTypes) != null ? (T)Activator.CreateInstance(type) : null;
		}
	}

	public class MessageBoxService : ViewServiceBase, IMessageBoxService
	{
		private MessageBoxService(IWin32Window owner) : base(owner) { }

		public static IMessageBoxService CreateMessageBoxService(IWin32Window owner = null) => new MessageBoxService(owner);

		/// <summary>
		/// This factory gives the same standard Windows Forms message box as
		/// CreateMessageBoxService, while the DevExpress one shows the skinned XtraMessageBox.
		/// </summary>
		public static IMessageBoxService CreateXtraMessageBoxService(IWin32Window owner = null) => new MessageBoxService(owner);

		public MessageResult Show(string messageBoxText, string caption, MessageButton button, MessageIcon icon, MessageResult defaultResult)
		{
			var buttons = button switch
			{
				MessageButton.OKCancel => MessageBoxButtons.OKCancel,
				MessageButton.YesNo => MessageBoxButtons.YesNo,
				MessageButton.YesNoCancel => MessageBoxButtons.YesNoCancel,
				_ => MessageBoxButtons.OK,
			};
			var boxIcon = icon switch
			{
				MessageIcon.Error => MessageBoxIcon.Error,
				MessageIcon.Question => MessageBoxIcon.Question,
				MessageIcon.Warning => MessageBoxIcon.Warning,
				MessageIcon.Information => MessageBoxIcon.Information,
				_ => MessageBoxIcon.None,
			};
			var order = UICommand.GenerateFromMessageButton(button).Select(c => (MessageResult)c.Id).ToList();
			var defaultButton = Math.Max(0, order.IndexOf(defaultResult)) switch { 1 => MessageBoxDefaultButton.Button2, 2 => MessageBoxDefaultButton.Button3, _ => MessageBoxDefaultButton.Button1 };
			var owner = OwnerWindow;
			var result = owner != null
				? MessageBox.Show(owner, messageBoxText, caption, buttons, boxIcon, defaultButton)
				: MessageBox.Show(messageBoxText, caption, buttons, boxIcon, defaultButton);
			return result switch
			{
				DialogResult.OK => MessageResult.OK,
				DialogResult.Cancel => MessageResult.Cancel,
				DialogResult.Yes => MessageResult.Yes,
				DialogResult.No => MessageResult.No,
				_ => MessageResult.None,
			};
		}
	}

	// The view and one button per UICommand as direct children of a modal XtraDialogForm (plain Form when absent).
	public class DialogService : ViewServiceBase, IDialogService
	{
		private readonly string _Title;

		private DialogService(IWin32Window owner, string title) : base(owner) => _Title = title;

		public static IDialogService CreateXtraDialogService(IWin32Window owner, string title = null) => new DialogService(owner, title);

		public UICommand ShowDialog(IEnumerable<UICommand> dialogCommands, string title, string documentType, object viewModel, object parameter, object parentViewModel)
		{
			var commands = (dialogCommands ?? UICommand.GenerateFromMessageButton(MessageButton.OKCancel)).ToList();
			// Without a document type the dialog is its title and buttons alone.
			var view = documentType == null ? new Control() : ViewLocator.CreateView(documentType, viewModel);
			var vm = documentType == null ? viewModel : ViewLocator.Attach(view, viewModel, parameter, parentViewModel ?? OwnerViewModel);
			using var form = ViewLocator.CreateByName<Form>("DevExpress.XtraEditors.XtraDialogForm") ?? new Form();
			form.Text = title ?? _Title ?? (vm as IDocumentContent)?.Title?.ToString() ?? string.Empty;
			form.StartPosition = FormStartPosition.CenterParent;
			form.MinimizeBox = form.MaximizeBox = false;
			form.ShowInTaskbar = false;
			ViewLocator.Embed(view);
			const int pad = 8, buttonHeight = 26;
			int Width(UICommand c) => Math.Max(80, TextRenderer.MeasureText(c.Caption?.ToString() ?? string.Empty, SystemFonts.DefaultFont).Width + 20);
			// The dialog stays on the screen: the view is no taller than the screen leaves above the buttons.
			var area = Screen.PrimaryScreen.WorkingArea;
			var viewSize = new Size(Math.Min(view.Width, area.Width - 16), Math.Min(view.Height, area.Height - buttonHeight - 2 * pad - 40));
			form.ClientSize = new Size(Math.Max(viewSize.Width, commands.Sum(c => Width(c) + pad) + pad), viewSize.Height + buttonHeight + 2 * pad);
			view.Bounds = new Rectangle(0, 0, form.ClientSize.Width, viewSize.Height);
			view.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			UICommand clicked = null;
			var x = form.ClientSize.Width;
			foreach (var command in Enumerable.Reverse(commands))
			{
				var button = ViewLocator.CreateByName<Button>("DevExpress.XtraEditors.SimpleButton") ?? new Button();
				x -= Width(command) + pad;
				button.Bounds = new Rectangle(x, viewSize.Height + pad, Width(command), buttonHeight);
				button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
				button.Text = command.Caption?.ToString();
				button.DialogResult = ToDialogResult(command);
				var c = command;
				button.Click += (s, e) =>
				{
					clicked = c;
					if (c.Command?.CanExecute(c.Tag) == true) c.Command.Execute(c.Tag);
				};
				if (command.Command != null)
				{
					button.Enabled = command.Command.CanExecute(command.Tag);
					command.Command.CanExecuteChanged += (s, e) => button.Enabled = c.Command.CanExecute(c.Tag);
				}
				if (command.IsDefault) form.AcceptButton = button;
				if (command.IsCancel) form.CancelButton = button;
				form.Controls.Add(button);
			}
			// The view comes in once the buttons are there, so that it finds them when its parent changes.
			form.Controls.Add(view);
			view.TabIndex = 0;
			if (vm is IDocumentContent content) content.DocumentOwner = new DialogOwner(form);
			var ownerBounds = (OwnerWindow as Control)?.FindForm()?.Bounds ?? area;
			form.StartPosition = FormStartPosition.Manual;
			form.Location = new Point(Math.Max(area.Left, Math.Min(ownerBounds.X + (ownerBounds.Width - form.Width) / 2, area.Right - form.Width)), Math.Max(area.Top, Math.Min(ownerBounds.Y + (ownerBounds.Height - form.Height) / 2, area.Bottom - form.Height)));
			var result = form.ShowDialog(OwnerWindow);
			if (clicked != null && ToDialogResult(clicked) == result) return clicked;
			return result == DialogResult.Cancel
				? commands.FirstOrDefault(c => c.IsCancel)
				: commands.FirstOrDefault(c => ToDialogResult(c) == result);
		}

		private static DialogResult ToDialogResult(UICommand command) => command.Id switch
		{
			MessageResult.OK => DialogResult.OK,
			MessageResult.Cancel => DialogResult.Cancel,
			MessageResult.Yes => DialogResult.Yes,
			MessageResult.No => DialogResult.No,
			_ => command.IsCancel ? DialogResult.Cancel : DialogResult.OK,
		};

		private sealed class DialogOwner : IDocumentOwner
		{
			private readonly Form _Form;

			public DialogOwner(Form form) => _Form = form;

			public void Close(IDocumentContent documentContent, bool force = true) => _Form.Close();
		}
	}
}
