// Stand-in for DevExpress.XtraBars.Docking2010 (DevExpress WinForms suite): document manager and views; documents show as tabs (TabbedView) or captioned panels (WidgetView).
using System.Collections;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views;

namespace DevExpress.XtraBars.Docking2010
{
	public enum ButtonStyle { PushButton, CheckButton }

	public interface IButtonProperties
	{
		string Caption { get; set; }
		object Tag { get; set; }
		ButtonStyle Style { get; set; }
		bool Checked { get; set; }
		bool Visible { get; set; }
		bool Enabled { get; set; }
		Image Image { get; }
		string ToolTip { get; set; }
	}
	public interface IButton { IButtonProperties Properties { get; } }

	public delegate void ButtonEventHandler(object sender, ButtonEventArgs e);
	public class ButtonEventArgs : EventArgs
	{
		public ButtonEventArgs(IButton button) { Button = button; }
		public IButton Button { get; }
	}

	public delegate void BaseButtonEventHandler(object sender, BaseButtonEventArgs e);
	public class BaseButtonEventArgs : EventArgs
	{
		public BaseButtonEventArgs(IButton button) { Button = button; }
		public IButton Button { get; }
	}

	public class ButtonCollection : List<IButton>
	{
		public new void AddRange(IEnumerable<IButton> buttons) => base.AddRange(buttons);
		public IButton this[string caption] => this.FirstOrDefault(b => b.Properties.Caption == caption);
	}

	/// <summary>Hosts the active view in its ContainerControl, or else in its MdiParent form, filling the client area.</summary>
	public class DocumentManager : Component, ISupportInitialize
	{
		BaseView _view;
		Control _mdiParent, _container;
		public DocumentManager() { ViewCollection = new BaseViewCollection(this); }
		public DocumentManager(IContainer container) : this() { container?.Add(this); }
		public BaseViewCollection ViewCollection { get; }
		/// <summary>
		/// Stored but never read in this stub, unlike DevExpress, where the menu manager supplies
		/// the document manager's popup menus.
		/// </summary>
		public object MenuManager { get; set; }
		public Form MdiParent { get => _mdiParent as Form; set { _mdiParent = value; Attach(); } }
		public ContainerControl ContainerControl { get => _container as ContainerControl; set { _container = value; Attach(); } }
		public BaseView View
		{
			get => _view;
			set
			{
				if (_view == value) return;
				var old = _view;
				_view = value;
				if (value != null && !ViewCollection.Contains(value)) ViewCollection.Add(value);
				old?.Detach();
				Attach();
			}
		}
		/// <summary>
		/// BeginInit and EndInit are empty in this stub, unlike DevExpress, which defers setting up
		/// the manager and its views until EndInit.
		/// </summary>
		public void BeginInit() { }
		public void EndInit() { }
		void Attach()
		{
			var host = _container ?? _mdiParent;
			if (host != null && _view != null) _view.AttachTo(host);
		}
	}

	public class BaseViewCollection
	{
		readonly List<BaseView> _views = new List<BaseView>();
		readonly DocumentManager _manager;
		internal BaseViewCollection(DocumentManager manager) { _manager = manager; }
		public void Add(BaseView view) { if (_views.Contains(view)) return; view.Manager = _manager; _views.Add(view); }
		public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
		public bool Contains(BaseView view) => _views.Contains(view);
		public void Clear() { foreach (var v in _views.ToArray()) v.ReleaseControls(); _views.Clear(); }
	}
}

namespace DevExpress.XtraBars.Docking
{
	public class CustomHeaderButtonImageOptions
	{
		public Image Image { get; set; }
		public object SvgImage { get; set; }
		public Size SvgImageSize { get; set; }
	}

