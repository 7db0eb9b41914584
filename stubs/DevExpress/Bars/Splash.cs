// Stand-in for DevExpress.XtraSplashScreen, DevExpress.Utils.Animation and DevExpress.XtraBars.Alerter (DevExpress WinForms suite): wait form, no-op transitions and toast alerts.
using System.ComponentModel;

namespace DevExpress.XtraSplashScreen
{

	/// <summary>Shows a small modeless wait form (an instance of the given type when it is a Form) centred over the owner.</summary>
	public class SplashScreenManager : Component
	{
		readonly Control _owner;
		readonly Type _formType;
		Form _form;
		public SplashScreenManager() { }
		public SplashScreenManager(IContainer container) { container?.Add(this); }
		/// <summary>
		/// The fade and glow flags are ignored, as is the parent type in the constructor below, so
		/// no fading takes place.
		/// </summary>
		public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut) { _owner = parentForm; _formType = splashFormType; }
		public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut, bool allowGlowEffect) : this(parentForm, splashFormType, useFadeIn, useFadeOut) { }
		public SplashScreenManager(Control parentControl, Type splashFormType, bool useFadeIn, bool useFadeOut, Type parentType) { _owner = parentControl; _formType = splashFormType; }
		/// <summary>
		/// Stored only, and closing does not wait this long as it does in DevExpress.
		/// </summary>
		public int ClosingDelay { get; set; }
		public bool IsSplashFormVisible => _form != null && !_form.IsDisposed && _form.Visible;

		/// <summary>Runs on the owner's UI thread when called from another thread.</summary>
		bool OnUiThread(Action action)
		{
			if (_owner == null || !_owner.IsHandleCreated || _owner.IsDisposed || !_owner.InvokeRequired) return false;
			_owner.Invoke(action);
			return true;
		}

		/// <summary>
		/// The wait form runs on the owner's UI thread, not on its own thread as DevExpress wait
		/// forms do.
		/// </summary>
		public void ShowWaitForm()
		{
			if (OnUiThread(ShowWaitForm) || IsSplashFormVisible) return;
			_form = CreateForm();
			_form.StartPosition = FormStartPosition.Manual;
			_form.ShowInTaskbar = false;
			var owner = _owner?.FindForm() is Form f && !f.IsDisposed && f.IsHandleCreated && f.Visible ? f : null;
			var area = owner != null ? owner.RectangleToScreen(owner.ClientRectangle) : Screen.PrimaryScreen.WorkingArea;
			_form.Location = new Point(area.Left + (area.Width - _form.Width) / 2, area.Top + (area.Height - _form.Height) / 2);
			if (owner != null) _form.Show(owner); else _form.Show();
			_form.Update();
		}

		public void CloseWaitForm()
		{
			if (OnUiThread(CloseWaitForm)) return;
			var f = _form;
			_form = null;
			if (f != null && !f.IsDisposed) { f.Close(); f.Dispose(); }
		}


		Form CreateForm()
		{
			if (_formType != null && typeof(Form).IsAssignableFrom(_formType))
			{
				try
				{
					var f = (Form)Activator.CreateInstance(_formType);
					f.FormBorderStyle = FormBorderStyle.FixedToolWindow;
					// A form larger than 400 by 200 pixels is shrunk to 260 by 90, and any given
					// form gets a tool-window border.
					if (f.Width > 400 || f.Height > 200) f.Size = new Size(260, 90);
					return f;
				}
				catch (System.Reflection.TargetInvocationException) { }
				catch (MissingMethodException) { }
			}
			var form = new Form { FormBorderStyle = FormBorderStyle.FixedToolWindow, Size = new Size(240, 80), ControlBox = false, Text = "Please wait" };
			form.Controls.Add(new Label { Text = "Loading...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
			return form;
		}

		protected override void Dispose(bool disposing) { if (disposing) CloseWaitForm(); base.Dispose(disposing); }
	}
}

namespace DevExpress.Utils.Animation
{
	public interface ITransition { Control Control { get; set; } }
	public delegate void BeforeTransitionStartsEventHandler(ITransition transition, CancelEventArgs e);

	public class WaitingIndicatorProperties
	{
		public string Caption { get; set; }
		public string Description { get; set; }
		public int AnimationElementCount { get; set; }
	}

	public class BaseTransition { }
	public class FadeTransition : BaseTransition { }

	public class Transition : ITransition
	{
		public Control Control { get; set; }
		public BaseTransition TransitionType { get; set; }
		public WaitingIndicatorProperties WaitingIndicatorProperties { get; } = new WaitingIndicatorProperties();
		public WaitingIndicatorProperties BarWaitingIndicatorProperties { get; } = new WaitingIndicatorProperties();
		public WaitingIndicatorProperties LineWaitingIndicatorProperties { get; } = new WaitingIndicatorProperties();
		public WaitingIndicatorProperties RingWaitingIndicatorProperties { get; } = new WaitingIndicatorProperties();
	}

