// Stand-in for DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider (DevExpress WinForms suite): a WinForms ErrorProvider.
using System.ComponentModel;

namespace DevExpress.XtraEditors.DXErrorProvider
{
	/// <summary>Shows an error icon with its text beside a control; ErrorType.None, a blank text or null clears it.</summary>
	public class DXErrorProvider : Component, ISupportInitialize
	{
		readonly ErrorProvider errors = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
		public DXErrorProvider(IContainer container) { container?.Add(this); }
		public ContainerControl ContainerControl { get => errors.ContainerControl; set => errors.ContainerControl = value; }
		public void SetError(Control control, string errorText, ErrorType errorType) => errors.SetError(control, errorType == ErrorType.None ? string.Empty : errorText ?? string.Empty);
		public void BeginInit() { }
		public void EndInit() { }
		protected override void Dispose(bool disposing) { if (disposing) errors.Dispose(); base.Dispose(disposing); }
	}
}