	public class CustomHeaderButton : DevExpress.XtraBars.Docking2010.IButton, DevExpress.XtraBars.Docking2010.IButtonProperties
	{
		public CustomHeaderButton() { }
		/// <summary>
		/// This stub ignores imageIndex and visibleIndex, which DevExpress stores on the button.
		/// </summary>
		public CustomHeaderButton(string caption, Image image, int imageIndex, DevExpress.XtraBars.Docking2010.ButtonStyle style, string toolTip, object tag, int visibleIndex) { Caption = caption; ImageOptions.Image = image; Style = style; ToolTip = toolTip; Tag = tag; }
		/// <summary>
		/// This stub ignores width, superTip, useCaption, isLeft, appearance and visibleIndex, all
		/// of which DevExpress applies to the button.
		/// </summary>
		public CustomHeaderButton(string caption, bool isChecked, CustomHeaderButtonImageOptions imageOptions, DevExpress.XtraBars.Docking2010.ButtonStyle style, string toolTip, int width, bool enabled, object superTip, bool useCaption, bool isLeft, bool visible, object appearance, object tag, int visibleIndex)
		{
			Caption = caption; Checked = isChecked; ImageOptions = imageOptions ?? new CustomHeaderButtonImageOptions(); Style = style; ToolTip = toolTip;
			Enabled = enabled; Visible = visible; Tag = tag;
		}
		public string Caption { get; set; }
		public object Tag { get; set; }
		public DevExpress.XtraBars.Docking2010.ButtonStyle Style { get; set; }
		public bool Checked { get; set; }
		public bool Visible { get; set; } = true;
		public bool Enabled { get; set; } = true;
		public string ToolTip { get; set; }
		public object SuperTip { get; set; }
		public CustomHeaderButtonImageOptions ImageOptions { get; private set; } = new CustomHeaderButtonImageOptions();
		public Image Image => ImageOptions.Image;
		public DevExpress.XtraBars.Docking2010.IButtonProperties Properties => this;
	}
}

namespace DevExpress.XtraBars.Docking2010.Views
{
	public delegate void DocumentEventHandler(object sender, DocumentEventArgs e);
	public class DocumentEventArgs : EventArgs
	{
		public DocumentEventArgs(BaseDocument document) { Document = document; }
		public BaseDocument Document { get; }
	}
	public delegate void DocumentCancelEventHandler(object sender, DocumentCancelEventArgs e);
	public class DocumentCancelEventArgs : CancelEventArgs
	{
		public DocumentCancelEventArgs(BaseDocument document) { Document = document; }
		public BaseDocument Document { get; }
	}
	public delegate void QueryControlEventHandler(object sender, QueryControlEventArgs e);
	public class QueryControlEventArgs : EventArgs
	{
		public QueryControlEventArgs(BaseDocument document) { Document = document; }
		public BaseDocument Document { get; }
		public Control Control { get; set; }
	}
	public delegate void DeferredControlLoadEventHandler(object sender, DeferredControlLoadEventArgs e);
	public class DeferredControlLoadEventArgs : EventArgs
	{
		public DeferredControlLoadEventArgs(BaseDocument document, Control control) { Document = document; Control = control; }
		public BaseDocument Document { get; }
		public Control Control { get; }
	}

	public interface IBaseViewController
	{
		bool Close(BaseDocument document);
		bool Dock(BaseDocument document);
	}

	public class BaseDocumentCollection : IEnumerable<BaseDocument>
	{
		readonly List<BaseDocument> _docs = new List<BaseDocument>();
		readonly BaseView _view;
		internal BaseDocumentCollection(BaseView view) { _view = view; }
		public int Count => _docs.Count;
		public bool Contains(BaseDocument document) => _docs.Contains(document);
		public void Add(BaseDocument document) => _view?.AddDocumentCore(document);
		public void AddRange(BaseDocument[] documents) { foreach (var d in documents) Add(d); }
		internal List<BaseDocument> List => _docs;
		public BaseDocument[] ToArray() => _docs.ToArray();
		public IEnumerator<BaseDocument> GetEnumerator() => _docs.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => _docs.GetEnumerator();
	}

	public class BaseDocumentDefaultProperties
	{
		public bool AllowClose { get; set; } = true;
		public bool AllowFloat { get; set; } = true;
		public bool AllowFloatOnDoubleClick { get; set; } = true;
		public bool ShowCloseButton { get; set; } = true;
	}
	public class BaseDocumentProperties
	{
		public DefaultBoolean AllowClose { get; set; }
		public DefaultBoolean AllowFloat { get; set; }
		public DefaultBoolean ShowCloseButton { get; set; }
	}

	public abstract class BaseDocument : Component, ISupportInitialize
	{
		string _caption = string.Empty;
		protected BaseDocument() { }
		protected BaseDocument(IContainer container) { container?.Add(this); }
		public Control Control { get; private set; }
		public Form Form => Control as Form;
		public object Tag { get; set; }
		public string ControlName { get; set; }
		public string ControlTypeName { get; set; }
		public object SuperTip { get; set; }
		public string Header { get; set; }
		public Point FloatLocation { get; set; }
		public Size FloatSize { get; set; }
		public bool IsVisible => Control != null && Control.Visible;
		public BaseDocumentProperties Properties { get; } = new BaseDocumentProperties();
		public BaseView View { get; internal set; }
		public Docking2010.ButtonCollection CustomHeaderButtons { get; } = new Docking2010.ButtonCollection();
		public string Caption { get => _caption; set { _caption = value ?? string.Empty; View?.OnCaptionChanged(this); } }
		public event Docking2010.ButtonEventHandler CustomButtonClick;
		public event Docking2010.ButtonEventHandler CustomButtonChecked;
		public event Docking2010.ButtonEventHandler CustomButtonUnchecked;
		public void BeginInit() { }
		public void EndInit() { }