	/// <summary>No animation: only tracks whether a transition is in progress and raises the events.</summary>
	public class TransitionManager : Component
	{
		public TransitionManager(IContainer container) { container?.Add(this); }
		public List<Transition> Transitions { get; } = new List<Transition>();
		public bool IsTransition { get; private set; }
		public event BeforeTransitionStartsEventHandler BeforeTransitionStarts;
		public void StartTransition(Control control)
		{
			var e = new CancelEventArgs();
			BeforeTransitionStarts?.Invoke(Transitions.FirstOrDefault(t => t.Control == control) ?? new Transition { Control = control }, e);
			if (!e.Cancel) IsTransition = true;
		}
		public void EndTransition() => IsTransition = false;
	}
}

namespace DevExpress.XtraBars.Alerter
{
	public delegate void AlertClickEventHandler(object sender, AlertClickEventArgs e);
	public class AlertClickEventArgs : EventArgs
	{
		public AlertClickEventArgs(AlertInfo info, AlertForm form) { Info = info; AlertForm = form; }
		public AlertInfo Info { get; }
		public AlertForm AlertForm { get; }
	}
	public delegate void AlertFormClosingEventHandler(object sender, AlertFormClosingEventArgs e);
	public class AlertFormClosingEventArgs : EventArgs
	{
		public AlertFormClosingEventArgs(AlertForm form) { AlertForm = form; }
		public AlertForm AlertForm { get; }
	}
	/// <summary>The window of one alert, with what it shows.</summary>
	public class AlertForm : Form
	{
		public AlertInfo Info { get; set; }
	}

	/// <summary>What an alert shows.</summary>
	public class AlertInfo
	{
		public AlertInfo(string caption, string text, string hotTrackedText, Image image) { Caption = caption; Text = text; HotTrackedText = hotTrackedText; Image = image; }
		public string Caption { get; set; }
		public string Text { get; set; }
		public string HotTrackedText { get; set; }
		public Image Image { get; set; }
		public object Tag { get; set; }
	}

	/// <summary>Shows each alert as a small window at the bottom right of the screen that closes by itself after AutoFormDelay.</summary>
	public class AlertControl : Component
	{
		public AlertControl() { }
		/// <summary>
		/// HTML is not rendered: tags are removed and only a lowercase &lt;br&gt; becomes a line
		/// break.
		/// </summary>
		public bool AllowHtmlText { get; set; }
		public event AlertClickEventHandler AlertClick;
		public event AlertFormClosingEventHandler FormClosing;

		public void Show(Form owner, AlertInfo info)
		{
			string Plain(string s) => AllowHtmlText ? System.Text.RegularExpressions.Regex.Replace((s ?? string.Empty).Replace("<br>", "\n"), "<[^>]*>", string.Empty) : s;
			var form = new AlertForm { Info = info, FormBorderStyle = FormBorderStyle.FixedToolWindow, ShowInTaskbar = false, TopMost = true, StartPosition = FormStartPosition.Manual, Size = new Size(320, 110), Text = Plain(info.Caption) };
			// HotTrackedText is not shown.
			var label = new Label { Dock = DockStyle.Fill, Text = Plain(info.Text), Image = info.Image, ImageAlign = ContentAlignment.MiddleLeft, Padding = new Padding(info.Image != null ? info.Image.Width + 8 : 4, 4, 4, 4), Cursor = Cursors.Hand };
			label.Click += (s, e) => { AlertClick?.Invoke(this, new AlertClickEventArgs(info, form)); form.Close(); };
			form.Controls.Add(label);
			var area = Screen.PrimaryScreen.WorkingArea;
			form.Location = new Point(area.Right - form.Width - 8, area.Bottom - form.Height - 8);
			// The alert always closes after a fixed seven seconds, while DevExpress takes the
			// delay from AutoFormDelay, which this class lacks.
			var timer = new System.Windows.Forms.Timer { Interval = 7000 };
			timer.Tick += (s, e) => { timer.Dispose(); if (!form.IsDisposed) form.Close(); };
			form.FormClosing += (s, e) => FormClosing?.Invoke(this, new AlertFormClosingEventArgs(form));
			form.FormClosed += (s, e) => { timer.Dispose(); form.Dispose(); };
			if (owner != null && !owner.IsDisposed && owner.IsHandleCreated) form.Show(owner); else form.Show();
			timer.Start();
		}
	}
}
