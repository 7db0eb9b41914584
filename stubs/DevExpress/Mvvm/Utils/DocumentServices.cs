// Stand-in for DevExpress.Utils.MVVM.Services (DevExpress WinForms suite): document manager services over a docking view and over windows.
using System.ComponentModel;
using System.Reflection;
using DevExpress.Mvvm;

namespace DevExpress.Utils.MVVM.Services
{
	public enum DefaultWindowedDocumentManagerServiceType { Form, XtraForm, RibbonForm }

	// Documents created by name (see ViewLocator) with their view model; closed ones leave Documents.
	public abstract class DocumentManagerServiceBase : ViewServiceBase, IDocumentManagerService
	{
		private readonly List<DocumentBase> _Documents = new List<DocumentBase>();
		private IDocument _ActiveDocument;

		protected DocumentManagerServiceBase(IWin32Window owner) : base(owner) { }

		public event ActiveDocumentChangedEventHandler ActiveDocumentChanged;

		public IEnumerable<IDocument> Documents => _Documents.ToList();

		public IDocument ActiveDocument
		{
			get => _ActiveDocument;
			set => value?.Show();
		}

		public IDocument CreateDocument(string documentType, object viewModel, object parameter, object parentViewModel)
		{
			var view = ViewLocator.CreateView(documentType, viewModel);
			var content = ViewLocator.Attach(view, viewModel, parameter, parentViewModel ?? OwnerViewModel);
			var document = CreateDocument(view, content);
			_Documents.Add(document);
			return document;
		}

		internal abstract DocumentBase CreateDocument(Control view, object content);

		internal IWin32Window Window => OwnerWindow;

		internal DocumentBase Find(Func<DocumentBase, bool> predicate) => _Documents.FirstOrDefault(predicate);

		internal void SetActive(IDocument document)
		{
			if (ReferenceEquals(_ActiveDocument, document)) return;
			var old = _ActiveDocument;
			_ActiveDocument = document;
			ActiveDocumentChanged?.Invoke(this, new ActiveDocumentChangedEventArgs(old, document));
		}

		internal void Closed(DocumentBase document)
		{
			if (!_Documents.Remove(document)) return;
			if (ReferenceEquals(_ActiveDocument, document)) SetActive(null);
			(document.Content as IDocumentContent)?.OnDestroy();
		}
	}

	internal abstract class DocumentBase : IDocument, IDocumentOwner
	{
		private object _Title;
		private bool _Forced;

		protected DocumentBase(DocumentManagerServiceBase owner, Control view, object content)
		{
			Owner = owner;
			View = view;
			Content = content;
			if (!(content is IDocumentContent documentContent)) return;
			documentContent.DocumentOwner = this;
			_Title = documentContent.Title;
			if (content is INotifyPropertyChanged npc)
				npc.PropertyChanged += (s, e) => { if (e.PropertyName == nameof(IDocumentContent.Title)) Title = documentContent.Title; };
		}

		public DocumentManagerServiceBase Owner { get; }
		public Control View { get; }
		public object Id { get; set; }
		public object Content { get; }
		public bool DestroyOnClose { get; set; } = true;

		public object Title
		{
			get => _Title;
			set { _Title = value; ApplyTitle(value?.ToString() ?? string.Empty); }
		}

		public abstract void Show();

		public abstract void Hide();

		// force: close without asking IDocumentContent.OnClose.
		public void Close(bool force = true)
		{
			_Forced = force;
			try { CloseCore(); }
			finally { _Forced = false; }
		}

		void IDocumentOwner.Close(IDocumentContent documentContent, bool force) => Close(force);

		internal void OnClosing(CancelEventArgs e)
		{
			if (!_Forced && Content is IDocumentContent content) content.OnClose(e);
		}

		protected abstract void CloseCore();

		protected abstract void ApplyTitle(string title);
	}

	// Documents as tabs of a Docking2010 view, reached by reflection (AddDocument, Controller.Close, Document* events).
	public class DocumentManagerService : DocumentManagerServiceBase
	{
		private readonly Component _View;

		private DocumentManagerService(Component view) : base(null)
		{
			_View = view ?? throw new ArgumentNullException(nameof(view));
			Binder.Subscribe(view, "DocumentActivated", (s, e) => SetActive(FindTab(e)));
			Binder.Subscribe(view, "DocumentClosing", (s, e) => { if (e is CancelEventArgs c) FindTab(e)?.OnClosing(c); });
			Binder.Subscribe(view, "DocumentClosed", (s, e) => { if (FindTab(e) is DocumentBase d) Closed(d); });
		}