		internal void SetControl(Control control)
		{
			Control = control;
			if (control is Form f)
			{
				f.TopLevel = false;
				f.FormBorderStyle = FormBorderStyle.None;
				if (string.IsNullOrEmpty(_caption)) _caption = f.Text;
				f.TextChanged += (s, e) => Caption = f.Text;
			}
			control.Dock = DockStyle.Fill;
		}

		/// <summary>Raises the custom header button events (a check button toggles first).</summary>
		internal void RaiseButton(Docking2010.IButton button)
		{
			var e = new Docking2010.ButtonEventArgs(button);
			var p = button.Properties;
			if (p.Style == Docking2010.ButtonStyle.CheckButton)
			{
				p.Checked = !p.Checked;
				(p.Checked ? CustomButtonChecked : CustomButtonUnchecked)?.Invoke(this, e);
			}
			else CustomButtonClick?.Invoke(this, e);
		}
	}

	/// <summary>Base of the views: keeps the documents, loads their controls on demand (QueryControl) and shows them in a host control.</summary>
	public abstract class BaseView : Component, ISupportInitialize
	{
		Controller _controller;
		/// <summary>
		/// FloatDocuments gets no view, so its Add does nothing and the collection stays empty in
		/// this stub, whereas DevExpress lists the floating documents in it.
		/// </summary>
		protected BaseView() { Documents = new BaseDocumentCollection(this); FloatDocuments = new BaseDocumentCollection(null); }
		protected BaseView(IContainer container) : this() { container?.Add(this); }

		public BaseDocumentCollection Documents { get; }
		public BaseDocumentCollection FloatDocuments { get; }
		public BaseDocumentDefaultProperties DocumentProperties { get; } = new BaseDocumentDefaultProperties();
		public Docking2010.DocumentManager Manager { get; internal set; }
		public IBaseViewController Controller => _controller ??= new Controller(this);
		public abstract BaseDocument ActiveDocument { get; }
		/// <summary>
		/// These options and DocumentSelectorProperties are stored but never read in this stub,
		/// whereas DevExpress uses them to drive the document selector, the loading indicator,
		/// snapping and the dock guides.
		/// </summary>
		public DefaultBoolean UseDocumentSelector { get; set; }
		public DefaultBoolean UseLoadingIndicator { get; set; }
		public DefaultBoolean UseSnappingEmulation { get; set; }
		public DefaultBoolean ShowDockGuidesOnPressingShift { get; set; }
		public DefaultBoolean ShowDocumentSelectorMenuOnCtrlAltDownArrow { get; set; }
		public DocumentSelectorProperties DocumentSelectorProperties { get; } = new DocumentSelectorProperties();

		public event DocumentEventHandler DocumentActivated;
		public event DocumentEventHandler DocumentClosed;
		public event DocumentCancelEventHandler DocumentClosing;
		public event QueryControlEventHandler QueryControl;
		public event DeferredControlLoadEventHandler ControlLoaded;
		public event DeferredControlLoadEventHandler ControlReleased;

		public void BeginInit() { }
		public void EndInit() { }

		/// <summary>Wraps the control in a new document, shows it and activates it.</summary>
		public BaseDocument AddDocument(Control control)
		{
			var doc = CreateDocument(control);
			doc.SetControl(control);
			if (control is Form f)
			{
				f.FormClosed += (s, e) => { if (Documents.Contains(doc)) { RemoveDocumentCore(doc); DocumentClosed?.Invoke(this, new DocumentEventArgs(doc)); } };
				f.Visible = true;
			}
			AddDocumentCore(doc);
			ActivateDocument(control);
			return doc;
		}
		public void ActivateDocument(Control control)
		{
			var doc = Documents.FirstOrDefault(d => d.Control == control);
			if (doc != null) ActivateCore(doc);
		}
		/// <summary>
		/// This stub writes only each document's caption and control name, while DevExpress
		/// serializes the whole view layout.
		/// </summary>
		public void SaveLayoutToXml(string path)
		{
			var xml = new System.Xml.Linq.XElement("XtraSerializer", new System.Xml.Linq.XAttribute("application", GetType().Name),
				Documents.Select(d => new System.Xml.Linq.XElement("Document", new System.Xml.Linq.XAttribute("Caption", d.Caption), new System.Xml.Linq.XAttribute("ControlName", d.ControlName ?? string.Empty))));
			xml.Save(path);
		}
		/// <summary>
		/// Does nothing in this stub, unlike DevExpress, which restores a saved view layout from
		/// the stream.
		/// </summary>
		public void RestoreLayoutFromXml(Stream stream) { }
		/// <summary>
		/// BeginUpdate and EndUpdate are empty in this stub, while DevExpress holds back layout
		/// updates between the two calls.
		/// </summary>
		public void BeginUpdate() { }
		public virtual void EndUpdate() { }

