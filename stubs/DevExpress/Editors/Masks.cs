// Stand-in for DevExpress.XtraEditors.Mask (DevExpress WinForms suite): an editor's mask settings, kept as given.
namespace DevExpress.XtraEditors.Mask
{
	public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, TimeSpan, Custom }

	public class MaskProperties
	{
		public string EditMask { get; set; }
		public MaskType MaskType { get; set; }
		public bool UseMaskAsDisplayFormat { get; set; }
	}
}
