// Stand-in for DevExpress.XtraEditors (DevExpress WinForms suite): XtraMessageBox (MessageBox), XtraInputBox and XtraDialog modal forms.
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
	public static class XtraMessageBox
	{
		public static DefaultBoolean AllowHtmlText { get; set; }
		/// <summary>
		/// Where DevExpress draws the HTML markup, this stub passes plain text to the standard
		/// MessageBox: tags are removed, &lt;br&gt; becomes a line break and entities are decoded.
		/// Text for which HTML is not allowed keeps its tags visible.
		/// </summary>
		static string T(string text, DefaultBoolean html) => html == DefaultBoolean.True || (html == DefaultBoolean.Default && AllowHtmlText == DefaultBoolean.True) ? Html.Strip(text) : text;
		public static DialogResult Show(string text) => MessageBox.Show(T(text, DefaultBoolean.Default));
		public static DialogResult Show(string text, string caption) => MessageBox.Show(T(text, DefaultBoolean.Default), caption);
		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(T(text, DefaultBoolean.Default), caption, buttons);
		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(T(text, DefaultBoolean.Default), caption, buttons, icon);
		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(T(text, DefaultBoolean.Default), caption, buttons, icon, defaultButton);
		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, DefaultBoolean allowHtmlText) => MessageBox.Show(T(text, allowHtmlText), caption, buttons, icon);
		public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, T(text, DefaultBoolean.Default));
		public static DialogResult Show(IWin32Window owner, string text, string caption) => MessageBox.Show(owner, T(text, DefaultBoolean.Default), caption);
		public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(owner, T(text, DefaultBoolean.Default), caption, buttons);
		public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, T(text, DefaultBoolean.Default), caption, buttons, icon);
		public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(owner, T(text, DefaultBoolean.Default), caption, buttons, icon, defaultButton);
		public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, DefaultBoolean allowHtmlText) => MessageBox.Show(owner, T(text, allowHtmlText), caption, buttons, icon);
		public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, DefaultBoolean allowHtmlText) => MessageBox.Show(owner, T(text, allowHtmlText), caption, buttons, icon, defaultButton);
	}

	/// <summary>The modal form of XtraDialog: the content control sits directly in Controls above the SimpleButtons, which are also direct children.</summary>
	public class XtraDialogForm : XtraForm
	{
		public XtraDialogForm() { }
		public XtraDialogForm(Control content, string caption, MessageBoxButtons buttons)
		{
			Text = caption;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MinimizeBox = MaximizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			const int bar = 44;
			var size = content.Size.IsEmpty ? new Size(300, 100) : content.Size;
			ClientSize = new Size(Math.Max(size.Width, 260), size.Height + bar);
			content.Bounds = new Rectangle(0, 0, ClientSize.Width, size.Height);
			content.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
			Controls.Add(content);
			var results = buttons switch
			{
				MessageBoxButtons.OKCancel => new[] { DialogResult.OK, DialogResult.Cancel },
				MessageBoxButtons.YesNo => new[] { DialogResult.Yes, DialogResult.No },
				MessageBoxButtons.YesNoCancel => new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel },
				MessageBoxButtons.RetryCancel => new[] { DialogResult.Retry, DialogResult.Cancel },
				MessageBoxButtons.AbortRetryIgnore => new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore },
				_ => new[] { DialogResult.OK }
			};
			int x = ClientSize.Width - 10 - results.Length * 88 + 8;
			foreach (var r in results)
			{
				// Button captions are the English DialogResult names (OK, Cancel, Yes, Retry, and
				// so on), with none of the localized captions DevExpress uses.
				var b = new SimpleButton { Text = r.ToString(), DialogResult = r, Size = new Size(80, 26), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
				b.Location = new Point(x, ClientSize.Height - bar + 9);
				x += 88;
				Controls.Add(b);
				if (r == DialogResult.OK || r == DialogResult.Yes) AcceptButton = b;
				if (r == DialogResult.Cancel || r == DialogResult.No && !results.Contains(DialogResult.Cancel)) CancelButton = b;
			}
			if (results.Length == 1) CancelButton = (IButtonControl)AcceptButton;
		}
	}

	public static class XtraDialog
	{
		public static DialogResult Show(Control content, string caption) => Show(null, content, caption, MessageBoxButtons.OKCancel);
		public static DialogResult Show(Control content, string caption, MessageBoxButtons buttons) => Show(null, content, caption, buttons);
		public static DialogResult Show(IWin32Window owner, Control content, string caption) => Show(owner, content, caption, MessageBoxButtons.OKCancel);
		public static DialogResult Show(IWin32Window owner, Control content, string caption, MessageBoxButtons buttons)
		{
			using var form = new XtraDialogForm(content, caption, buttons);
			var result = owner == null ? form.ShowDialog() : form.ShowDialog(owner);
			form.Controls.Remove(content);
			return result;
		}
	}

	public static class XtraInputBox
	{
		/// <summary>A small modal prompt; returns the entered text, or null when cancelled.</summary>
		public static string Show(IWin32Window owner, string prompt, string title, string defaultResponse)
		{
			using var form = new XtraForm { Text = title, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(360, 110) };
			var label = new LabelControl { Text = prompt, Bounds = new Rectangle(10, 10, 340, 20) };
			var edit = new TextEdit { Bounds = new Rectangle(10, 34, 340, 22), EditValue = defaultResponse };
			var ok = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(184, 72, 80, 26) };
			var cancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(270, 72, 80, 26) };
			form.Controls.AddRange(new Control[] { label, edit, ok, cancel });
			form.AcceptButton = ok;
			form.CancelButton = cancel;
			form.Shown += (s, e) => { edit.Focus(); edit.SelectAll(); };
			var result = owner == null ? form.ShowDialog() : form.ShowDialog(owner);
			return result == DialogResult.OK ? edit.Text : null;
		}
		public static string Show(string prompt, string title, string defaultResponse) => Show(null, prompt, title, defaultResponse);
	}
}