		protected abstract BaseDocument CreateDocument(Control control);
		internal abstract Control Host { get; }
		protected abstract void ShowDocument(BaseDocument document);
		protected abstract void HideDocument(BaseDocument document);
		protected abstract void ActivateCore(BaseDocument document);
		internal virtual void OnCaptionChanged(BaseDocument document) { }

		internal void AddDocumentCore(BaseDocument document)
		{
			if (Documents.Contains(document)) return;
			document.View = this;
			Documents.List.Add(document);
			if (Host.IsHandleCreated) EnsureControl(document);
			if (Host.Parent != null) ShowDocument(document);
		}
		internal void RemoveDocumentCore(BaseDocument document)
		{
			if (!Documents.List.Remove(document)) return;
			HideDocument(document);
		}

		internal void RaiseActivated(BaseDocument document) { if (document != null) DocumentActivated?.Invoke(this, new DocumentEventArgs(document)); }

		internal bool CloseCore(BaseDocument document)
		{
			if (!Documents.Contains(document)) return false;
			var e = new DocumentCancelEventArgs(document);
			DocumentClosing?.Invoke(this, e);
			if (e.Cancel) return false;
			if (document.Form is Form f && !f.IsDisposed)
			{
				bool cancelled = false;
				FormClosingEventHandler h = (s, a) => cancelled = a.Cancel;
				f.FormClosing += h;
				f.Close();
				f.FormClosing -= h;
				if (cancelled) return false;
				if (!Documents.Contains(document)) return true;
			}
			RemoveDocumentCore(document);
			if (document.Control != null && !document.Control.IsDisposed) document.Control.Dispose();
			DocumentClosed?.Invoke(this, new DocumentEventArgs(document));
			return true;
		}

		/// <summary>Asks QueryControl for a document that has no control yet, then raises ControlLoaded.</summary>
		internal void EnsureControl(BaseDocument document)
		{
			if (document.Control != null) return;
			var e = new QueryControlEventArgs(document);
			QueryControl?.Invoke(this, e);
			if (e.Control == null) return;
			document.SetControl(e.Control);
			if (e.Control is Form f) f.Visible = true;
			// A user control is loaded (its Load raised) before its document says so.
			if (e.Control is UserControl uc && !uc.Created)
			{
				EventHandler loaded = null;
				loaded = (s, a) => { uc.Load -= loaded; ControlLoaded?.Invoke(this, new DeferredControlLoadEventArgs(document, uc)); };
				uc.Load += loaded;
			}
			else ControlLoaded?.Invoke(this, new DeferredControlLoadEventArgs(document, e.Control));
		}

		/// <summary>Puts the host into the parent; the documents' controls are requested once the host has a handle (the form is shown).</summary>
		internal void AttachTo(Control parent)
		{
			if (!_hooked)
			{
				_hooked = true;
				Host.HandleCreated += (s, e) => { Host.BringToFront(); LoadAll(); };
			}
			if (Host.Parent != parent) parent.Controls.Add(Host);
			foreach (var d in Documents.ToArray()) ShowDocument(d);
			Host.Visible = true;
			Host.BringToFront();
			if (Host.IsHandleCreated) LoadAll();
		}
		bool _hooked;
		void LoadAll() { foreach (var d in Documents.ToArray()) if (d.Control == null) { EnsureControl(d); ShowDocument(d); } }
		internal void Detach() { Host.Parent?.Controls.Remove(Host); }

		internal void ReleaseControls()
		{
			foreach (var d in Documents.Where(d => d.Control != null).ToArray())
				ControlReleased?.Invoke(this, new DeferredControlLoadEventArgs(d, d.Control));
		}
	}


	public class DocumentSelectorProperties { public DefaultBoolean AllowHtmlDraw { get; set; } }

	class Controller : IBaseViewController
	{
		readonly BaseView _view;
		public Controller(BaseView view) { _view = view; }
		public bool Close(BaseDocument document) => _view.CloseCore(document);
		/// <summary>
		/// This stub only drops the document from FloatDocuments and always returns true, while
		/// DevExpress docks the floating document back into the view.
		/// </summary>
		public bool Dock(BaseDocument document) { _view.FloatDocuments.List.Remove(document); return true; }
	}
}