		public static IDocumentManagerService Create(Component view) => new DocumentManagerService(view);

		internal override DocumentBase CreateDocument(Control view, object content) => new TabDocument(this, view, content);

		private TabDocument FindTab(object args)
		{
			var document = Binder.Get(args, "Document");
			return document == null ? null : (TabDocument)Find(d => ((TabDocument)d).Is(document));
		}

		private static object Call(object target, Type declared, string name, params object[] args)
		{
			var method = new[] { declared, target.GetType() }.SelectMany(t => t.GetMethods())
				.First(m => m.Name == name && m.GetParameters().Length == args.Length && m.GetParameters().Zip(args, (p, a) => a == null || p.ParameterType.IsInstanceOfType(a)).All(ok => ok));
			try { return method.Invoke(target, args); }
			catch (TargetInvocationException e) when (e.InnerException != null) { throw e.InnerException; }
		}

		private sealed class TabDocument : DocumentBase
		{
			private object _Document;

			public TabDocument(DocumentManagerService owner, Control view, object content) : base(owner, view, content) { }

			private Component TabView => ((DocumentManagerService)Owner)._View;

			public bool Is(object document) => ReferenceEquals(document, _Document) || ReferenceEquals(Binder.Get(document, "Control"), View);

			public override void Show()
			{
				if (_Document == null)
				{
					_Document = Call(TabView, TabView.GetType(), "AddDocument", View);
					if (Title != null) ApplyTitle(Title.ToString());
				}
				Call(TabView, TabView.GetType(), "ActivateDocument", View);
			}

			public override void Hide() { }

			protected override void CloseCore()
			{
				if (_Document == null)
				{
					Owner.Closed(this);
					View.Dispose();
					return;
				}
				var controller = Binder.Property(TabView, "Controller");
				Call(controller.GetValue(TabView, null), controller.PropertyType, "Close", _Document);
			}

			protected override void ApplyTitle(string title)
			{
				if (_Document != null) Binder.Set(_Document, "Caption", title);
			}
		}
	}

	public class WindowedDocumentManagerService : DocumentManagerServiceBase
	{
		private readonly DefaultWindowedDocumentManagerServiceType _Type;

		private WindowedDocumentManagerService(DefaultWindowedDocumentManagerServiceType type, IWin32Window owner) : base(owner) => _Type = type;

		public static IDocumentManagerService Create(DefaultWindowedDocumentManagerServiceType type, IWin32Window owner = null) => new WindowedDocumentManagerService(type, owner);

		internal override DocumentBase CreateDocument(Control view, object content) => new WindowDocument(this, view, content);

		private sealed class WindowDocument : DocumentBase
		{
			private Form _Form;

			public WindowDocument(WindowedDocumentManagerService owner, Control view, object content) : base(owner, view, content) { }

			public override void Show()
			{
				if (_Form == null)
				{
					_Form = View as Form;
					if (_Form == null)
					{
						// The RibbonForm type also gets an XtraForm in this stub, unlike
						// DevExpress, which hosts the view in a RibbonForm for that type.
						_Form = ((WindowedDocumentManagerService)Owner)._Type == DefaultWindowedDocumentManagerServiceType.Form ? new Form() : new XtraEditors.XtraForm();
						_Form.ClientSize = View.Size;
						View.Dock = DockStyle.Fill;
						_Form.Controls.Add(View);
					}
					if (Title != null) _Form.Text = Title.ToString();
					_Form.FormClosing += (s, e) => OnClosing(e);
					_Form.FormClosed += (s, e) => Owner.Closed(this);
					_Form.Activated += (s, e) => Owner.SetActive(this);
					var owner = Owner.Window;
					if (owner != null) _Form.Show(owner);
					else _Form.Show();
					return;
				}
				_Form.Show();
				if (_Form.WindowState == FormWindowState.Minimized) _Form.WindowState = FormWindowState.Normal;
				_Form.Activate();
			}

			public override void Hide() => _Form?.Hide();

			protected override void CloseCore()
			{
				if (_Form != null) { _Form.Close(); return; }
				Owner.Closed(this);
				View.Dispose();
			}

			protected override void ApplyTitle(string title)
			{
				if (_Form != null) _Form.Text = title;
			}
		}
	}
}
